using System;
using System.IO;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using System.Windows.Forms;
using ProjectDAL7 = AldaVio.ProjectFile.DAL;
using LanguagesDAL7;
using DevExpress.XtraGrid;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using ES = EntitySpaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.FormPersistence;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using AldaVio.FormPersistence.Configuration;
using AldaVio.FolderSync;
using Microsoft.VisualBasic;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Dialog for bounding box support. It takes a selection, a view, a method number and a percent
    /// of at most 100.
    /// </summary>
    public class frmMSBound : XtraForm
    {
        private Workspace workspace;

        #region "Windows Form Designer generated code "

        [System.Diagnostics.DebuggerNonUserCode()]
        public frmMSBound(Workspace ws)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.workspace = ws;
        }
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.ComboBoxEdit cboView;
        private DevExpress.XtraEditors.SpinEdit spnMethod;
        private DevExpress.XtraEditors.SpinEdit spnPercent;
        private DevExpress.XtraLayout.LayoutControlItem lciSelection;
        private DevExpress.XtraLayout.LayoutControlItem lciView;
        private DevExpress.XtraLayout.LayoutControlItem lciPercent;
        private DevExpress.XtraEditors.PictureEdit picIcon;
        private DevExpress.XtraLayout.LayoutControlItem lciIcon;
        private DevExpress.XtraEditors.LabelControl lblRecommendation;
        private DevExpress.XtraLayout.LayoutControlItem lciOk;

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lciMethod;
        private DevExpress.XtraLayout.LayoutControlItem lciCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceTop;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceMiddle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
        private DevExpress.XtraEditors.ButtonEdit btnEditSelection;
        private DevExpress.XtraLayout.LayoutControlItem lciRecommendation;
        private DevExpress.XtraLayout.SimpleLabelItem lblHint;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;

        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            frmHelp.ShowHelpTopic(this, "Measure_Support_Bounding_Box.html");
            base.OnHelpButtonClicked(e);
        }
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            frmHelp.ShowHelpTopic(this, "Measure_Support_Bounding_Box.html");
            base.OnHelpRequested(hevent);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSBound));
            this.cboView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spnMethod = new DevExpress.XtraEditors.SpinEdit();
            this.spnPercent = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.picIcon = new DevExpress.XtraEditors.PictureEdit();
            this.btnEditSelection = new DevExpress.XtraEditors.ButtonEdit();
            this.lblRecommendation = new DevExpress.XtraEditors.LabelControl();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciView = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblHint = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceMiddle = new DevExpress.XtraLayout.EmptySpaceItem();
            this.components = new System.ComponentModel.Container();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceTop = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciRecommendation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.cboView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecommendation)).BeginInit();
            this.SuspendLayout();
            // 
            // cboView
            // 
            this.cboView.Location = new System.Drawing.Point(111, 84);
            this.cboView.Name = "cboView";
            this.cboView.Properties.AutoHeight = false;
            this.cboView.Properties.DropDownRows = 15;
            this.cboView.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboView.Size = new System.Drawing.Size(135, 20);
            this.cboView.StyleController = this.layoutControl;
            this.cboView.TabIndex = 6;
            this.cboView.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
            // 
            // spnMethod
            // 
            this.spnMethod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spnMethod.Location = new System.Drawing.Point(305, 84);
            this.spnMethod.Name = "spnMethod";
            this.spnMethod.Properties.AutoHeight = false;
            this.spnMethod.Properties.Mask.EditMask = "D";
            this.spnMethod.Size = new System.Drawing.Size(122, 20);
            this.spnMethod.StyleController = this.layoutControl;
            this.spnMethod.TabIndex = 4;
            this.spnMethod.EditValueChanged += new System.EventHandler(this.spnMethod_EditValueChanged);
            // 
            // spnPercent
            // 
            this.spnPercent.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnPercent.Location = new System.Drawing.Point(111, 108);
            this.spnPercent.Name = "spnPercent";
            this.spnPercent.Properties.AutoHeight = false;
            this.spnPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.spnPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnPercent.Properties.Mask.EditMask = "p0";
            this.spnPercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnPercent.Size = new System.Drawing.Size(135, 20);
            this.spnPercent.StyleController = this.layoutControl;
            this.spnPercent.TabIndex = 9;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Controls.Add(this.btnOK);
            this.layoutControl.Controls.Add(this.picIcon);
            this.layoutControl.Controls.Add(this.cboView);
            this.layoutControl.Controls.Add(this.btnEditSelection);
            this.layoutControl.Controls.Add(this.spnMethod);
            this.layoutControl.Controls.Add(this.lblRecommendation);
            this.layoutControl.Controls.Add(this.spnPercent);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomization.AllowAddRemove = false;
            this.layoutControl.OptionsCustomization.AllowFilter = false;
            this.layoutControl.OptionsCustomization.AllowMoveTabPageIntoGroup = false;
            this.layoutControl.OptionsCustomization.AllowMoveTabPageOutsideGroup = false;
            this.layoutControl.OptionsCustomization.AllowRearrange = false;
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(482, 148);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(352, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(252, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.StyleController = this.layoutControl;
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.Input_Changed);
            // 
            // picIcon
            // 
            this.picIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.picIcon.EditValue = global::Aldavio.Properties.Resources.sombAAofm5m2;
            this.picIcon.Location = new System.Drawing.Point(6, 6);
            this.picIcon.Name = "picIcon";
            this.picIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Properties.Appearance.Options.UseBackColor = true;
            this.picIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIcon.Properties.NullText = " ";
            this.picIcon.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.picIcon.Properties.ReadOnly = true;
            this.picIcon.Properties.ShowMenu = false;
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.StyleController = this.layoutControl;
            this.picIcon.TabIndex = 1;
            // 
            // btnEditSelection
            // 
            this.btnEditSelection.Location = new System.Drawing.Point(183, 12);
            this.btnEditSelection.Name = "btnEditSelection";
            this.btnEditSelection.Properties.AllowFocused = false;
            this.btnEditSelection.Properties.AutoHeight = false;
            this.btnEditSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Default, ((System.Drawing.Image)(resources.GetObject("rhMMzpHL0dC.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "1", "1")});
            this.btnEditSelection.Properties.Mask.BeepOnError = true;
            this.btnEditSelection.Properties.ShowToolTips = false;
            this.btnEditSelection.Size = new System.Drawing.Size(284, 20);
            this.btnEditSelection.StyleController = this.layoutControl;
            this.btnEditSelection.TabIndex = 2;
            this.btnEditSelection.EditValueChanged += new System.EventHandler(this.Input_Changed);
            this.btnEditSelection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditSelection_ButtonClick);
            // 
            // lblRecommendation
            // 
            this.lblRecommendation.Location = new System.Drawing.Point(20, 19);
            this.lblRecommendation.Name = "lblRecommendation";
            this.lblRecommendation.Size = new System.Drawing.Size(195, 13);
            this.lblRecommendation.StyleController = this.layoutControl;
            this.lblRecommendation.TabIndex = 4;
            this.lblRecommendation.Text = "No recommendation. Verify before operating.";
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSelection,
            this.lciView,
            this.lciPercent,
            this.lciIcon,
            this.lblHint,
            this.lciOk,
            this.lciCancel,
            this.lciMethod,
            this.emptySpaceMiddle,
            this.emptySpaceButtons,
            this.emptySpaceTop});
            this.layoutRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutRoot.Name = "Root";
            this.layoutRoot.OptionsItemText.TextToControlDistance = 9;
            this.layoutRoot.Size = new System.Drawing.Size(482, 148);
            this.layoutRoot.TextVisible = false;
            // 
            // lciSelection
            // 
            this.lciSelection.Control = this.btnEditSelection;
            this.lciSelection.Location = new System.Drawing.Point(0, 0);
            this.lciSelection.Name = "lciSelection";
            this.lciSelection.Size = new System.Drawing.Size(458, 24);
            this.lciSelection.TextSize = new System.Drawing.Size(168, 13);
            // 
            // lciView
            // 
            this.lciView.Control = this.cboView;
            this.lciView.FillControlToClientArea = false;
            this.lciView.Location = new System.Drawing.Point(0, 72);
            this.lciView.Name = "lciView";
            this.lciView.Size = new System.Drawing.Size(194, 24);
            this.lciView.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciView.TextSize = new System.Drawing.Size(96, 13);
            // 
            // lciPercent
            // 
            this.lciPercent.Control = this.spnPercent;
            this.lciPercent.Location = new System.Drawing.Point(0, 96);
            this.lciPercent.Name = "lciPercent";
            this.lciPercent.Size = new System.Drawing.Size(242, 24);
            this.lciPercent.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciPercent.TextSize = new System.Drawing.Size(96, 13);
            // 
            // lciIcon
            // 
            this.lciIcon.Control = this.picIcon;
            this.lciIcon.Location = new System.Drawing.Point(0, 0);
            this.lciIcon.Name = "lciIcon";
            this.lciIcon.Size = new System.Drawing.Size(36, 36);
            this.lciIcon.TextSize = new System.Drawing.Size(0, 0);
            this.lciIcon.TextVisible = false;
            // 
            // lblHint
            // 
            this.lblHint.AllowHotTrack = false;
            this.lblHint.Location = new System.Drawing.Point(18, 13);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(280, 23);
            this.lblHint.Text = "No recommendation. Verify before operating.";
            this.lblHint.TextSize = new System.Drawing.Size(195, 13);
            // 
            // lciOk
            // 
            this.lciOk.Control = this.btnOK;
            this.lciOk.Location = new System.Drawing.Point(250, 132);
            this.lciOk.MaxSize = new System.Drawing.Size(100, 24);
            this.lciOk.MinSize = new System.Drawing.Size(100, 24);
            this.lciOk.Name = "lciOk";
            this.lciOk.Size = new System.Drawing.Size(100, 24);
            this.lciOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOk.TextSize = new System.Drawing.Size(0, 0);
            this.lciOk.TextVisible = false;
            // 
            // lciCancel
            // 
            this.lciCancel.Control = this.btnCancel;
            this.lciCancel.Location = new System.Drawing.Point(350, 132);
            this.lciCancel.MaxSize = new System.Drawing.Size(100, 24);
            this.lciCancel.MinSize = new System.Drawing.Size(100, 24);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new System.Drawing.Size(100, 24);
            this.lciCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancel.TextVisible = false;
            // 
            // lciMethod
            // 
            this.lciMethod.Control = this.spnMethod;
            this.lciMethod.Location = new System.Drawing.Point(194, 72);
            this.lciMethod.Name = "lciMethod";
            this.lciMethod.Size = new System.Drawing.Size(264, 24);
            this.lciMethod.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciMethod.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceMiddle
            // 
            this.emptySpaceMiddle.AllowHotTrack = false;
            this.emptySpaceMiddle.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceMiddle.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceMiddle.MinSize = new System.Drawing.Size(104, 20);
            this.emptySpaceMiddle.Name = "emptySpaceMiddle";
            this.emptySpaceMiddle.Size = new System.Drawing.Size(458, 36);
            this.emptySpaceMiddle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceMiddle.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceButtons
            // 
            this.emptySpaceButtons.AllowHotTrack = false;
            this.emptySpaceButtons.Location = new System.Drawing.Point(242, 120);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(108, 12);
            this.emptySpaceButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceTop
            // 
            this.emptySpaceTop.AllowHotTrack = false;
            this.emptySpaceTop.Location = new System.Drawing.Point(36, 0);
            this.emptySpaceTop.Name = "emptySpaceTop";
            this.emptySpaceTop.Size = new System.Drawing.Size(422, 12);
            this.emptySpaceTop.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciRecommendation
            // 
            this.lciRecommendation.Control = this.lblRecommendation;
            this.lciRecommendation.CustomizationFormText = "No Recomendation. Verify before operating.";
            this.lciRecommendation.Location = new System.Drawing.Point(0, 12);
            this.lciRecommendation.MinSize = new System.Drawing.Size(199, 24);
            this.lciRecommendation.Name = "lciRecommendation";
            this.lciRecommendation.Size = new System.Drawing.Size(199, 24);
            this.lciRecommendation.Text = "lciRecommendation";
            this.lciRecommendation.TextSize = new System.Drawing.Size(0, 0);
            this.lciRecommendation.TextVisible = false;
            // 
            // frmMSBound
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(482, 148);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMSBound";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bounding Box Support";
            this.Load += new System.EventHandler(this.frmMSBound_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecommendation)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmMSBound_Load(object sender, EventArgs e)
        {
            // The items must keep this order because SelectOppositeView pairs them by index.
            // Clearing first keeps a repeated load from adding them twice.
            cboView.Properties.Items.Clear();
            string defaultView = "";

            cboView.Properties.Items.Add("FRONT");
            cboView.Properties.Items.Add("BACK");
            cboView.Properties.Items.Add("TOP");
            cboView.Properties.Items.Add("BOTTOM");
            cboView.Properties.Items.Add("RIGHT");
            cboView.Properties.Items.Add("LEFT");

            defaultView = "FRONT";

            cboView.SelectedItem = defaultView;
            // Runs the check directly so that OK and the label match the starting inputs even if
            // setting SelectedItem raises no event.
            Input_Changed(sender, e);
        }

        /// <summary>
        /// Picks the view facing the current one: FRONT/BACK, TOP/BOTTOM and RIGHT/LEFT swap by
        /// index. This depends on the order in which frmMSBound_Load adds the items. Any other
        /// index, including -1 for no selection, leaves the view unchanged.
        /// </summary>
        private void SelectOppositeView()
        {
            switch (cboView.SelectedIndex)
            {
                case 0: cboView.SelectedIndex = 1; break;
                case 1: cboView.SelectedIndex = 0; break;
                case 2: cboView.SelectedIndex = 3; break;
                case 3: cboView.SelectedIndex = 2; break;
                case 4: cboView.SelectedIndex = 5; break;
                case 5: cboView.SelectedIndex = 4; break;
            }
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
            lblRecommendation.Text = "No recommendation. Verify before operating.";
            // Val(Str(x)) compares the spinner's numeric value. Only methods 2 and 12 are marked
            // as recommended, and only once a selection has text.
            if (((Conversion.Val(Conversion.Str(spnMethod.Value)) == 12) || (Conversion.Val(Conversion.Str(spnMethod.Value)) == 2)) && btnEditSelection.Text != "")
                lblRecommendation.Text = "Recommended. Most common method.";

            // This runs after the recommendation so that it can override it. A zero method, a zero
            // percent or an empty selection disables OK and blanks the label.
            if (spnMethod.Value == 0 || spnPercent.Value == 0 || btnEditSelection.Text == "" || btnEditSelection.Text == null)
            {
                btnOK.Enabled = false;
                lblRecommendation.Text = "";
            }
        }

        private void spnMethod_EditValueChanged(object sender, EventArgs e)
        {
            Input_Changed(sender, e);

            // A negative method number is stored as its absolute value, and the view flips to the
            // opposite side. For example, -2 with TOP becomes 2 with BOTTOM. Setting Value raises
            // this handler again with the positive value, which reruns Input_Changed and does not
            // flip back.
            if (spnMethod.Value < 0)
            {
                spnMethod.Value = spnMethod.Value * -1;
                SelectOppositeView();

            }
        }

        private void btnEditSelection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void SetUserSettingsPath()
        {
            FormPersistenceManager persistenceManager = new FormPersistenceManager(this.components);
            persistenceManager.UserSettingsPath = Path.Combine(AppSettings.UserSettingsFolder, "UserSettings.config");
        }

        private void PersistenceManager_TrackingOperation(object sender, TrackingOperationEventArgs e)
        {
            // Only property changes mark the user settings file as changed.
            if (e.OperationType == TrackingOperationEventArgs.OperationTypes.PropertyChanged)
                ResourceMan.GlobalClass.strUserSettingConfigFileChanged = true;
        }
    }
}
