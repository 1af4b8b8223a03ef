namespace GALVAVIK.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class GALVAVIKPortDirection : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// This field is what the nine radio buttons in group 1 mirror. Only user clicks change it
        /// and report the change.
        /// </summary>
        private ObjectPositions selectedDirection;
        private PropertyChangedEventHandler propertyChanged;
        private EventHandler clicked;
        /// <summary>
        /// This is set while SelectedDirection checks a button, so the CheckedChanged that follows
        /// is not taken as a user pick.
        /// </summary>
        private bool isChangingCheck;
        private IContainer components;
        private CheckEdit checkEdit0;
        private CheckEdit checkEdit45;
        private CheckEdit checkEdit90;
        private CheckEdit checkEdit135;
        private CheckEdit checkEdit180;
        private CheckEdit checkEdit225;
        private CheckEdit checkEdit270;
        private CheckEdit checkEdit315;
        private CheckEdit checkEditBetweenEnds;

        public GALVAVIKPortDirection()
        {
            this.InitializeComponent();
        }

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit edit = sender as CheckEdit;
            // In a radio group both the old and the new button raise CheckedChanged. Only the one
            // being checked carries the pick.
            if (this.isChangingCheck || edit == null || !edit.Checked)
            {
                return;
            }

            ObjectPositions direction;
            if (edit == this.checkEdit0)
            {
                direction = ObjectPositions.None0;
            }
            else if (edit == this.checkEdit45)
            {
                direction = ObjectPositions.None45;
            }
            else if (edit == this.checkEdit90)
            {
                direction = ObjectPositions.None90;
            }
            else if (edit == this.checkEdit135)
            {
                direction = ObjectPositions.None135;
            }
            else if (edit == this.checkEdit180)
            {
                direction = ObjectPositions.None180;
            }
            else if (edit == this.checkEdit225)
            {
                direction = ObjectPositions.None225;
            }
            else if (edit == this.checkEdit270)
            {
                direction = ObjectPositions.None270;
            }
            else if (edit == this.checkEdit315)
            {
                direction = ObjectPositions.None315;
            }
            else
            {
                // Any other sender falls through to BetweenEnds. Of the nine buttons, only
                // checkEditBetweenEnds reaches this branch.
                direction = ObjectPositions.BetweenEnds;
            }

            // The field is set rather than the property, so the buttons are not touched while one
            // is still being checked.
            this.selectedDirection = direction;
            this.OnPropertyChanged("SelectedDirection");
            // Clicked is raised after PropertyChanged, so listeners to it already see the new
            // direction.
            if (this.CloseOnCheckChanged)
            {
                EventHandler handler = this.clicked;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public ObjectPositions SelectedDirection
        {
            get
            {
                return this.selectedDirection;
            }
            set
            {
                // Setting from code raises no PropertyChanged.
                this.selectedDirection = value;
                this.isChangingCheck = true;
                // A value outside the nine listed leaves the current button checked while the
                // field holds the new value.
                switch (value)
                {
                    case ObjectPositions.BetweenEnds:
                        this.checkEditBetweenEnds.Checked = true;
                        break;

                    case ObjectPositions.None0:
                        this.checkEdit0.Checked = true;
                        break;

                    case ObjectPositions.None45:
                        this.checkEdit45.Checked = true;
                        break;

                    case ObjectPositions.None90:
                        this.checkEdit90.Checked = true;
                        break;

                    case ObjectPositions.None135:
                        this.checkEdit135.Checked = true;
                        break;

                    case ObjectPositions.None180:
                        this.checkEdit180.Checked = true;
                        break;

                    case ObjectPositions.None225:
                        this.checkEdit225.Checked = true;
                        break;

                    case ObjectPositions.None270:
                        this.checkEdit270.Checked = true;
                        break;

                    case ObjectPositions.None315:
                        this.checkEdit315.Checked = true;
                        break;
                }
                this.isChangingCheck = false;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Applyed adds to and removes from this same list.
                this.propertyChanged = (PropertyChangedEventHandler) Delegate.Combine(this.propertyChanged, value);
            }
            remove
            {
                this.propertyChanged = (PropertyChangedEventHandler) Delegate.Remove(this.propertyChanged, value);
            }
        }

        public event EventHandler Clicked
        {
            add
            {
                this.clicked = (EventHandler) Delegate.Combine(this.clicked, value);
            }
            remove
            {
                this.clicked = (EventHandler) Delegate.Remove(this.clicked, value);
            }
        }

        public override string ToString()
        {
            return this.selectedDirection.ToString();
        }

        public ObjectPositions FromString(string spotStr)
        {
            return GetPositionFromString(spotStr);
        }

        public static ObjectPositions GetPositionFromString(string spotStr)
        {
            ObjectPositions position;
            // Enum.TryParse also accepts a numeric string, even one that matches no name.
            if (!string.IsNullOrEmpty(spotStr) && Enum.TryParse(spotStr, true, out position))
            {
                return position;
            }
            // Null, empty or unknown names fall back to None0.
            return ObjectPositions.None0;
        }

        public bool CloseOnCheckChanged { get; set; }

        private void GALVAVIKPortDirection_Load(object sender, EventArgs e)
        {
            // When the control loads, the stored direction is applied to the buttons again.
            this.SelectedDirection = this.selectedDirection;
        }

        private void OnDirectionButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            EventHandler handler = this.clicked;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkEdit0 = new CheckEdit();
            this.checkEdit45 = new CheckEdit();
            this.checkEdit90 = new CheckEdit();
            this.checkEdit135 = new CheckEdit();
            this.checkEdit180 = new CheckEdit();
            this.checkEdit225 = new CheckEdit();
            this.checkEdit270 = new CheckEdit();
            this.checkEdit315 = new CheckEdit();
            this.checkEditBetweenEnds = new CheckEdit();
            ((ISupportInitialize)this.checkEdit0.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit45.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit90.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit135.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit180.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit225.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit270.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit315.Properties).BeginInit();
            ((ISupportInitialize)this.checkEditBetweenEnds.Properties).BeginInit();
            this.SuspendLayout();

            this.checkEdit135.Location = new Point(3, 3);
            this.checkEdit135.Name = "checkEdit135";
            this.checkEdit135.Properties.Caption = "";
            this.checkEdit135.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit135.Properties.RadioGroupIndex = 1;
            this.checkEdit135.Size = new Size(20, 19);
            this.checkEdit135.TabIndex = 0;
            this.checkEdit135.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit90.Location = new Point(23, 3);
            this.checkEdit90.Name = "checkEdit90";
            this.checkEdit90.Properties.Caption = "";
            this.checkEdit90.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit90.Properties.RadioGroupIndex = 1;
            this.checkEdit90.Size = new Size(20, 19);
            this.checkEdit90.TabIndex = 1;
            this.checkEdit90.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit45.Location = new Point(43, 3);
            this.checkEdit45.Name = "checkEdit45";
            this.checkEdit45.Properties.Caption = "";
            this.checkEdit45.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit45.Properties.RadioGroupIndex = 1;
            this.checkEdit45.Size = new Size(20, 19);
            this.checkEdit45.TabIndex = 2;
            this.checkEdit45.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit180.Location = new Point(3, 23);
            this.checkEdit180.Name = "checkEdit180";
            this.checkEdit180.Properties.Caption = "";
            this.checkEdit180.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit180.Properties.RadioGroupIndex = 1;
            this.checkEdit180.Size = new Size(20, 19);
            this.checkEdit180.TabIndex = 3;
            this.checkEdit180.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEditBetweenEnds.Location = new Point(23, 23);
            this.checkEditBetweenEnds.Name = "checkEditBetweenEnds";
            this.checkEditBetweenEnds.Properties.Caption = "";
            this.checkEditBetweenEnds.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEditBetweenEnds.Properties.RadioGroupIndex = 1;
            this.checkEditBetweenEnds.Size = new Size(20, 19);
            this.checkEditBetweenEnds.TabIndex = 4;
            this.checkEditBetweenEnds.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit0.Location = new Point(43, 23);
            this.checkEdit0.Name = "checkEdit0";
            this.checkEdit0.Properties.Caption = "";
            this.checkEdit0.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit0.Properties.RadioGroupIndex = 1;
            this.checkEdit0.Size = new Size(20, 19);
            this.checkEdit0.TabIndex = 5;
            this.checkEdit0.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit225.Location = new Point(3, 43);
            this.checkEdit225.Name = "checkEdit225";
            this.checkEdit225.Properties.Caption = "";
            this.checkEdit225.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit225.Properties.RadioGroupIndex = 1;
            this.checkEdit225.Size = new Size(20, 19);
            this.checkEdit225.TabIndex = 6;
            this.checkEdit225.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit270.Location = new Point(23, 43);
            this.checkEdit270.Name = "checkEdit270";
            this.checkEdit270.Properties.Caption = "";
            this.checkEdit270.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit270.Properties.RadioGroupIndex = 1;
            this.checkEdit270.Size = new Size(20, 19);
            this.checkEdit270.TabIndex = 7;
            this.checkEdit270.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.checkEdit315.Location = new Point(43, 43);
            this.checkEdit315.Name = "checkEdit315";
            this.checkEdit315.Properties.Caption = "";
            this.checkEdit315.Properties.CheckStyle = CheckStyles.Radio;
            this.checkEdit315.Properties.RadioGroupIndex = 1;
            this.checkEdit315.Size = new Size(20, 19);
            this.checkEdit315.TabIndex = 8;
            this.checkEdit315.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit135);
            this.Controls.Add(this.checkEdit90);
            this.Controls.Add(this.checkEdit45);
            this.Controls.Add(this.checkEdit180);
            this.Controls.Add(this.checkEditBetweenEnds);
            this.Controls.Add(this.checkEdit0);
            this.Controls.Add(this.checkEdit225);
            this.Controls.Add(this.checkEdit270);
            this.Controls.Add(this.checkEdit315);
            this.Name = "GALVAVIKPortDirection";
            this.Size = new Size(66, 66);
            this.Load += new EventHandler(this.GALVAVIKPortDirection_Load);
            ((ISupportInitialize)this.checkEdit0.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit45.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit90.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit135.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit180.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit225.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit270.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit315.Properties).EndInit();
            ((ISupportInitialize)this.checkEditBetweenEnds.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
