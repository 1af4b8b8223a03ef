// Namespaces that the backbone, circuit and location files import but take no type from; each holds one internal marker so that it exists.
namespace AldaVio.ODA { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.CAD { internal static class TaldarenNamespaceMarker { } }
namespace VdFileTypes { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.GlobalAccess { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.GlobalFunctions { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.Core { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.Logging { internal static class TaldarenNamespaceMarker { } }
namespace GlobalDAL.LogInfo { internal static class TaldarenNamespaceMarker { } }
namespace CDVector { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.ES.Common.Helpers { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.ES.StringHelper { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.Data { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.DataBinding { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.DevForm { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.TALDAREN.Forms.XmlDB { internal static class TaldarenNamespaceMarker { } }
