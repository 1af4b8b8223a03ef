using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.PopupEditor;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Win;
using DevExpress.Utils.Win.Hook;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Mask;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;

namespace GALVAVIK.Controls
{
    public class GALVAVIKColorCADViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo
    {
        public GALVAVIKColorCADViewInfo(RepositoryItem item)
            : base(item)
        {
        }

        /// <summary>
        /// Null when the owner's Properties are of another repository item type, because of the
        /// "as" cast.
        /// </summary>
        public RepositoryItemGALVAVIKColorCADEdit MyRepositoryItem
        {
            get
            {
                return this.Owner.Properties as RepositoryItemGALVAVIKColorCADEdit;
            }
        }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info)
        {
            base.Assign(info);
            // "as" yields null when info.Item is another repository item type.
            RepositoryItemGALVAVIKColorCADEdit item = info.Item as RepositoryItemGALVAVIKColorCADEdit;
            this.MyRepositoryItem.Assign(item);
        }
        /// <summary>
        /// Both accessors pass straight through to the base, so value handling is unchanged.
        /// </summary>
        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                base.EditValue = value;
            }
        }
    }

    public class GALVAVIKColorEditViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo
    {
        public GALVAVIKColorEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }

        /// <summary>
        /// Null when the owner's Properties are not a RepositoryItemGALVAVIKColorEdit.
        /// </summary>
        public RepositoryItemGALVAVIKColorEdit MyRepositoryItem
        {
            get
            {
                return this.Owner.Properties as RepositoryItemGALVAVIKColorEdit;
            }
        }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info)
        {
            base.Assign(info);
            // "as" yields null when info.Item is another repository item type.
            RepositoryItemGALVAVIKColorEdit item = info.Item as RepositoryItemGALVAVIKColorEdit;
            this.MyRepositoryItem.Assign(item);
        }

        public vdColor AssignedColor
        {
            get
            {
                // EditValue must hold a boxed int. The unboxing cast throws InvalidCastException
                // for other types and NullReferenceException for null.
                return Utils.TranslateColor((int) this.EditValue);
            }
            set
            {
                this.EditValue = Utils.TranslateColor(value);
            }
        }
    }

}
