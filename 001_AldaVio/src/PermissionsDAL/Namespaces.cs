// Namespaces that the data access code imports but takes no type from; each holds one internal marker so that it exists.
namespace PermissionsDAL { internal static class NamespaceMarker { } }
namespace PermissionsDAL.PermissionsFunctionsTableAdapters { internal static class NamespaceMarker { } }
namespace LanguagesDAL { internal static class NamespaceMarker { } }
namespace LanguagesDAL.ES { internal static class NamespaceMarker { } }
namespace AldaVio.ProjectFile.DAL.SQLES.TableAdapters { internal static class NamespaceMarker { } }
