using DevExpress.XtraEditors;
using AldaVio.Interfaces;

namespace AldaVio.Forms
{
    public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged, IEquipmentLib
    {
        public enum NavDirection
        {
            Forward,
            Backward
        }

        /// <summary>
        /// Standard comes first, so it is this enum's default, zero value.
        /// </summary>
        public enum EquipmentLibraryEditModes
        {
            Standard,
            EditBlockInPlace,
            EditBlockReference,
            ShowMe
        }
    }
}
