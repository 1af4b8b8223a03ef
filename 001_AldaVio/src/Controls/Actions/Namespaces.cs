// Namespaces that the systems list imports but takes no type from; each holds one internal marker so that it exists.
namespace AldaVio.Controls.Actions { internal static class SystemsListNamespaceMarker { } }
