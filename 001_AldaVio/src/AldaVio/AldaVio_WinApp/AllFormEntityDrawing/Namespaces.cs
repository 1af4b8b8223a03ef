// Namespaces that the drawing window and the cable drawing import but take no type from.
namespace AldaVio.IDriver { internal static class NamespaceMarker { } }
namespace AldaVio.BaseControlsClasses { internal static class NamespaceMarker { } }
namespace AldaVio.WCCommandsAndUtils { internal static class NamespaceMarker { } }
namespace AldaVio.Utility_Forms { internal static class NamespaceMarker { } }
namespace AldaVio.PID_Documents_and_Projects { internal static class NamespaceMarker { } }
namespace AldaVio.Library_Forms { internal static class NamespaceMarker { } }
namespace AldaVio.Data_Objects { internal static class NamespaceMarker { } }
namespace AldaVio.Reports { internal static class NamespaceMarker { } }
namespace AldaVio.ODA { internal static class NamespaceMarker { } }
namespace AldaVio.Equipment_Library_2 { internal static class NamespaceMarker { } }
