// Namespaces that the unassigned cables and systems lists import but take no type from; each holds one internal
// marker so that it exists.
namespace AldaVio.WorkSpace { internal static class UnassignedListsNamespaceMarker { } }
namespace AldaVio.WorkSpace.Objects { internal static class UnassignedListsNamespaceMarker { } }
namespace AldaVio.WorkSpace.CableSystems { internal static class UnassignedListsNamespaceMarker { } }
namespace AldaVio.Controller { internal static class UnassignedListsNamespaceMarker { } }
namespace AldaVio.Forms.Reports { internal static class UnassignedListsNamespaceMarker { } }
