using System;
using System.Collections.Generic;
using System.ComponentModel;
using Devexpress = DevExpress;
using DevExpress.XtraEditors;
using System.Drawing;
using VectorDraw.Geometry;

namespace GALVAVIK.Controls
{
    public partial class XYInput : DevExpress.XtraEditors.XtraUserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Decides which spin edits are read and which type EditValue is rebuilt as; sngSingle uses
        /// only spinEdit1.
        /// </summary>
        private enum TypeOfValue
        {
            sngPoint,
            sngPointF,
            sngSingle,
            sngSize,
            sngSizeF
        }

        private TypeOfValue _type;
        /// <summary>
        /// True while EditValue and the spin edits are being copied into each other, so the copy
        /// does not start again from the other side.
        /// </summary>
        private bool _set = false;
        private object _editValue;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

        private TypeOfValue Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public XYInput()
        {
            InitializeComponent();
        }

        public void Init(System.Drawing.Point p, string xText, string yText)
        {
            // Type is set first; the EditValue setter then derives the same type from the value,
            // so the two agree.
            Type = TypeOfValue.sngPoint;
            EditValue = p;
            layoutControlItem1.Text = xText;
            layoutControlItem2.Text = yText;
        }

        public void Init(VectorDraw.Geometry.gPoint p, string xText, string yText)
        {
            Type = TypeOfValue.sngPointF;
            // Coordinates are narrowed from double to float, keeping about seven significant
            // digits.
            EditValue = new System.Drawing.PointF((float)p.x, (float)p.y);
            layoutControlItem1.Text = xText;
            layoutControlItem2.Text = yText;
        }

        public void Init(System.Drawing.PointF p, string xText, string yText)
        {
            Type = TypeOfValue.sngPointF;
            EditValue = p;
            layoutControlItem1.Text = xText;
            layoutControlItem2.Text = yText;
        }

        public void Init(System.Drawing.Size s, string xText, string yText)
        {
            Type = TypeOfValue.sngSize;
            EditValue = s;
            layoutControlItem1.Text = xText;
            layoutControlItem2.Text = yText;
        }

        public void Init(System.Drawing.SizeF s, string xText, string yText)
        {
            Type = TypeOfValue.sngSizeF;
            EditValue = s;
            layoutControlItem1.Text = xText;
            layoutControlItem2.Text = yText;
        }
        public string Description
        {
            get
            {
                return simpleLabelItem1.Text;
            }
            set
            {
                // Set this after the type is known. PointF and SizeF get no suffix, and the getter
                // returns the text with its suffix.
                switch (Type)
                {
                    case TypeOfValue.sngPoint:
                        simpleLabelItem1.Text = value + "[Point]";
                        break;
                    case TypeOfValue.sngSingle:
                        simpleLabelItem1.Text = value + "[Single]";
                        break;
                    case TypeOfValue.sngSize:
                        simpleLabelItem1.Text = value + "[Size]";
                        break;
                    default:
                        simpleLabelItem1.Text = value;
                        break;
                }
            }
        }

        public object EditValue
        {
            get
            {
                return this._editValue;
            }
            set
            {
                // Always stored, even during a copy or for a value of no known kind; then the spin
                // edits keep their old numbers.
                this._editValue = value;
                // While _set is true, TakeTypeOf is skipped, so Type stays as it was.
                if (_set || !TakeTypeOf(value))
                {
                    return;
                }
                // Writing the spin edits raises their change handlers; _set makes UpdateEditValue
                // return at once instead of writing EditValue back.
                _set = true;
                switch (Type)
                {
                    case TypeOfValue.sngPoint:
                        spinEdit1.Text = ((System.Drawing.Point)this._editValue).X.ToString();
                        spinEdit2.Text = ((System.Drawing.Point)this._editValue).Y.ToString();
                        break;
                    case TypeOfValue.sngPointF:
                        spinEdit1.Text = ((System.Drawing.PointF)this._editValue).X.ToString();
                        spinEdit2.Text = ((System.Drawing.PointF)this._editValue).Y.ToString();
                        break;
                    case TypeOfValue.sngSingle:
                        spinEdit1.Text = this._editValue.ToString();
                        break;
                    case TypeOfValue.sngSize:
                        spinEdit1.Text = ((System.Drawing.Size)this._editValue).Width.ToString();
                        spinEdit2.Text = ((System.Drawing.Size)this._editValue).Height.ToString();
                        break;
                    case TypeOfValue.sngSizeF:
                        spinEdit1.Text = ((System.Drawing.SizeF)this._editValue).Width.ToString();
                        spinEdit2.Text = ((System.Drawing.SizeF)this._editValue).Height.ToString();
                        break;
                }
                _set = false;
            }
        }
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
        #endregion

        private void spinEdit2_EditValueChanged(object sender, System.EventArgs e)
        {
            // Height is announced before EditValue is rebuilt, so a handler reading EditValue at
            // that point still sees the previous value.
            NotifyPropertyChanged("Height");
            UpdateEditValue();
            NotifyPropertyChanged("X");
            NotifyPropertyChanged("Y");
        }
        private void UpdateEditValue()
        {
            if (_set)
            {
                return;
            }
            // Inside the copy, the EditValue setter only stores the new value and does not write
            // the spin edits back.
            _set = true;
            switch (Type)
            {
                case TypeOfValue.sngPoint:
                    // Convert.ToInt32 rounds a decimal to the nearest whole number, ties to even:
                    // 2.5 gives 2, 3.5 gives 4.
                    EditValue = new System.Drawing.Point(System.Convert.ToInt32(spinEdit1.EditValue), System.Convert.ToInt32(spinEdit2.EditValue));
                    break;
                case TypeOfValue.sngPointF:
                    EditValue = new System.Drawing.PointF(System.Convert.ToSingle(spinEdit1.EditValue), System.Convert.ToSingle(spinEdit2.EditValue));
                    break;
                case TypeOfValue.sngSingle:
                    // Single values are kept as text, which TakeTypeOf accepts only while the type
                    // is already single.
                    EditValue = spinEdit1.EditValue.ToString();
                    break;
                case TypeOfValue.sngSize:
                    EditValue = new System.Drawing.Size(System.Convert.ToInt32(spinEdit1.EditValue), System.Convert.ToInt32(spinEdit2.EditValue));
                    break;
                case TypeOfValue.sngSizeF:
                    EditValue = new System.Drawing.SizeF(System.Convert.ToSingle(spinEdit1.EditValue), System.Convert.ToSingle(spinEdit2.EditValue));
                    break;
            }
            _set = false;
        }
        private void spinEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // Same order as for spinEdit2; this edit feeds only X or Width, so Y is not announced.
            NotifyPropertyChanged("Width");
            UpdateEditValue();
            NotifyPropertyChanged("X");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(250, 74);
            this.layoutControl1.TabIndex = 0;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit1.Location = new System.Drawing.Point(24, 29);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(214, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 4;
            this.spinEdit1.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit2.Location = new System.Drawing.Point(24, 53);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Size = new System.Drawing.Size(214, 20);
            this.spinEdit2.StyleController = this.layoutControl1;
            this.spinEdit2.TabIndex = 5;
            this.spinEdit2.EditValueChanged += new System.EventHandler(this.spinEdit2_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.simpleLabelItem1,
                this.layoutControlItem1,
                this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(250, 74);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spinEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem1.Text = "X";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(8, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 13);
            this.layoutControlItem2.Text = "Y";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(8, 13);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(230, 17);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(8, 13);
            // 
            // XYInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "XYInput";
            this.Size = new System.Drawing.Size(250, 74);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
