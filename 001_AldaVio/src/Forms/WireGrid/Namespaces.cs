// Namespaces that the drawings list imports but takes no type from; each holds one internal marker so that it exists.
namespace AldaVio.Forms.WireGrid { internal static class DrawingsListNamespaceMarker { } }
