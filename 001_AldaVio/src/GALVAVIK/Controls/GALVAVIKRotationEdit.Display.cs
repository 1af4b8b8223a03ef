namespace GALVAVIK.Controls
{
    public partial class RepositoryItemGALVAVIKRotationEdit
    {
        /// <summary>
        /// The display settings of the editor, as its painter reads them: the item itself.
        /// </summary>
        public RepositoryItemGALVAVIKRotationEdit Properties
        {
            // The same object, not a copy, so a setting changed through Properties changes this
            // item.
            get { return this; }
        }

        /// <summary>
        /// Whether a value shown as a plain number is drawn as an angle: normalised to a turn, with the degree sign.
        /// </summary>
        public bool DrawNumericWithAngle { get; set; }
    }
}
