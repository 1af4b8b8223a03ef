using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;
using DevExpress.Utils;

namespace GALVAVIK.Controls
{
    public class GALVAVIKSizePointEditPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        protected override void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, AppearanceObject appearance)
        {
            base.DrawString(info, bounds, text, appearance);
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            DrawSymbol(info);
        }

        private void DrawSymbol(ControlGraphicsInfoArgs info)
        {
            ButtonEditViewInfo viewInfo = info.ViewInfo as ButtonEditViewInfo;
            if (viewInfo == null || viewInfo.RightButtons.Count == 0)
            {
                return;
            }

            Rectangle r = viewInfo.RightButtons[0].Bounds;

            info.Cache.FillRectangle(Color.FromArgb(185, 210, 235), r);

            Graphics g = info.Cache.Graphics;

            Pen p = new Pen(Color.Black, .3f);

            // The symbol is inset 8 pixels left and right and 4 top and bottom, so r shrinks by 16
            // in width and 8 in height.
            int xOffset = 8;
            int yOffset = 4;


            if (viewInfo.State != (ObjectState.Pressed | ObjectState.Selected))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                // This is a shorter dash than the rotation edit uses, to suit the smaller inset
                // area.
                p.DashPattern = new float[] { 7.0F, (float).8, (float).30, (float).8 };
            }

            r.X = r.X + xOffset;
            r.Y = r.Y + yOffset;
            r.Width = r.Width - (2 * xOffset);
            r.Height = r.Height - (2 * yOffset);

            // For a 34x20 button the inset r is 18x12, giving echoer 4, echoex 4, echoew 10 and
            // echoeh (int)(12 - 1.2) = 10.
            int echoer = ((int)(r.Width / 4.5));
            int echoex = ((int)(r.Width / 4.2));
            int echoey = echoex;
            int echoew = (r.Width - (2 * echoex));
            int echoeh = ((int)(r.Height - (.3 * echoey)));

            // The test is on the inset width, so the button itself must be at least 34 pixels
            // wide.
            if (r.Width >= 18)
            {

                // Unlike the rotation symbol, the arc's height comes from the inset height, so it
                // is an ellipse.
                g.DrawArc(p, new Rectangle(r.X + echoer, r.Y + echoer, r.Width - (echoer * 2), r.Height - (echoer * 2)), 0, 180);

                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                int bemp = (r.X + echoex);
                int bemey = (r.Y + echoey);
                int bemeX = (r.X + echoex + echoew);
                int bemeY = (r.Y + echoey + echoeh);

                g.DrawLine(p, new PointF(bemp, bemey), new PointF(bemp, bemeY));
                g.DrawLine(p, new PointF(bemp, bemeY), new PointF(bemeX, bemeY));
                g.DrawLine(p, new PointF(bemeX, bemeY), new PointF(bemeX, bemey));
            }
        }
    }

    /// <summary>
    /// Names the static method that registers this editor with the editor registry.
    /// </summary>
    [UserRepositoryItem("RegisterGALVAVIKSizePointEdit")]
    public class RepositoryItemGALVAVIKSizePointEdit : RepositoryItemPopupContainerEdit
    {
        XYInput _xyInput;
        PopupContainerControl _popup = new PopupContainerControl();
        bool _open;
        object _selectedObject;

        /// <summary>
        /// Registers the editor the first time this type is used.
        /// </summary>
        static RepositoryItemGALVAVIKSizePointEdit()
        {
            RegisterGALVAVIKSizePointEdit();
        }

        public override string EditorTypeName
        {
            get { return "GALVAVIKSizePointEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get { return _selectedObject; }
            set { _selectedObject = value; }
        }


        public RepositoryItemGALVAVIKSizePointEdit()
        {
            // Outside clicks do not close the popup; only Apply or Cancel in the XY input closes
            // it.
            this.CloseOnOuterMouseClick = false;
            this.QueryPopUp += RepositoryItemGALVAVIKSizePointEdit_QueryPopUp;

            Size size = new Size(160, 150);
            // The popup holds one XY input that fills a 160x150 container.
            _xyInput = new XYInput(true);

            _xyInput.Dock = DockStyle.Fill;
            _popup.Controls.Add(_xyInput);
            _popup.Size = size;
            this.PopupControl = _popup;
            _open = false;

            _xyInput.Cancled += _xyInput_Cancled;
            _xyInput.Applyed += _xyInput_Applyed;
        }

        private void RepositoryItemGALVAVIKSizePointEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Each time the popup opens, the XY input starts from the owning editor's current
            // value, as converted by the item.
            object val = this.ConvertEditValue((this.OwnerEdit).EditValue);
            this._xyInput.EditValue = val;
        }

        private void _xyInput_Applyed(object sender, PropertyChangedEventArgs e)
        {
            // The value is written back before closing, and the cast expects OwnerEdit to be a
            // PopupBaseEdit.
            this.OwnerEdit.EditValue = this._xyInput.EditValue;
            ((PopupBaseEdit)this.OwnerEdit).ClosePopup();
        }

        /// <summary>
        /// Closes without writing the XY input's value, so the edit value stays as it was.
        /// </summary>
        private void _xyInput_Cancled(object sender, CancelEventArgs e)
        {
            ((PopupBaseEdit)this.OwnerEdit).CancelPopup();
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate are paired, and the finally block ends the update even if
            // base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemGALVAVIKSizePointEdit source = item as RepositoryItemGALVAVIKSizePointEdit;
            }
            finally
            {
                EndUpdate();
            }
        }

        public static void RegisterGALVAVIKSizePointEdit()
        {
            // Binds the type name to the editor, repository item, view info and the painter that
            // draws the symbol.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKSizePointEdit", typeof(GALVAVIKSizePointEdit),
            typeof(RepositoryItemGALVAVIKSizePointEdit), typeof(PopupContainerEditViewInfo), new GALVAVIKSizePointEditPainter(),

            true, null, DevExpress.Accessibility.AccessibleRole.Default));
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKSizePointEdit : PopupContainerEdit
    {
        static GALVAVIKSizePointEdit()
        {
            // Registering from the editor's static constructor as well means whichever type is
            // touched first registers the editor.
            RepositoryItemGALVAVIKSizePointEdit.RegisterGALVAVIKSizePointEdit();
        }

        public override string EditorTypeName { get { return "GALVAVIKSizePointEdit"; } }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGALVAVIKSizePointEdit Properties { get { return base.Properties as RepositoryItemGALVAVIKSizePointEdit; } }

    }

}
