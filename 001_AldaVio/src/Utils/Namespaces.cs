// Namespaces that the find code imports but takes no type from; each holds one internal marker so that it exists.
namespace AldaVio.Utils { internal static class FindNamespaceMarker { } }
