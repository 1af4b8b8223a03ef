// Namespaces that the project cables grid imports but takes no type from; each holds one internal marker so that it
// exists.
namespace OpenVDF { internal static class CablesGridNamespaceMarker { } }
namespace vdPropertyGrid { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Drivers { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio._SQL { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Paths { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Forms.Bins { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Forms.Interfaces { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.SheetHelper { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Forms.SharedControls { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.MasterDataDAL { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.IO { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.HelperClasses.HeatShrinks { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Forms.DevIO { internal static class CablesGridNamespaceMarker { } }
namespace AldaVio.Runners { internal static class CablesGridNamespaceMarker { } }
