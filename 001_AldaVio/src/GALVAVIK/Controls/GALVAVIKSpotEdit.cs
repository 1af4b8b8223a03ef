using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;



namespace GALVAVIK.Controls
{
    [UserRepositoryItem("RegisterGALVAVIKSpotEdit")]
    public class RepositoryItemGALVAVIKSpotEdit : RepositoryItemPopupContainerEdit
    {
        GALVAVIKPortDirection _frm;
        PopupContainerControl _popup = new PopupContainerControl();
        bool _open;

        static RepositoryItemGALVAVIKSpotEdit()
        {
            RegisterGALVAVIKSpotEdit();
        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKSpotEdit"; }
        }

        public RepositoryItemGALVAVIKSpotEdit()
        {
            _open = false;

            // Outside clicks do not close the popup; only Apply in the form closes it.
            this.CloseOnOuterMouseClick = false;
            this.GetDisplayText += _repositoryItem_GetDisplayText;
            this.QueryPopUp += RepositoryItemGALVAVIKSpotEdit_QueryPopUp;

            // The form fills a 200x300 popup container.
            Size size = new Size(200, 300);
            _frm = new GALVAVIKPortDirection();
            _frm.Dock = DockStyle.Fill;
            _popup.Controls.Add(_frm);
            _popup.Size = size;
            this.PopupControl = _popup;

            _frm.Applyed += _frm_Applyed;
        }

        private void _repositoryItem_GetDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
        }


        private void RepositoryItemGALVAVIKSpotEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Each opening loads the form from the owning editor's current value, converted by the
            // item.
            object val = this.ConvertEditValue((this.OwnerEdit).EditValue);

            this._frm.EditValue = val;
        }

        private void _frm_Applyed(object sender, PropertyChangedEventArgs e)
        {
            // The order is: write the value to the editor, call SetUIDirect on the form, then
            // close.
            this.OwnerEdit.EditValue = this._frm.EditValue;
            _frm.SetUIDirect();
            ((PopupBaseEdit)this.OwnerEdit).ClosePopup();
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate are paired, and the finally block ends the update even if
            // base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKSpotEdit source = item as RepositoryItemGALVAVIKSpotEdit;
            }
            finally
            {
                EndUpdate();
            }
        }

        public static void RegisterGALVAVIKSpotEdit()
        {
            // Registered with the stock ButtonEditPainter, so no symbol is drawn on the button.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKSpotEdit", typeof(GALVAVIKSpotEdit),
            typeof(RepositoryItemGALVAVIKSpotEdit), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(),

            true, null, DevExpress.Accessibility.AccessibleRole.Default));
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKSpotEdit : PopupContainerEdit
    {
        static GALVAVIKSpotEdit()
        {
            // Registering from the editor's static constructor as well means whichever type is
            // touched first registers the editor.
            RepositoryItemGALVAVIKSpotEdit.RegisterGALVAVIKSpotEdit();
        }

        public override string EditorTypeName { get { return "GALVAVIKSpotEdit"; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKSpotEdit Properties { get { return base.Properties as RepositoryItemGALVAVIKSpotEdit; } }

    }


}
