// Namespaces that the report, label, take-off and PDF files import but take no type from; each holds one internal marker so that it exists.
namespace AldaVio.ES.AddinsCommon { internal static class NamespaceMarker { } }
namespace AldaVio.Reporting { internal static class NamespaceMarker { } }
namespace AldaVio.Reporting.Common { internal static class NamespaceMarker { } }
namespace PermissionsDAL7 { internal static class NamespaceMarker { } }
namespace AldaVio.Data { internal static class NamespaceMarker { } }
namespace AldaVio.Office { internal static class NamespaceMarker { } }
namespace AldaVio.ExceptionsAndLogging { internal static class NamespaceMarker { } }
namespace AldaVio.Layout { internal static class NamespaceMarker { } }
