// Namespaces that the drawing window, its tools and its dialogs import but take no type from.
namespace AldaVio.IDriver { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.BaseControlsClasses { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.WCCommandsAndUtils { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Utility_Forms { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.PID_Documents_and_Projects { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Library_Forms { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Data_Objects { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Reports { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.ODA { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Equipment_Library_2 { internal static class DrawingNamespaceMarker { } }
namespace LanguagesDAL.Entities { internal static class DrawingNamespaceMarker { } }
namespace PermissionsDAL.Classes { internal static class DrawingNamespaceMarker { } }
namespace PermissionsDAL.Entities { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Data.AldaVio.ES.BLL { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Init { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.ProjectFileMng.Actions { internal static class DrawingNamespaceMarker { } }
namespace AldaVio.Core { internal static class DrawingNamespaceMarker { } }
