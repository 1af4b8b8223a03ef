// Namespaces that the cable-number dialog imports but takes no type from; each holds one internal marker so that it exists.
namespace ControlUtilities { internal static class CableNumberNamespaceMarker { } }
namespace GlobalDAL.Classes { internal static class CableNumberNamespaceMarker { } }
