#pragma warning disable 1591

namespace AldaVio.Dialogs {
    partial class frmTermAtts {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cboColored = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboProcedure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDatasheet = new DevExpress.XtraEditors.TextEdit();
            this.cboManufacturer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMounting = new DevExpress.XtraEditors.TextEdit();
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.txtComments = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSeparator = new DevExpress.XtraLayout.SimpleLabelItem();
            this.grpGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDatasheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBlank = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMounting = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpProcedure = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFromTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProcedure = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemManufacturerExtra = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaterialExtra = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColored = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSimpleButton1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.itemBrowse = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.imgWarning = new DevExpress.XtraLayout.SimpleLabelItem();
            this.itemComments = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboColored.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatasheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMounting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDatasheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManufacturerExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaterialExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimpleButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComments)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButton1);
            this.layoutControl.Controls.Add(this.cboColored);
            this.layoutControl.Controls.Add(this.cboProcedure);
            this.layoutControl.Controls.Add(this.txtDatasheet);
            this.layoutControl.Controls.Add(this.cboManufacturer);
            this.layoutControl.Controls.Add(this.cboMaterial);
            this.layoutControl.Controls.Add(this.txtMounting);
            this.layoutControl.Controls.Add(this.txtSymbol);
            this.layoutControl.Controls.Add(this.textEdit1);
            this.layoutControl.Controls.Add(this.textEdit2);
            this.layoutControl.Controls.Add(this.textEdit3);
            this.layoutControl.Controls.Add(this.textEdit4);
            this.layoutControl.Controls.Add(this.textEdit5);
            this.layoutControl.Controls.Add(this.txtComments);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(512, 392);
            this.layoutControl.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(133, 132);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(12, 13);
            this.simpleButton1.StyleController = this.layoutControl;
            this.simpleButton1.TabIndex = 41;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // cboColored
            // 
            this.cboColored.Location = new System.Drawing.Point(236, 132);
            this.cboColored.Name = "cboColored";
            this.cboColored.Properties.ReadOnly = true;
            this.cboColored.Size = new System.Drawing.Size(264, 20);
            this.cboColored.StyleController = this.layoutControl;
            this.cboColored.TabIndex = 58;
            // 
            // cboProcedure
            // 
            this.cboProcedure.Location = new System.Drawing.Point(236, 108);
            this.cboProcedure.Name = "cboProcedure";
            this.cboProcedure.Properties.ReadOnly = true;
            this.cboProcedure.Size = new System.Drawing.Size(264, 20);
            this.cboProcedure.StyleController = this.layoutControl;
            this.cboProcedure.TabIndex = 57;
            // 
            // txtDatasheet
            // 
            this.txtDatasheet.Location = new System.Drawing.Point(236, 156);
            this.txtDatasheet.Name = "txtDatasheet";
            this.txtDatasheet.Properties.ReadOnly = true;
            this.txtDatasheet.Size = new System.Drawing.Size(264, 20);
            this.txtDatasheet.StyleController = this.layoutControl;
            this.txtDatasheet.TabIndex = 52;
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.Location = new System.Drawing.Point(236, 428);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Properties.ReadOnly = true;
            this.cboManufacturer.Size = new System.Drawing.Size(264, 20);
            this.cboManufacturer.StyleController = this.layoutControl;
            this.cboManufacturer.TabIndex = 48;
            // 
            // cboMaterial
            // 
            this.cboMaterial.Location = new System.Drawing.Point(236, 452);
            this.cboMaterial.Name = "cboMaterial";
            this.cboMaterial.Properties.ReadOnly = true;
            this.cboMaterial.Size = new System.Drawing.Size(264, 20);
            this.cboMaterial.StyleController = this.layoutControl;
            this.cboMaterial.TabIndex = 49;
            // 
            // txtMounting
            // 
            this.txtMounting.Location = new System.Drawing.Point(236, 372);
            this.txtMounting.Name = "txtMounting";
            this.txtMounting.Properties.ReadOnly = true;
            this.txtMounting.Size = new System.Drawing.Size(264, 20);
            this.txtMounting.StyleController = this.layoutControl;
            this.txtMounting.TabIndex = 50;
            // 
            // txtSymbol
            // 
            this.txtSymbol.Location = new System.Drawing.Point(236, 396);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Properties.ReadOnly = true;
            this.txtSymbol.Size = new System.Drawing.Size(264, 20);
            this.txtSymbol.StyleController = this.layoutControl;
            this.txtSymbol.TabIndex = 51;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(236, 84);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(264, 20);
            this.textEdit1.StyleController = this.layoutControl;
            this.textEdit1.TabIndex = 38;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(236, 60);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(264, 20);
            this.textEdit2.StyleController = this.layoutControl;
            this.textEdit2.TabIndex = 39;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(236, 36);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(264, 20);
            this.textEdit3.StyleController = this.layoutControl;
            this.textEdit3.TabIndex = 35;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(236, 12);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(264, 20);
            this.textEdit4.StyleController = this.layoutControl;
            this.textEdit4.TabIndex = 32;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(236, -12);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(264, 20);
            this.textEdit5.StyleController = this.layoutControl;
            this.textEdit5.TabIndex = 34;
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(236, 180);
            this.txtComments.Name = "txtComments";
            this.txtComments.Properties.ReadOnly = true;
            this.txtComments.Size = new System.Drawing.Size(264, 20);
            this.txtComments.StyleController = this.layoutControl;
            this.txtComments.TabIndex = 36;
            // 
            // layoutRoot
            // 
            this.layoutRoot.AppearanceGroup.Options.UseBackColor = true;
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Normal;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSeparator,
            this.grpGeneral,
            this.grpDetails,
            this.grpProcedure,
            this.itemBrowse,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.imgWarning,
            this.itemComments});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(512, 392);
            this.layoutRoot.TextVisible = false;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AllowHotTrack = false;
            this.lblSeparator.AppearanceItemCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSeparator.AppearanceItemCaption.Options.UseBackColor = true;
            this.lblSeparator.Location = new System.Drawing.Point(0, 240);
            this.lblSeparator.MinSize = new System.Drawing.Size(1, 1);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(512, 2);
            this.lblSeparator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSeparator.Text = "lblSeparator";
            this.lblSeparator.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grpGeneral
            // 
            this.grpGeneral.ExpandButtonVisible = true;
            this.grpGeneral.GroupBordersVisible = false;
            this.grpGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDatasheet,
            this.itemBlank,
            this.itemMaterial});
            this.grpGeneral.Location = new System.Drawing.Point(0, 0);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(512, 216);
            // 
            // itemDatasheet
            // 
            this.itemDatasheet.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemDatasheet.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemDatasheet.Control = this.txtDatasheet;
            this.itemDatasheet.Location = new System.Drawing.Point(0, 144);
            this.itemDatasheet.Name = "itemDatasheet";
            this.itemDatasheet.OptionsToolTip.ToolTip = "throughCol";
            this.itemDatasheet.Size = new System.Drawing.Size(488, 24);
            this.itemDatasheet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDatasheet.Text = "Datasheet";
            this.itemDatasheet.TextSize = new System.Drawing.Size(120, 20);
            // 
            // itemBlank
            // 
            this.itemBlank.CustomizationFormText = "itemBlank";
            this.itemBlank.Location = new System.Drawing.Point(127, 120);
            this.itemBlank.Name = "itemBlank";
            this.itemBlank.OptionsTableLayoutItem.ColumnIndex = 2;
            this.itemBlank.OptionsTableLayoutItem.RowIndex = 2;
            this.itemBlank.Size = new System.Drawing.Size(364, 24);
            this.itemBlank.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBlank.StartNewLine = true;
            this.itemBlank.Text = "itemBlank";
            this.itemBlank.TextSize = new System.Drawing.Size(0, 0);
            this.itemBlank.TextToControlDistance = 0;
            this.itemBlank.TextVisible = false;
            // 
            // itemMaterial
            // 
            this.itemMaterial.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMaterial.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemMaterial.Control = this.cboMaterial;
            this.itemMaterial.Location = new System.Drawing.Point(0, 192);
            this.itemMaterial.Name = "itemMaterial";
            this.itemMaterial.OptionsToolTip.ToolTip = "throughDB";
            this.itemMaterial.Size = new System.Drawing.Size(488, 24);
            this.itemMaterial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMaterial.Text = "Material";
            this.itemMaterial.TextSize = new System.Drawing.Size(120, 20);
            // 
            // grpDetails
            // 
            this.grpDetails.ExpandButtonVisible = true;
            this.grpDetails.GroupBordersVisible = false;
            this.grpDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMounting,
            this.itemSymbol,
            this.itemManufacturer});
            this.grpDetails.Location = new System.Drawing.Point(0, 252);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.OptionsItemText.TextToControlDistance = 1;
            this.grpDetails.Size = new System.Drawing.Size(512, 108);
            this.grpDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemMounting
            // 
            this.itemMounting.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMounting.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemMounting.Control = this.txtMounting;
            this.itemMounting.Location = new System.Drawing.Point(0, 0);
            this.itemMounting.Name = "itemMounting";
            this.itemMounting.Size = new System.Drawing.Size(488, 24);
            this.itemMounting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMounting.Text = "Mounting";
            this.itemMounting.TextSize = new System.Drawing.Size(120, 20);
            // 
            // itemSymbol
            // 
            this.itemSymbol.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemSymbol.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemSymbol.Control = this.txtSymbol;
            this.itemSymbol.Location = new System.Drawing.Point(0, 24);
            this.itemSymbol.Name = "itemSymbol";
            this.itemSymbol.OptionsToolTip.ToolTip = "throughSym";
            this.itemSymbol.Size = new System.Drawing.Size(488, 24);
            this.itemSymbol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSymbol.Text = "Symbol";
            this.itemSymbol.TextSize = new System.Drawing.Size(120, 20);
            // 
            // itemManufacturer
            // 
            this.itemManufacturer.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemManufacturer.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemManufacturer.Control = this.cboManufacturer;
            this.itemManufacturer.Location = new System.Drawing.Point(0, 48);
            this.itemManufacturer.Name = "itemManufacturer";
            this.itemManufacturer.OptionsToolTip.ToolTip = "throughMan";
            this.itemManufacturer.Size = new System.Drawing.Size(488, 24);
            this.itemManufacturer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemManufacturer.Text = "Manufacturer";
            this.itemManufacturer.TextSize = new System.Drawing.Size(120, 20);
            // 
            // grpProcedure
            // 
            this.grpProcedure.ExpandButtonVisible = true;
            this.grpProcedure.GroupBordersVisible = false;
            this.grpProcedure.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFromTo,
            this.itemProcedure,
            this.itemManufacturerExtra,
            this.itemMaterialExtra,
            this.itemButtonSpace,
            this.itemColored,
            this.itemSimpleButton1});
            this.grpProcedure.Location = new System.Drawing.Point(0, 372);
            this.grpProcedure.Name = "grpProcedure";
            this.grpProcedure.Size = new System.Drawing.Size(512, 102);
            // 
            // itemFromTo
            // 
            this.itemFromTo.Control = null;
            this.itemFromTo.Location = new System.Drawing.Point(0, 48);
            this.itemFromTo.Name = "itemFromTo";
            this.itemFromTo.Size = new System.Drawing.Size(488, 24);
            this.itemFromTo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemFromTo.Text = "FromTo :";
            this.itemFromTo.TextSize = new System.Drawing.Size(40, 13);
            // 
            // itemProcedure
            // 
            this.itemProcedure.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemProcedure.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.itemProcedure.Control = this.cboProcedure;
            this.itemProcedure.Location = new System.Drawing.Point(0, 24);
            this.itemProcedure.Name = "itemProcedure";
            this.itemProcedure.OptionsToolTip.ToolTip = "throughProc";
            this.itemProcedure.Size = new System.Drawing.Size(488, 24);
            this.itemProcedure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemProcedure.Text = "Procedure";
            this.itemProcedure.TextSize = new System.Drawing.Size(117, 20);
            // 
            // itemManufacturerExtra
            // 
            this.itemManufacturerExtra.Control = null;
            this.itemManufacturerExtra.Location = new System.Drawing.Point(123, 72);
            this.itemManufacturerExtra.Name = "itemManufacturerExtra";
            this.itemManufacturerExtra.OptionsTableLayoutItem.ColumnIndex = 2;
            this.itemManufacturerExtra.OptionsTableLayoutItem.RowIndex = 2;
            this.itemManufacturerExtra.Size = new System.Drawing.Size(0, 0);
            this.itemManufacturerExtra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemManufacturerExtra.Text = "itemManufacturerExtra";
            this.itemManufacturerExtra.TextSize = new System.Drawing.Size(0, 0);
            this.itemManufacturerExtra.TextToControlDistance = 0;
            this.itemManufacturerExtra.TextVisible = false;
            // 
            // itemMaterialExtra
            // 
            this.itemMaterialExtra.Control = null;
            this.itemMaterialExtra.Location = new System.Drawing.Point(123, 96);
            this.itemMaterialExtra.Name = "itemMaterialExtra";
            this.itemMaterialExtra.OptionsTableLayoutItem.ColumnIndex = 2;
            this.itemMaterialExtra.OptionsTableLayoutItem.RowIndex = 2;
            this.itemMaterialExtra.Size = new System.Drawing.Size(0, 0);
            this.itemMaterialExtra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMaterialExtra.Text = "itemMaterialExtra";
            this.itemMaterialExtra.TextSize = new System.Drawing.Size(0, 0);
            this.itemMaterialExtra.TextToControlDistance = 0;
            this.itemMaterialExtra.TextVisible = false;
            // 
            // itemButtonSpace
            // 
            this.itemButtonSpace.MaxSize = new System.Drawing.Size(24, 24);
            this.itemButtonSpace.MinSize = new System.Drawing.Size(24, 24);
            this.itemButtonSpace.Size = new System.Drawing.Size(0, 0);
            this.itemButtonSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemColored
            // 
            this.itemColored.Control = this.cboColored;
            this.itemColored.Location = new System.Drawing.Point(0, 72);
            this.itemColored.Name = "itemColored";
            this.itemColored.Size = new System.Drawing.Size(488, 24);
            this.itemColored.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemColored.Text = "Colored";
            this.itemColored.TextSize = new System.Drawing.Size(117, 20);
            // 
            // itemSimpleButton1
            // 
            this.itemSimpleButton1.Control = this.simpleButton1;
            this.itemSimpleButton1.Location = new System.Drawing.Point(110, 0);
            this.itemSimpleButton1.Name = "itemSimpleButton1";
            this.itemSimpleButton1.OptionsTableLayoutItem.ColumnIndex = 2;
            this.itemSimpleButton1.OptionsTableLayoutItem.RowIndex = 2;
            this.itemSimpleButton1.Size = new System.Drawing.Size(0, 0);
            this.itemSimpleButton1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSimpleButton1.Text = "itemSimpleButton1";
            this.itemSimpleButton1.TextSize = new System.Drawing.Size(0, 0);
            this.itemSimpleButton1.TextToControlDistance = 0;
            this.itemSimpleButton1.TextVisible = false;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(391, -1);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(109, 22);
            this.btnBrowse.StyleController = this.layoutControl;
            this.btnBrowse.TabIndex = 31;
            this.btnBrowse.Text = "...";
            // 
            // itemBrowse
            // 
            this.itemBrowse.Control = this.btnBrowse;
            this.itemBrowse.Location = new System.Drawing.Point(390, 0);
            this.itemBrowse.MaxSize = new System.Drawing.Size(114, 26);
            this.itemBrowse.MinSize = new System.Drawing.Size(114, 26);
            this.itemBrowse.Name = "itemBrowse";
            this.itemBrowse.Size = new System.Drawing.Size(114, 26);
            this.itemBrowse.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBrowse.TextSize = new System.Drawing.Size(0, 0);
            this.itemBrowse.TextToControlDistance = 0;
            this.itemBrowse.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(512, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 474);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(512, 390);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // imgWarning
            // 
            this.imgWarning.AllowHotTrack = false;
            this.imgWarning.AppearanceItemCaption.Options.UseTextOptions = true;
            this.imgWarning.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.imgWarning.Image = global::AldaVio.Properties.Resources.Check_Image;
            this.imgWarning.ImageAlignment = DevExpress.XtraLayout.Utils.ItemImageAlignment.CenterRight;
            this.imgWarning.Location = new System.Drawing.Point(0, 351);
            this.imgWarning.MaxSize = new System.Drawing.Size(20, 20);
            this.imgWarning.MinSize = new System.Drawing.Size(20, 20);
            this.imgWarning.Name = "imgWarning";
            this.imgWarning.Size = new System.Drawing.Size(512, 21);
            this.imgWarning.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.imgWarning.TextLocation = DevExpress.Utils.Locations.Right;
            this.imgWarning.TextSize = new System.Drawing.Size(200, 20);
            // 
            // itemComments
            // 
            this.itemComments.Control = this.txtComments;
            this.itemComments.Location = new System.Drawing.Point(0, 168);
            this.itemComments.Name = "itemComments";
            this.itemComments.Size = new System.Drawing.Size(488, 24);
            this.itemComments.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComments.Text = "Comments :";
            this.itemComments.TextSize = new System.Drawing.Size(88, 20);
            // 
            // frmTermAtts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(512, 392);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "frmTermAtts";
            this.Text = "Terminal Attributes - B3D";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboColored.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatasheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMounting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDatasheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManufacturerExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaterialExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimpleButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit cboColored;
        private DevExpress.XtraEditors.ComboBoxEdit cboProcedure;
        private DevExpress.XtraEditors.TextEdit txtDatasheet;
        private DevExpress.XtraEditors.ComboBoxEdit cboManufacturer;
        private DevExpress.XtraEditors.ComboBoxEdit cboMaterial;
        private DevExpress.XtraEditors.TextEdit txtMounting;
        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.SimpleLabelItem lblSeparator;
        private DevExpress.XtraLayout.LayoutControlGroup grpGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDatasheet;
        private DevExpress.XtraLayout.LayoutControlItem itemBlank;
        private DevExpress.XtraLayout.LayoutControlItem itemMaterial;
        private DevExpress.XtraLayout.LayoutControlGroup grpDetails;
        private DevExpress.XtraLayout.LayoutControlItem itemMounting;
        private DevExpress.XtraLayout.LayoutControlItem itemSymbol;
        private DevExpress.XtraLayout.LayoutControlItem itemManufacturer;
        private DevExpress.XtraLayout.LayoutControlGroup grpProcedure;
        private DevExpress.XtraLayout.LayoutControlItem itemFromTo;
        private DevExpress.XtraLayout.LayoutControlItem itemProcedure;
        private DevExpress.XtraLayout.LayoutControlItem itemManufacturerExtra;
        private DevExpress.XtraLayout.LayoutControlItem itemMaterialExtra;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonSpace;
        private DevExpress.XtraLayout.LayoutControlItem itemColored;
        private DevExpress.XtraLayout.LayoutControlItem itemSimpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraLayout.LayoutControlItem itemBrowse;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem imgWarning;
        private DevExpress.XtraEditors.TextEdit txtComments;
        private DevExpress.XtraLayout.LayoutControlItem itemComments;
    }
}

#pragma warning restore 1591
