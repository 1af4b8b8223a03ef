using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using DevExpress.Skins;
using VectorDraw.Professional.vdCollections;
using DevExpress.XtraLayout.Customization;
using VectorDraw.Serialize;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using VectorDraw.Professional.Control;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdPublishOptions;
using DevExpress.XtraEditors.ListEditors;
using DevExpress.LookAndFeel;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// The value is read from Editor and written to OwnerEdit, both by property name. A renamed
    /// property on the editor is not caught at compile time.
    /// </summary>
    public class GALVAVIKColorEditExViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo {
		public GALVAVIKColorEditExViewInfo(RepositoryItemGALVAVIKColorEditEx item) : base(item) 
		{
		}
		public RepositoryItemGALVAVIKColorEditEx MyRepositoryItem { get { return (RepositoryItemGALVAVIKColorEditEx)base.Item; } }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info) {          
            // The reset goes through the setter, so null is written into the owner editor before
            // the base copies the rest.
            this.AssignedColor = null; 
			base.Assign(info);            
		}
        public vdColor AssignedColor
        {
            get
            {
                GALVAVIKColorEditEx control = this.Editor as GALVAVIKColorEditEx;
                if (control == null) return null;
                // A missing property yields null from GetPropertyValue, and the cast then gives
                // null.
                return (vdColor)control.GetPropertyValue("AssignedColor");
            }
            set
            {
                this.OwnerEdit.SetPropertyValue("AssignedColor", value);
            }
        }
    }
    public class GALVAVIKLookupEditViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo {
		public GALVAVIKLookupEditViewInfo(RepositoryItemGALVAVIKLookupEdit item) : base(item) 
		{
		}
		public RepositoryItemGALVAVIKLookupEdit MyRepositoryItem { get { return (RepositoryItemGALVAVIKLookupEdit)base.Item; } }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info) {          
            // Cleared through the owner editor before the base copies the rest.
            this.SelectedObject = null; 
			base.Assign(info);            
		}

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
        public object SelectedObject
        {
            get
            {
                GALVAVIKLookupEdit control = this.Editor as GALVAVIKLookupEdit;
                if (control == null) return null;
                return control.GetPropertyValue("SelectedObject");
            }
            set
            {
                this.OwnerEdit.SetPropertyValue("SelectedObject", value);
            }
        }

        protected override string GetDisplayText()
        {
            return base.GetDisplayText();
        }

        public override string DisplayText {
			get {
				return base.DisplayText;
			}
		}
    }
    public class GALVAVIKRotationEditViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo {
		public GALVAVIKRotationEditViewInfo(RepositoryItemGALVAVIKRotationEdit item) : base(item) 
		{
		}
		public RepositoryItemGALVAVIKRotationEdit MyRepositoryItem { get { return (RepositoryItemGALVAVIKRotationEdit)base.Item; } }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info) {          
            // Resets the owner editor's rotation to 0 before the base copies the rest.
            this.AssignedRotation = 0; 
			base.Assign(info);            
		}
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
        public float AssignedRotation
        {
            get
            {
                GALVAVIKRotationEdit control = this.Editor as GALVAVIKRotationEdit;
                if (control == null) return 0;
                // The editor must expose a readable float AssignedRotation. Unboxing a null here
                // throws.
                return (float)control.GetPropertyValue("AssignedRotation");
            }
            set
            {
                this.OwnerEdit.SetPropertyValue("AssignedRotation", value);
            }
        }

    }

    public class GALVAVIKSizePointEditViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo {
		public GALVAVIKSizePointEditViewInfo(RepositoryItemGALVAVIKSizePointEdit item) : base(item) 
		{
		}
		public RepositoryItemGALVAVIKSizePointEdit MyRepositoryItem { get { return (RepositoryItemGALVAVIKSizePointEdit)base.Item; } }
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info) {          
            this.AssignedValue = null; 
			base.Assign(info);            
		}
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
        public object AssignedValue
        {
            get
            {
                GALVAVIKSizePointEdit control = this.Editor as GALVAVIKSizePointEdit;
                if (control == null) return null;
                return control.GetPropertyValue("AssignedValue");
            }
            set
            {
                this.OwnerEdit.SetPropertyValue("AssignedValue", value);
            }
        }
    }
    public class GALVAVIKSpotEditViewInfo : DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo {
		public GALVAVIKSpotEditViewInfo(RepositoryItemGALVAVIKSpotEdit item) : base(item) 
		{
		}
		public RepositoryItemGALVAVIKSpotEdit MyRepositoryItem { get { return (RepositoryItemGALVAVIKSpotEdit)base.Item; } }
        /// <summary>
        /// Unlike the other view infos, nothing is reset here.
        /// </summary>
        protected override void Assign(DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo info) {          
			base.Assign(info);            
		}
        public ObjectPositions AssignedSpot
        {
            get
            {
                GALVAVIKSpotEdit control = this.Editor as GALVAVIKSpotEdit;
                // Without a matching editor the spot reads as BottomCenter. With one, the property
                // must exist, since unboxing null throws.
                if (control == null) return ObjectPositions.BottomCenter;
                return (ObjectPositions)control.GetPropertyValue("AssignedSpot");
            }
            set
            {
                this.OwnerEdit.SetPropertyValue("AssignedSpot", value);
            }
        }


    }

}
