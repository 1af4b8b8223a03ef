namespace GALVAVIK.Controls
{
    using DevExpress.XtraEditors.Repository;

    public partial class RepositoryItemGALVAVIKRotationEdit
    {
        // Angles kept for quick choice, as text (the main window keeps its polar-tracking angles here).
        private readonly RepositoryItemComboBox presetAngles = new RepositoryItemComboBox();

        /// <summary>
        /// The item's list of preset angles, seen as a combo-box item.
        /// </summary>
        public static explicit operator RepositoryItemComboBox(RepositoryItemGALVAVIKRotationEdit item)
        {
            // A null item gives null instead of throwing, and the list handed back is the item's
            // own field.
            return item == null ? null : item.presetAngles;
        }
    }
}
