namespace GALVAVIK.Controls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms; 

    [ToolboxItem(true)]
    public class GALVAVIKLookupEdit : PopupContainerEdit
    {
        /// <summary>
        /// Registration runs before the first editor is created. The name must match
        /// EditorTypeName.
        /// </summary>
        static GALVAVIKLookupEdit()
        {
            RepositoryItemGALVAVIKLookupEdit.RegisterGALVAVIKLookupEdit();
        }

        public GALVAVIKLookupEdit()
        {
            
        }

        public override string EditorTypeName
        {
            get
            {
                return "GALVAVIKLookupEdit";
            }
        }

        /// <summary>
        /// The cast requires the editor's repository item to be a RepositoryItemGALVAVIKLookupEdit.
        /// Content serialization lets the designer save the item's settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemGALVAVIKLookupEdit Properties
        {
            
            get
            {
                return (RepositoryItemGALVAVIKLookupEdit)base.Properties;
            }
        }
    }

    /// <summary>
    /// This adds nothing to ButtonEditPainter.
    /// </summary>
    public class GALVAVIKLookupEditPainter : ButtonEditPainter
    {
        public GALVAVIKLookupEditPainter()
        {
        }
    }
}
