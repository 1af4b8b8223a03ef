// Namespaces that the cable lists import but take no type from; each holds one internal marker so that it exists.
namespace AldaVio.DAL { internal static class CableListsNamespaceMarker { } }
