/*
 * Provides a DevExpress popup editor for an angle. The repository item hosts a knob control in a
 * 120 by 120 popup, and the editor class exposes that item as its Properties under the registered
 * name "GALVAVIKRotationEdit". The edit value is held in radians by default, while the knob and
 * the displayed text work in degrees. Opening the popup copies the edit value into the knob
 * through Rotation; turning the knob writes the new angle back to the owning editor and closes the
 * popup. The isUpdating flag stops the knob's change event from writing back while Rotation itself
 * is setting the knob.
 */
namespace GALVAVIK.Controls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Text;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [UserRepositoryItem("RegisterGALVAVIKRotationEdit")]
    public partial class RepositoryItemGALVAVIKRotationEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// The Rotation setter reaches this knob as popupControl.Controls[0], so it must stay the
        /// first control added to the popup.
        /// </summary>
        private GALVAVIKKnobControl knobControl;
        private PopupContainerControl popupControl;
        /// <summary>
        /// Set while Rotation pushes an angle into the knob or while a knob change is written back,
        /// so that OnKnobPropertyChanged ignores the echoed event.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// Held in degrees, the knob's unit, whatever unit the edit value uses.
        /// </summary>
        private float rotation;
        private bool editValueIsRadians;

        static RepositoryItemGALVAVIKRotationEdit()
        {
            RegisterGALVAVIKRotationEdit();
        }

        /// <summary>
        /// Rotation is set while popupControl is still null, so only the field changes and the knob
        /// keeps its own starting angle.
        /// </summary>
        public RepositoryItemGALVAVIKRotationEdit()
        {
            this.Rotation = 0f;
            this.knobControl = new GALVAVIKKnobControl();
            this.knobControl.Dock = DockStyle.Fill;
            this.knobControl.PropertyChanged += new PropertyChangedEventHandler(this.OnKnobPropertyChanged);
            this.popupControl = new PopupContainerControl();
            this.popupControl.Size = new Size(120, 120);
            this.popupControl.Controls.Add(this.knobControl);
             
            base.PopupControl = this.popupControl;
            base.QueryPopUp += new CancelEventHandler(this.OnQueryPopUp);
            
            this.editValueIsRadians = true;
            base.CustomDisplayText += new CustomDisplayTextEventHandler(this.OnCustomDisplayText);
        }

        /// <summary>
        /// Null, DBNull and non-numeric values keep the default text. Example: in radian mode π/2
        /// shows as "90 °", rounded to six decimals.
        /// </summary>
        private void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null || e.Value is DBNull)
            {
                return;
            }
            double value;
            if (!TryConvertToDouble(e.Value, out value))
            {
                return;
            }
            e.DisplayText = Math.Round(this.editValueIsRadians ? this.RadiansToDegrees(value) : value, 6).ToString() + " °";
        }

        private static bool TryConvertToDouble(object source, out double result)
        {
            try
            {
                result = Convert.ToDouble(source);
                return true;
            }
            catch (FormatException)
            {
                result = 0d;
                return false;
            }
        }

        /// <summary>
        /// Syncs the knob with the current value before the popup shows. Example: π radians sets
        /// the knob to 180; the cast to float drops precision beyond float range.
        /// </summary>
        private void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            PopupContainerEdit edit = sender as PopupContainerEdit;
            if (edit != null && edit.EditValue != null && !(edit.EditValue is DBNull))
            {
                double value;
                if (TryConvertToDouble(edit.EditValue, out value))
                {
                    this.Rotation = (float) (this.editValueIsRadians ? this.RadiansToDegrees(value) : value);
                }
            }
        }

        /// <summary>
        /// Only Angle changes are handled. The field is written directly so the knob is not set
        /// again. Example: a knob angle of 45 stores about 0.7854 in radian mode.
        /// </summary>
        private void OnKnobPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!this.isUpdating)
            {
                this.isUpdating = true;
                if (e.PropertyName.Equals("Angle"))
                {
                    this.rotation = this.knobControl.Angle;
                    PopupContainerEdit edit = this.popupControl.OwnerEdit;
                    if (edit != null)
                    {
                        edit.EditValue = this.editValueIsRadians ? this.DegreesToRadians(this.rotation) : (double) this.rotation;
                        edit.ClosePopup();
                    }
                }
                this.isUpdating = false;
            }
        }

        public static void RegisterGALVAVIKRotationEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GALVAVIKRotationEdit", typeof(GALVAVIKRotationEdit), typeof(RepositoryItemGALVAVIKRotationEdit), typeof(PopupContainerEditViewInfo), new GALVAVIKRotationEditPainter(), true, img));
        }

        public override string EditorTypeName
        {
            get
            {
                return "GALVAVIKRotationEdit";
            }
        }

        /// <summary>
        /// The copied rotation goes into the field without touching this item's knob, which is
        /// reset from the edit value the next time the popup opens.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            RepositoryItemGALVAVIKRotationEdit edit = item as RepositoryItemGALVAVIKRotationEdit;
            if (edit != null)
            {
                this.editValueIsRadians = edit.editValueIsRadians;
                this.rotation = edit.rotation;
            }
            base.Assign(item);
            // the copy keeps its own popup and knob, whose events reach the copy
            base.PopupControl = this.popupControl;
        }

        /// <summary>
        /// Hidden from designer serialization. Any Angle change event the knob raises during the
        /// assignment is ignored because of isUpdating.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float Rotation
        {
            get
            {
                return this.rotation;
            }
            set
            {
                this.rotation = value;
                if (this.popupControl != null)
                {
                    GALVAVIKKnobControl controlToChange = (GALVAVIKKnobControl) this.popupControl.Controls[0];
                    this.isUpdating = true;
                    controlToChange.Angle = value;
                    this.isUpdating = false;
                }
            }
        }

        /// <summary>
        /// Changing the unit does not convert an existing edit value; it only changes how later
        /// values are read and written.
        /// </summary>
        public bool EditValueIsRadians
        {
            get
            {
                return this.editValueIsRadians;
            }
            set
            {
                this.editValueIsRadians = value;
            }
        }

        /// <summary>
        /// Example: 180 degrees gives π radians; RadiansToDegrees below is its inverse.
        /// </summary>
        public double DegreesToRadians(double degrees)
        {
            return (degrees * Math.PI / 180d);
        }

        public double RadiansToDegrees(double radians)
        {
            return (radians * 180d / Math.PI);
        }
    }

    [ToolboxItem(true)]
    public class GALVAVIKRotationEdit : PopupContainerEdit
    {
        static GALVAVIKRotationEdit()
        {
            RepositoryItemGALVAVIKRotationEdit.RegisterGALVAVIKRotationEdit();
        }

        public GALVAVIKRotationEdit()
        {
        }

        /// <summary>
        /// Must match the name used in RegisterGALVAVIKRotationEdit, which ties this editor to its
        /// repository item type.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return "GALVAVIKRotationEdit";
            }
        }

        /// <summary>
        /// Serialized as content so the designer saves the item's settings with the editor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemGALVAVIKRotationEdit Properties
        {
            get
            {
                return (RepositoryItemGALVAVIKRotationEdit) base.Properties;
            }
        }
    }
}
