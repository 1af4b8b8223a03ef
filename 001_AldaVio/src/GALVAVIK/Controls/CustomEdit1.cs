using System.Windows.Forms;
using System.Drawing;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.PopupEditor;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Adds no behaviour over PopupBaseEditViewInfo.
    /// </summary>
    public class CustomEdit1ViewInfo : PopupBaseEditViewInfo
    {
        public CustomEdit1ViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }

    public class CustomEdit1PopupForm : PopupBaseForm
    {
        public CustomEdit1PopupForm(PopupBaseEdit ownerEdit)
            : base(ownerEdit)
        {
        }

        /// <summary>
        /// The popup is always as wide as the owning editor and keeps its current height.
        /// </summary>
        protected override Size CalcFormSizeCore()
        {
            return new Size(OwnerEdit.Width, Height);
        }

        /// <summary>
        /// Returns the owner's current value, so closing the popup leaves EditValue unchanged.
        /// </summary>
        public override object ResultValue
        {
            get
            {
                return OwnerEdit.EditValue;
            }
        }
    }

}
