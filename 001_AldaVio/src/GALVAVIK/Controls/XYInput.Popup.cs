using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALVAVIK.Controls
{
    // XYInput as the popup of an editor: OK and Cancel buttons, and the kind of value taken from the value.
    public partial class XYInput
    {
        public event CancelEventHandler Cancled;
        public event PropertyChangedEventHandler Applyed;

        /// <summary>
        /// An input that, with buttons, ends with OK (Applyed) or Cancel (Cancled).
        /// </summary>
        public XYInput(bool withButtons)
            : this()
        {
            // Without buttons the control stays as the parameterless constructor built it.
            if (!withButtons)
            {
                return;
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 30;
            DevExpress.XtraEditors.SimpleButton cancel = new DevExpress.XtraEditors.SimpleButton();
            cancel.Name = "btnCancel";
            cancel.Text = "Cancel";
            cancel.Click += (s, e) => { if (Cancled != null) Cancled(this, new CancelEventArgs()); };
            DevExpress.XtraEditors.SimpleButton ok = new DevExpress.XtraEditors.SimpleButton();
            ok.Name = "btnOK";
            ok.Text = "OK";
            ok.Click += (s, e) => { if (Applyed != null) Applyed(this, new PropertyChangedEventArgs("EditValue")); };
            // With right-to-left flow the first control added sits rightmost, so Cancel ends up to
            // the right of OK.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            // A Fill-docked control takes the space the other docked controls leave, and the
            // front-most control docks last, so the layout goes in front of the button bar.
            buttons.BringToFront();
            layoutControl1.BringToFront();
        }

        // Takes the kind of value (point, size, single) from the value given; false when it is none of them.
        private bool TakeTypeOf(object value)
        {
            if (value is Point) Type = TypeOfValue.sngPoint;
            else if (value is PointF) Type = TypeOfValue.sngPointF;
            else if (value is Size) Type = TypeOfValue.sngSize;
            else if (value is SizeF) Type = TypeOfValue.sngSizeF;
            else if (value is float || value is double || value is decimal || value is int) Type = TypeOfValue.sngSingle;
            else return value is string && Type == TypeOfValue.sngSingle;
            return true;
        }
    }
}
