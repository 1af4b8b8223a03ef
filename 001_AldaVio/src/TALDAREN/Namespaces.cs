// Namespaces that the backbone and circuit files import but take no type from; each holds one internal marker so that it exists.
namespace AldaVio.ODA { internal static class NamespaceMarker { } }
namespace AldaVio.CAD { internal static class NamespaceMarker { } }
namespace VdFileTypes { internal static class NamespaceMarker { } }
