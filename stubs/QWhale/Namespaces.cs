// Stand-in for QWhale: namespaces that the program imports but takes no type from; each holds one internal marker so that it exists.
namespace QWhale { internal static class NamespaceMarker { } }
namespace QWhale.Editor { internal static class NamespaceMarker { } }
