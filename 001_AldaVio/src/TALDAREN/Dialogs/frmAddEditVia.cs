using System;
using System.Windows.Forms;

namespace AldaVio.TALDAREN.Dialogs
{
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using AldaVio.TALDAREN.HelpTopics;
    using System.Collections.Generic;

    /// <summary>
    /// New/Edit Via form.
    /// </summary>
    public class frmAddEditVia : XtraForm
    {
        /// <summary>
        /// Defines the actions we are taking in this form.
        /// </summary>
        public enum FormModes
        {
            /// <summary>
            /// We are adding a new record.
            /// </summary>
            New,
            /// <summary>
            /// We are editing an existing Via.
            /// </summary>
            Edit
        }

        Workspace Ws;
        FormModes formMode;
        internal AldaVio.ProjectFile.DAL.Vias Vias;
        AldaVio.ProjectFile.DAL.CablesCollection cablesToAttachTo;
        AldaVio.ProjectFile.DAL.CircuitsCollection circuitsToAttachTo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read only in OnLoad, so it must be set before the form is shown.
        /// </summary>
        public FormModes FormMode
        {
            get { return formMode; }
            set { formMode = value; }
        }

        public AldaVio.ProjectFile.DAL.CablesCollection CablesToAttachTo
        {
            get { return cablesToAttachTo; }
            set { cablesToAttachTo = value; }
        }

        public AldaVio.ProjectFile.DAL.CircuitsCollection CircuitsToAttachTo
        {
            get { return circuitsToAttachTo; }
            set { circuitsToAttachTo = value; }
        }

        public frmAddEditVia(Workspace ws) : base()
        {
            InitializeComponent();
            Ws = ws;
        }

        /// <summary> Open the online help file at the appropriate position. </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // The keyword comes from the runtime type name, so a derived form opens its own topic
            // rather than this one's.
            Help.ShowSpecificTopic(this, Help.GetHelpKeyword(this, this.GetType().Name, null));
        }

        /// <summary> Open the online help file at the appropriate position. </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // The base call raises HelpRequested for any handlers first; the topic is then opened
            // either way.
            base.OnHelpRequested(hevent);

            Help.ShowSpecificTopic(this, Help.GetHelpKeyword(this, this.GetType().Name, null));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In New mode a fresh record replaces whatever Vias held, and the caller reads what
            // was entered from Vias after the form closes. In Edit mode the caller must assign
            // Vias before the form loads.
            if (formMode == FormModes.New)
                viasBindingSource.DataSource = Vias = new AldaVio.ProjectFile.DAL.Vias();
            else
                viasBindingSource.DataSource = Vias;
        }

        /// <summary>
        /// Clear resources properly.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    // Clearing the field makes a second Dispose call skip the container.
                    components = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.cboColorType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.txtCreatedOn = new DevExpress.XtraEditors.TextEdit();
            this.txtModifiedOn = new DevExpress.XtraEditors.TextEdit();
            this.txtPointStyle = new DevExpress.XtraEditors.TextEdit();
            this.txtCircuitNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtSquareSide = new DevExpress.XtraEditors.TextEdit();
            this.txtStructure = new DevExpress.XtraEditors.TextEdit();
            this.spnCircleDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.txtColorPartNumber = new DevExpress.XtraEditors.TextEdit();
            DevExpress.XtraLayout.LayoutControlGroup layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemColorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCreatedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemModifiedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPointStyle = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCircuitNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCircleDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSquareSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStructure = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColorPartNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemViaNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyViaDetails = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpActions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.viasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboColorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifiedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquareSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStructure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCircleDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCreatedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemModifiedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPointStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCircuitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCircleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSquareSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViaNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyViaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viasBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.cboColorType);
            this.dataLayoutControl1.Controls.Add(this.txtColor);
            this.dataLayoutControl1.Controls.Add(this.txtCreatedOn);
            this.dataLayoutControl1.Controls.Add(this.txtModifiedOn);
            this.dataLayoutControl1.Controls.Add(this.txtPointStyle);
            this.dataLayoutControl1.Controls.Add(this.txtCircuitNumber);
            this.dataLayoutControl1.Controls.Add(this.txtSquareSide);
            this.dataLayoutControl1.Controls.Add(this.txtStructure);
            this.dataLayoutControl1.Controls.Add(this.spnCircleDiameter);
            this.dataLayoutControl1.Controls.Add(this.txtColorPartNumber);
            this.dataLayoutControl1.DataSource = this.viasBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.HighlightFocusedItem = false;
            this.dataLayoutControl1.Root = layoutRoot;
            this.dataLayoutControl1.Size = new System.Drawing.Size(835, 422);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // cboColorType
            // 
            this.cboColorType.Location = new System.Drawing.Point(313, 76);
            this.cboColorType.Name = "cboColorType";
            this.cboColorType.Properties.Items.AddRange(new object[] {
            "Panel",
            "Schematic",
            "Harness",
            "All"});
            this.cboColorType.Size = new System.Drawing.Size(265, 20);
            this.cboColorType.TabIndex = 79;
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(313, 100);
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.AutoHeight = false;
            this.txtColor.Size = new System.Drawing.Size(265, 25);
            this.txtColor.TabIndex = 80;
            // 
            // txtCreatedOn
            // 
            this.txtCreatedOn.Location = new System.Drawing.Point(313, 148);
            this.txtCreatedOn.Name = "txtCreatedOn";
            this.txtCreatedOn.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCreatedOn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCreatedOn.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txtCreatedOn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtCreatedOn.Properties.ReadOnly = true;
            this.txtCreatedOn.Size = new System.Drawing.Size(265, 20);
            this.txtCreatedOn.TabIndex = 81;
            // 
            // txtModifiedOn
            // 
            this.txtModifiedOn.Location = new System.Drawing.Point(313, 172);
            this.txtModifiedOn.Name = "txtModifiedOn";
            this.txtModifiedOn.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifiedOn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifiedOn.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.txtModifiedOn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtModifiedOn.Properties.ReadOnly = true;
            this.txtModifiedOn.Size = new System.Drawing.Size(265, 20);
            this.txtModifiedOn.TabIndex = 81;
            // 
            // txtPointStyle
            // 
            this.txtPointStyle.Location = new System.Drawing.Point(313, 220);
            this.txtPointStyle.Name = "txtPointStyle";
            this.txtPointStyle.Properties.AutoHeight = false;
            this.txtPointStyle.Size = new System.Drawing.Size(265, 25);
            this.txtPointStyle.TabIndex = 81;
            // 
            // txtCircuitNumber
            // 
            this.txtCircuitNumber.Location = new System.Drawing.Point(313, 244);
            this.txtCircuitNumber.Name = "txtCircuitNumber";
            this.txtCircuitNumber.Properties.AutoHeight = false;
            this.txtCircuitNumber.Size = new System.Drawing.Size(265, 25);
            this.txtCircuitNumber.TabIndex = 82;
            // 
            // txtSquareSide
            // 
            this.txtSquareSide.Location = new System.Drawing.Point(313, 292);
            this.txtSquareSide.Name = "txtSquareSide";
            this.txtSquareSide.Properties.AutoHeight = false;
            this.txtSquareSide.Size = new System.Drawing.Size(265, 25);
            this.txtSquareSide.TabIndex = 83;
            // 
            // txtStructure
            // 
            this.txtStructure.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viasBindingSource, "_23_S_PartNumber", true));
            this.txtStructure.Location = new System.Drawing.Point(313, 364);
            this.txtStructure.Name = "txtStructure";
            this.txtStructure.Properties.AutoHeight = false;
            this.txtStructure.Size = new System.Drawing.Size(265, 25);
            this.txtStructure.TabIndex = 84;
            // 
            // spnCircleDiameter
            // 
            this.spnCircleDiameter.EditValue = new decimal(new int[] { 0, 0, 0, 0});
            this.spnCircleDiameter.Location = new System.Drawing.Point(313, 340);
            this.spnCircleDiameter.Name = "spnCircleDiameter";
            this.spnCircleDiameter.Properties.AutoHeight = false;
            this.spnCircleDiameter.Properties.DisplayFormat.FormatString = "n0";
            this.spnCircleDiameter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCircleDiameter.Properties.EditFormat.FormatString = "n0";
            this.spnCircleDiameter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCircleDiameter.Properties.Mask.EditMask = "n0";
            this.spnCircleDiameter.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0});
            this.spnCircleDiameter.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0});
            this.spnCircleDiameter.Size = new System.Drawing.Size(265, 25);
            this.spnCircleDiameter.TabIndex = 85;
            // 
            // txtColorPartNumber
            // 
            this.txtColorPartNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viasBindingSource, "_24_C_PartNumber", true));
            this.txtColorPartNumber.Location = new System.Drawing.Point(313, 388);
            this.txtColorPartNumber.Name = "txtColorPartNumber";
            this.txtColorPartNumber.Properties.AutoHeight = false;
            this.txtColorPartNumber.Size = new System.Drawing.Size(265, 25);
            this.txtColorPartNumber.TabIndex = 86;
            // 
            // layoutRoot
            // 
            layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutRoot.GroupBordersVisible = false;
            layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpDetails,
            this.grpActions,
            this.itemColor,
            this.itemCreatedOn,
            this.itemModifiedOn,
            this.itemPointStyle,
            this.itemCircuitNumber,
            this.itemCircleDiameter,
            this.itemSquareSide,
            this.itemStructure,
            this.itemColorPartNumber,
            this.itemViaNumber,
            this.itemDiameter,
            this.emptyViaDetails,
            this.emptySpaceItem1});
            layoutRoot.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutRoot.Name = "layoutRoot";
            layoutRoot.Size = new System.Drawing.Size(835, 422);
            layoutRoot.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            // 
            // grpDetails
            // 
            this.grpDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemColorType,
            this.itemModifiedOn});
            this.grpDetails.Location = new System.Drawing.Point(0, 0);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(295, 362);
            this.grpDetails.TextLocation = DevExpress.Utils.Locations.Top;
            this.grpDetails.Text = "Circuit";
            // 
            // itemColorType
            // 
            this.itemColorType.Control = this.cboColorType;
            this.itemColorType.CustomizationFormText = "Color Type";
            this.itemColorType.Location = new System.Drawing.Point(0, 0);
            this.itemColorType.Name = "itemColorType";
            this.itemColorType.OptionsTableLayoutItem.RowIndex = 4;
            this.itemColorType.Size = new System.Drawing.Size(271, 24);
            this.itemColorType.Text = "Color Type";
            this.itemColorType.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemColor
            // 
            this.itemColor.Control = this.txtColor;
            this.itemColor.CustomizationFormText = "Color";
            this.itemColor.Location = new System.Drawing.Point(0, 24);
            this.itemColor.Name = "itemColor";
            this.itemColor.OptionsTableLayoutItem.RowIndex = 5;
            this.itemColor.Size = new System.Drawing.Size(271, 24);
            this.itemColor.Text = "Color";
            this.itemColor.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemCreatedOn
            // 
            this.itemCreatedOn.Control = this.txtCreatedOn;
            this.itemCreatedOn.CustomizationFormText = "Created On";
            this.itemCreatedOn.Location = new System.Drawing.Point(0, 72);
            this.itemCreatedOn.Name = "itemCreatedOn";
            this.itemCreatedOn.OptionsTableLayoutItem.RowIndex = 7;
            this.itemCreatedOn.Size = new System.Drawing.Size(271, 24);
            this.itemCreatedOn.Text = "Created On";
            this.itemCreatedOn.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemModifiedOn
            // 
            this.itemModifiedOn.Control = this.txtModifiedOn;
            this.itemModifiedOn.CustomizationFormText = "Modified On";
            this.itemModifiedOn.Location = new System.Drawing.Point(0, 96);
            this.itemModifiedOn.Name = "itemModifiedOn";
            this.itemModifiedOn.OptionsTableLayoutItem.RowIndex = 8;
            this.itemModifiedOn.Size = new System.Drawing.Size(271, 24);
            this.itemModifiedOn.Text = "Modified On";
            this.itemModifiedOn.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemPointStyle
            // 
            this.itemPointStyle.Control = this.txtPointStyle;
            this.itemPointStyle.CustomizationFormText = "Points Style";
            this.itemPointStyle.Location = new System.Drawing.Point(0, 144);
            this.itemPointStyle.Name = "itemPointStyle";
            this.itemPointStyle.OptionsTableLayoutItem.RowIndex = 10;
            this.itemPointStyle.Size = new System.Drawing.Size(271, 24);
            this.itemPointStyle.Text = "Point Style";
            this.itemPointStyle.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemCircuitNumber
            // 
            this.itemCircuitNumber.Control = this.txtCircuitNumber;
            this.itemCircuitNumber.CustomizationFormText = "Circuit #";
            this.itemCircuitNumber.Location = new System.Drawing.Point(0, 168);
            this.itemCircuitNumber.Name = "itemCircuitNumber";
            this.itemCircuitNumber.OptionsTableLayoutItem.RowIndex = 11;
            this.itemCircuitNumber.Size = new System.Drawing.Size(271, 24);
            this.itemCircuitNumber.Text = "Circuit #";
            this.itemCircuitNumber.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemCircleDiameter
            // 
            this.itemCircleDiameter.Control = this.spnCircleDiameter;
            this.itemCircleDiameter.CustomizationFormText = "Circuit #";
            this.itemCircleDiameter.Location = new System.Drawing.Point(0, 264);
            this.itemCircleDiameter.Name = "itemCircleDiameter";
            this.itemCircleDiameter.OptionsTableLayoutItem.RowIndex = 15;
            this.itemCircleDiameter.Size = new System.Drawing.Size(271, 24);
            this.itemCircleDiameter.Text = "Circle Diameter";
            this.itemCircleDiameter.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemSquareSide
            // 
            this.itemSquareSide.Control = this.txtSquareSide;
            this.itemSquareSide.CustomizationFormText = "Square Side";
            this.itemSquareSide.Location = new System.Drawing.Point(0, 216);
            this.itemSquareSide.Name = "itemSquareSide";
            this.itemSquareSide.OptionsTableLayoutItem.RowIndex = 13;
            this.itemSquareSide.Size = new System.Drawing.Size(271, 24);
            this.itemSquareSide.Text = "Square Side";
            this.itemSquareSide.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemStructure
            // 
            this.itemStructure.Control = this.txtStructure;
            this.itemStructure.CustomizationFormText = "Structure";
            this.itemStructure.Location = new System.Drawing.Point(0, 312);
            this.itemStructure.Name = "itemStructure";
            this.itemStructure.OptionsTableLayoutItem.RowIndex = 16;
            this.itemStructure.Size = new System.Drawing.Size(271, 24);
            this.itemStructure.Text = "Structure";
            this.itemStructure.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemColorPartNumber
            // 
            this.itemColorPartNumber.Control = this.txtColorPartNumber;
            this.itemColorPartNumber.CustomizationFormText = "Color Part Number";
            this.itemColorPartNumber.Location = new System.Drawing.Point(0, 312);
            this.itemColorPartNumber.Name = "itemColorPartNumber";
            this.itemColorPartNumber.OptionsTableLayoutItem.RowIndex = 17;
            this.itemColorPartNumber.Size = new System.Drawing.Size(271, 24);
            this.itemColorPartNumber.Text = "Color Part Number";
            this.itemColorPartNumber.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemViaNumber
            // 
            this.itemViaNumber.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemViaNumber.Control = this.txtModifiedOn;
            this.itemViaNumber.CustomizationFormText = "Via # (ID)";
            this.itemViaNumber.Location = new System.Drawing.Point(0, 120);
            this.itemViaNumber.Name = "itemViaNumber";
            this.itemViaNumber.OptionsTableLayoutItem.RowIndex = 9;
            this.itemViaNumber.Size = new System.Drawing.Size(271, 24);
            this.itemViaNumber.Text = "Modified On";
            this.itemViaNumber.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemDiameter
            // 
            this.itemDiameter.Control = this.spnCircleDiameter;
            this.itemDiameter.CustomizationFormText = "Circuit #";
            this.itemDiameter.Location = new System.Drawing.Point(0, 240);
            this.itemDiameter.Name = "itemDiameter";
            this.itemDiameter.OptionsTableLayoutItem.RowIndex = 14;
            this.itemDiameter.Size = new System.Drawing.Size(271, 24);
            this.itemDiameter.Text = "Circle Diameter";
            this.itemDiameter.TextSize = new System.Drawing.Size(145, 13);
            // 
            // emptyViaDetails
            // 
            this.emptyViaDetails.AllowHotTrack = false;
            this.emptyViaDetails.CustomizationFormText = "Via Details";
            this.emptyViaDetails.Location = new System.Drawing.Point(0, 0);
            this.emptyViaDetails.Name = "emptyViaDetails";
            this.emptyViaDetails.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptyViaDetails.OptionsTableLayoutItem.RowIndex = 0;
            this.emptyViaDetails.Size = new System.Drawing.Size(505, 362);
            this.emptyViaDetails.Text = "Via Details";
            this.emptyViaDetails.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptyViaDetails.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptyViaDetails.TextLocation = DevExpress.Utils.Locations.Top;
            this.emptyViaDetails.TextSize = new System.Drawing.Size(30, 13);
            // 
            // grpActions
            // 
            this.grpActions.Location = new System.Drawing.Point(0, 362);
            this.grpActions.Name = "grpActions";
            this.grpActions.OptionsTableLayoutItem.ColumnSpan = 2;
            this.grpActions.OptionsTableLayoutItem.RowIndex = 1;
            this.grpActions.Size = new System.Drawing.Size(800, 39);
            this.grpActions.Text = "Action";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(295, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItem1.OptionsTableLayoutItem.RowIndex = 3;
            this.emptySpaceItem1.Size = new System.Drawing.Size(505, 332);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(30, 13);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(744, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(662, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // viasBindingSource
            // 
            this.viasBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.Vias);
            // 
            // frmAddEditVia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(835, 481);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dataLayoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.LookAndFeel.SkinName = "Seven Classic";
            this.MinimizeBox = false;
            this.Name = "frmAddEditVia";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Via";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboColorType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifiedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquareSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStructure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCircleDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorPartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCreatedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemModifiedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPointStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCircuitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCircleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSquareSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViaNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyViaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viasBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// OK and Cancel close the form through their DialogResult, and Cancel is also the form's
        /// cancel button, so Esc cancels.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup grpDetails;
        private DevExpress.XtraLayout.LayoutControlItem itemColorType;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemCreatedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemModifiedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemDiameter;
        private DevExpress.XtraLayout.EmptySpaceItem emptyViaDetails;
        private DevExpress.XtraLayout.LayoutControlItem itemViaNumber;
        private DevExpress.XtraLayout.LayoutControlGroup grpActions;
        private DevExpress.XtraEditors.ComboBoxEdit cboColorType;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.TextEdit txtCreatedOn;
        private DevExpress.XtraEditors.TextEdit txtModifiedOn;
        private DevExpress.XtraEditors.TextEdit txtPointStyle;
        private DevExpress.XtraEditors.TextEdit txtCircuitNumber;
        private DevExpress.XtraEditors.TextEdit txtSquareSide;
        private DevExpress.XtraEditors.TextEdit txtStructure;
        /// <summary>
        /// The spinner accepts whole numbers from 1 to 65535 and shows them without decimals.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnCircleDiameter;
        private DevExpress.XtraEditors.TextEdit txtColorPartNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemCircleDiameter;
        private DevExpress.XtraLayout.LayoutControlItem itemSquareSide;
        private DevExpress.XtraLayout.LayoutControlItem itemStructure;
        private DevExpress.XtraLayout.LayoutControlItem itemPointStyle;
        private DevExpress.XtraLayout.LayoutControlItem itemCircuitNumber;
        private DevExpress.XtraLayout.LayoutControlItem itemColorPartNumber;
        /// <summary>
        /// At design time this source holds only the Vias type; OnLoad replaces it with the record
        /// being added or edited.
        /// </summary>
        private System.Windows.Forms.BindingSource viasBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
