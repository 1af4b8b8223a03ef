// Namespaces that the system-name error list imports but takes no type from; each holds one internal marker so that it
// exists.
namespace AttributeUtilities { internal static class SysNameErrorsNamespaceMarker { } }
namespace AldaVio.Prompts { internal static class SysNameErrorsNamespaceMarker { } }
