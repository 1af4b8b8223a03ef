// Namespaces that the named-paths and next-numbers lists import but take no type from; each holds one internal marker
// so that it exists.
namespace AldaVio.DataSources { internal static class ProjectDataListsNamespaceMarker { } }
namespace AldaVio.Exceptions { internal static class ProjectDataListsNamespaceMarker { } }
namespace AldaVio.Logic { internal static class ProjectDataListsNamespaceMarker { } }
namespace AldaVio.NewProjects { internal static class ProjectDataListsNamespaceMarker { } }
