namespace AldaVio.SettingsForm
{
    partial class ucDrawingsSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtDefBlkScale = new DevExpress.XtraEditors.SpinEdit();
            this.spinDimLineGap = new DevExpress.XtraEditors.SpinEdit();
            this.spinTerminalLeadGap = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Terminal_Lead_DimWLpGap = new DevExpress.XtraEditors.SpinEdit();
            this.colorTermLine = new DevExpress.XtraEditors.ColorEdit();
            this.colorJumperLine = new DevExpress.XtraEditors.ColorEdit();
            this.colorTermPanel = new DevExpress.XtraEditors.ColorEdit();
            this.spinTerminalLeadDimVTiltAng = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layTemperatureUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layTerminalLinesColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layJumperLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layTerminalPanelColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureTerminalLead = new System.Windows.Forms.PictureBox();
            this.pictureBoxDimLine = new System.Windows.Forms.PictureBox();
            this.pictureBoxDefBlockScale = new System.Windows.Forms.PictureBox();
            this.layTerminalLeadDimVTiltAng = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.layControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkManualTermNumLabelVQnty = new DevExpress.XtraEditors.CheckEdit();
            this.checkManualWireNumLabelVOffset = new DevExpress.XtraEditors.CheckEdit();
            this.layManualTermNumLabelVQnty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layManualWireNumLabelVOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkTerminalPanelNameInREF = new DevExpress.XtraEditors.CheckEdit();
            this.layTerminalPanelNameInREF = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDefBlkLineWidth = new DevExpress.XtraEditors.SpinEdit();
            this.layDefBlkLineWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTempUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layControl4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layControl10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.layControl5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkPlaceDimText = new DevExpress.XtraEditors.CheckEdit();
            this.layPlaceDimText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkManual_WireLandingDimVTiltAng = new DevExpress.XtraEditors.CheckEdit();
            this.layManual_WireLandingDimVTiltAng = new DevExpress.XtraLayout.LayoutControlItem();
            this.checManual_WireLandingDimHTiltAnglekEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layManual_WireLandingDimHTiltAng = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.layControl12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.layControl13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtManual_WireLandingDimVTiltAng = new DevExpress.XtraEditors.SpinEdit();
            this.txtManual_WireLandingDimHTiltAng = new DevExpress.XtraEditors.SpinEdit();
            this.layControl15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layControl16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefBlkScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDimLineGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalLeadGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Terminal_Lead_DimWLpGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTermLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorJumperLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTermPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalLeadDimVTiltAng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTemperatureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalLinesColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layJumperLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalPanelColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTerminalLead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefBlockScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalLeadDimVTiltAng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualTermNumLabelVQnty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualWireNumLabelVOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManualTermNumLabelVQnty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManualWireNumLabelVOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTerminalPanelNameInREF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalPanelNameInREF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefBlkLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDefBlkLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlaceDimText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPlaceDimText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManual_WireLandingDimVTiltAng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManual_WireLandingDimVTiltAng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checManual_WireLandingDimHTiltAnglekEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManual_WireLandingDimHTiltAng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_WireLandingDimVTiltAng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_WireLandingDimHTiltAng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl16)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtDefBlkScale);
            this.layoutControl1.Controls.Add(this.spinDimLineGap);
            this.layoutControl1.Controls.Add(this.spinTerminalLeadGap);
            this.layoutControl1.Controls.Add(this.spin_Terminal_Lead_DimWLpGap);
            this.layoutControl1.Controls.Add(this.colorTermLine);
            this.layoutControl1.Controls.Add(this.colorJumperLine);
            this.layoutControl1.Controls.Add(this.colorTermPanel);
            this.layoutControl1.Controls.Add(this.spinTerminalLeadDimVTiltAng);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.checkManualTermNumLabelVQnty);
            this.layoutControl1.Controls.Add(this.checkManualWireNumLabelVOffset);
            this.layoutControl1.Controls.Add(this.checkTerminalPanelNameInREF);
            this.layoutControl1.Controls.Add(this.spinDefBlkLineWidth);
            this.layoutControl1.Controls.Add(this.txtTempUnit);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.imageComboBoxEdit1);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.checkPlaceDimText);
            this.layoutControl1.Controls.Add(this.pictureTerminalLead);
            this.layoutControl1.Controls.Add(this.pictureBoxDimLine);
            this.layoutControl1.Controls.Add(this.pictureBoxDefBlockScale);
            this.layoutControl1.Controls.Add(this.checkManual_WireLandingDimVTiltAng);
            this.layoutControl1.Controls.Add(this.checkEdit4);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.pictureBox1);
            this.layoutControl1.Controls.Add(this.checManual_WireLandingDimHTiltAnglekEdit);
            this.layoutControl1.Controls.Add(this.txtManual_WireLandingDimVTiltAng);
            this.layoutControl1.Controls.Add(this.txtManual_WireLandingDimHTiltAng);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.root;
            this.layoutControl1.Size = new System.Drawing.Size(1653, 751);
            this.layoutControl1.TabIndex = 0;
            // 
            // root
            // 
            this.root.Name = "Root";
            // 
            // txtDefBlkScale
            // 
            this.txtDefBlkScale.Location = new System.Drawing.Point(151, 305);
            this.txtDefBlkScale.Name = "txtDefBlkScale";
            this.txtDefBlkScale.Properties.Mask.EditMask = "n3";
            this.txtDefBlkScale.Size = new System.Drawing.Size(181, 20);
            this.txtDefBlkScale.StyleController = this.layoutControl1;
            this.txtDefBlkScale.TabIndex = 46;
            // 
            // spinDimLineGap
            // 
            this.spinDimLineGap.Location = new System.Drawing.Point(151, 329);
            this.spinDimLineGap.Name = "spinDimLineGap";
            this.spinDimLineGap.Properties.Mask.EditMask = "n3";
            this.spinDimLineGap.Size = new System.Drawing.Size(181, 20);
            this.spinDimLineGap.StyleController = this.layoutControl1;
            this.spinDimLineGap.TabIndex = 37;
            // 
            // spinTerminalLeadGap
            // 
            this.spinTerminalLeadGap.Location = new System.Drawing.Point(151, 353);
            this.spinTerminalLeadGap.Name = "spinTerminalLeadGap";
            this.spinTerminalLeadGap.Properties.Mask.EditMask = "n3";
            this.spinTerminalLeadGap.Size = new System.Drawing.Size(181, 20);
            this.spinTerminalLeadGap.StyleController = this.layoutControl1;
            this.spinTerminalLeadGap.TabIndex = 38;
            // 
            // spin_Terminal_Lead_DimWLpGap
            // 
            this.spin_Terminal_Lead_DimWLpGap.Location = new System.Drawing.Point(151, 377);
            this.spin_Terminal_Lead_DimWLpGap.Name = "spin_Terminal_Lead_DimWLpGap";
            this.spin_Terminal_Lead_DimWLpGap.Properties.Mask.EditMask = "n3";
            this.spin_Terminal_Lead_DimWLpGap.Size = new System.Drawing.Size(181, 20);
            this.spin_Terminal_Lead_DimWLpGap.StyleController = this.layoutControl1;
            this.spin_Terminal_Lead_DimWLpGap.TabIndex = 39;
            // 
            // colorTermLine
            // 
            this.colorTermLine.EditValue = null;
            this.colorTermLine.Location = new System.Drawing.Point(151, 401);
            this.colorTermLine.Name = "colorTermLine";
            this.colorTermLine.Properties.AllowCustomColor = false;
            this.colorTermLine.Properties.ColorListStyle = DevExpress.XtraEditors.ColorPickStyle.Simple;
            this.colorTermLine.Properties.Popup += new System.EventHandler(this.colorTermLine_Properties_Popup);
            this.colorTermLine.Size = new System.Drawing.Size(88, 20);
            this.colorTermLine.StyleController = this.layoutControl1;
            this.colorTermLine.TabIndex = 40;
            // 
            // colorJumperLine
            // 
            this.colorJumperLine.EditValue = null;
            this.colorJumperLine.Location = new System.Drawing.Point(151, 425);
            this.colorJumperLine.Name = "colorJumperLine";
            this.colorJumperLine.Properties.AllowCustomColor = false;
            this.colorJumperLine.Properties.ColorListStyle = DevExpress.XtraEditors.ColorPickStyle.Simple;
            this.colorJumperLine.Properties.Popup += new System.EventHandler(this.colorJumperLine_Properties_Popup);
            this.colorJumperLine.Size = new System.Drawing.Size(88, 20);
            this.colorJumperLine.StyleController = this.layoutControl1;
            this.colorJumperLine.TabIndex = 41;
            // 
            // colorTermPanel
            // 
            this.colorTermPanel.EditValue = null;
            this.colorTermPanel.Location = new System.Drawing.Point(151, 425);
            this.colorTermPanel.Name = "colorTermPanel";
            this.colorTermPanel.Properties.AllowCustomColor = false;
            this.colorTermPanel.Properties.ColorListStyle = DevExpress.XtraEditors.ColorPickStyle.Simple;
            this.colorTermPanel.Properties.Popup += new System.EventHandler(this.colorTermPanel_Properties_Popup);
            this.colorTermPanel.Size = new System.Drawing.Size(88, 20);
            this.colorTermPanel.StyleController = this.layoutControl1;
            this.colorTermPanel.TabIndex = 42;
            // 
            // spinTerminalLeadDimVTiltAng
            // 
            this.spinTerminalLeadDimVTiltAng.Location = new System.Drawing.Point(151, 449);
            this.spinTerminalLeadDimVTiltAng.Name = "spinTerminalLeadDimVTiltAng";
            this.spinTerminalLeadDimVTiltAng.Properties.Mask.EditMask = "n3";
            this.spinTerminalLeadDimVTiltAng.Size = new System.Drawing.Size(181, 20);
            this.spinTerminalLeadDimVTiltAng.StyleController = this.layoutControl1;
            this.spinTerminalLeadDimVTiltAng.TabIndex = 47;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(1608, 10);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox1;
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(35, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 37;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // layTemperatureUnit
            // 
            this.layTemperatureUnit.Name = "layTemperatureUnit";
            // 
            // layTerminalLinesColor
            // 
            this.layTerminalLinesColor.Name = "layTerminalLinesColor";
            // 
            // layJumperLineColor
            // 
            this.layJumperLineColor.Name = "layJumperLineColor";
            // 
            // layTerminalPanelColor
            // 
            this.layTerminalPanelColor.Name = "layTerminalPanelColor";
            // 
            // layControl6
            // 
            this.layControl6.Name = "layControl6";
            // 
            // layControl7
            // 
            this.layControl7.Name = "layControl7";
            // 
            // pictureTerminalLead
            // 
            this.pictureTerminalLead.Name = "pictureTerminalLead";
            // 
            // pictureBoxDimLine
            // 
            this.pictureBoxDimLine.Name = "pictureBoxDimLine";
            // 
            // pictureBoxDefBlockScale
            // 
            this.pictureBoxDefBlockScale.Name = "pictureBoxDefBlockScale";
            // 
            // layTerminalLeadDimVTiltAng
            // 
            this.layTerminalLeadDimVTiltAng.Name = "layTerminalLeadDimVTiltAng";
            // 
            // layControl2
            // 
            this.layControl2.Name = "layControl2";
            // 
            // layControl3
            // 
            this.layControl3.Name = "layControl3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Location = new System.Drawing.Point(217, 329);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 73;
            // 
            // layControl1
            // 
            this.layControl1.Name = "layControl1";
            // 
            // checkManualTermNumLabelVQnty
            // 
            this.checkManualTermNumLabelVQnty.Location = new System.Drawing.Point(136, 63);
            this.checkManualTermNumLabelVQnty.Name = "checkManualTermNumLabelVQnty";
            this.checkManualTermNumLabelVQnty.Properties.Caption = "Manual set the terminal number label vertical quantity";
            this.checkManualTermNumLabelVQnty.Size = new System.Drawing.Size(439, 19);
            this.checkManualTermNumLabelVQnty.StyleController = this.layoutControl1;
            this.checkManualTermNumLabelVQnty.TabIndex = 3;
            // 
            // checkManualWireNumLabelVOffset
            // 
            this.checkManualWireNumLabelVOffset.Location = new System.Drawing.Point(136, 38);
            this.checkManualWireNumLabelVOffset.Name = "checkManualWireNumLabelVOffset";
            this.checkManualWireNumLabelVOffset.Properties.Caption = "Manual set the wire number label vertical offset";
            this.checkManualWireNumLabelVOffset.Size = new System.Drawing.Size(488, 19);
            this.checkManualWireNumLabelVOffset.StyleController = this.layoutControl1;
            this.checkManualWireNumLabelVOffset.TabIndex = 2;
            // 
            // layManualTermNumLabelVQnty
            // 
            this.layManualTermNumLabelVQnty.Name = "layManualTermNumLabelVQnty";
            // 
            // layManualWireNumLabelVOffset
            // 
            this.layManualWireNumLabelVOffset.Name = "layManualWireNumLabelVOffset";
            // 
            // checkTerminalPanelNameInREF
            // 
            this.checkTerminalPanelNameInREF.Name = "checkTerminalPanelNameInREF";
            this.checkTerminalPanelNameInREF.StyleController = this.layoutControl1;
            // 
            // layTerminalPanelNameInREF
            // 
            this.layTerminalPanelNameInREF.Name = "layTerminalPanelNameInREF";
            // 
            // spinDefBlkLineWidth
            // 
            this.spinDefBlkLineWidth.Location = new System.Drawing.Point(609, 39);
            this.spinDefBlkLineWidth.Name = "spinDefBlkLineWidth";
            this.spinDefBlkLineWidth.Properties.DisplayFormat.FormatString = "n3";
            this.spinDefBlkLineWidth.Properties.Mask.EditMask = "n3";
            this.spinDefBlkLineWidth.Size = new System.Drawing.Size(82, 20);
            this.spinDefBlkLineWidth.StyleController = this.layoutControl1;
            this.spinDefBlkLineWidth.TabIndex = 47;
            // 
            // layDefBlkLineWidth
            // 
            this.layDefBlkLineWidth.Name = "layDefBlkLineWidth";
            // 
            // layControl8
            // 
            this.layControl8.Name = "layControl8";
            // 
            // layControl9
            // 
            this.layControl9.Name = "layControl9";
            // 
            // txtTempUnit
            // 
            this.txtTempUnit.Location = new System.Drawing.Point(151, 87);
            this.txtTempUnit.Name = "txtTempUnit";
            this.txtTempUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTempUnit.Size = new System.Drawing.Size(181, 20);
            this.txtTempUnit.StyleController = this.layoutControl1;
            this.txtTempUnit.TabIndex = 49;
            // 
            // layControl4
            // 
            this.layControl4.Name = "layControl4";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.StyleController = this.layoutControl1;
            // 
            // layControl10
            // 
            this.layControl10.Name = "layControl10";
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.StyleController = this.layoutControl1;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.StyleController = this.layoutControl1;
            // 
            // layControl5
            // 
            this.layControl5.Name = "layControl5";
            // 
            // checkPlaceDimText
            // 
            this.checkPlaceDimText.Location = new System.Drawing.Point(136, 15);
            this.checkPlaceDimText.Name = "checkPlaceDimText";
            this.checkPlaceDimText.Properties.Caption = "Place dim the text after the dimension is generated.";
            this.checkPlaceDimText.Size = new System.Drawing.Size(461, 19);
            this.checkPlaceDimText.StyleController = this.layoutControl1;
            this.checkPlaceDimText.TabIndex = 51;
            // 
            // layPlaceDimText
            // 
            this.layPlaceDimText.Name = "layPlaceDimText";
            // 
            // layControl11
            // 
            this.layControl11.Name = "layControl11";
            // 
            // checkManual_WireLandingDimVTiltAng
            // 
            this.checkManual_WireLandingDimVTiltAng.Name = "checkManual_WireLandingDimVTiltAng";
            this.checkManual_WireLandingDimVTiltAng.StyleController = this.layoutControl1;
            // 
            // layManual_WireLandingDimVTiltAng
            // 
            this.layManual_WireLandingDimVTiltAng.Name = "layManual_WireLandingDimVTiltAng";
            // 
            // checManual_WireLandingDimHTiltAnglekEdit
            // 
            this.checManual_WireLandingDimHTiltAnglekEdit.Location = new System.Drawing.Point(110, 329);
            this.checManual_WireLandingDimHTiltAnglekEdit.Name = "checManual_WireLandingDimHTiltAnglekEdit";
            this.checManual_WireLandingDimHTiltAnglekEdit.Properties.Caption = "Manual set the Wire Landing dim Horizontal Tilt Angle.";
            this.checManual_WireLandingDimHTiltAnglekEdit.Size = new System.Drawing.Size(24, 19);
            this.checManual_WireLandingDimHTiltAnglekEdit.StyleController = this.layoutControl1;
            this.checManual_WireLandingDimHTiltAnglekEdit.TabIndex = 78;
            // 
            // layManual_WireLandingDimHTiltAng
            // 
            this.layManual_WireLandingDimHTiltAng.Name = "layManual_WireLandingDimHTiltAng";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.StyleController = this.layoutControl1;
            // 
            // layControl12
            // 
            this.layControl12.Name = "layControl12";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(110, 305);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Manual set the wire number label vertical offset";
            this.checkEdit5.Size = new System.Drawing.Size(24, 19);
            this.checkEdit5.StyleController = this.layoutControl1;
            this.checkEdit5.TabIndex = 71;
            // 
            // layControl13
            // 
            this.layControl13.Name = "layControl13";
            // 
            // layControl14
            // 
            this.layControl14.Name = "layControl14";
            // 
            // txtManual_WireLandingDimVTiltAng
            // 
            this.txtManual_WireLandingDimVTiltAng.Location = new System.Drawing.Point(151, 449);
            this.txtManual_WireLandingDimVTiltAng.Name = "txtManual_WireLandingDimVTiltAng";
            this.txtManual_WireLandingDimVTiltAng.Size = new System.Drawing.Size(181, 20);
            this.txtManual_WireLandingDimVTiltAng.StyleController = this.layoutControl1;
            this.txtManual_WireLandingDimVTiltAng.TabIndex = 95;
            // 
            // txtManual_WireLandingDimHTiltAng
            // 
            this.txtManual_WireLandingDimHTiltAng.Location = new System.Drawing.Point(151, 473);
            this.txtManual_WireLandingDimHTiltAng.Name = "txtManual_WireLandingDimHTiltAng";
            this.txtManual_WireLandingDimHTiltAng.Size = new System.Drawing.Size(209, 20);
            this.txtManual_WireLandingDimHTiltAng.StyleController = this.layoutControl1;
            this.txtManual_WireLandingDimHTiltAng.TabIndex = 97;
            // 
            // layControl15
            // 
            this.layControl15.Name = "layControl15";
            // 
            // layControl16
            // 
            this.layControl16.Name = "layControl16";
            // 
            // ucDrawingsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucDrawingsSettings";
            this.Size = new System.Drawing.Size(1653, 751);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefBlkScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDimLineGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalLeadGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Terminal_Lead_DimWLpGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTermLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorJumperLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTermPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalLeadDimVTiltAng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTemperatureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalLinesColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layJumperLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalPanelColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTerminalLead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDefBlockScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalLeadDimVTiltAng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualTermNumLabelVQnty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualWireNumLabelVOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManualTermNumLabelVQnty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManualWireNumLabelVOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTerminalPanelNameInREF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTerminalPanelNameInREF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefBlkLineWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDefBlkLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlaceDimText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layPlaceDimText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManual_WireLandingDimVTiltAng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManual_WireLandingDimVTiltAng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checManual_WireLandingDimHTiltAnglekEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layManual_WireLandingDimHTiltAng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_WireLandingDimVTiltAng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_WireLandingDimHTiltAng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layControl16)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup root;
        private DevExpress.XtraEditors.SpinEdit spin_Terminal_Lead_DimWLpGap;
        private DevExpress.XtraEditors.SpinEdit spinTerminalLeadGap;
        private DevExpress.XtraEditors.ColorEdit colorTermLine;
        private DevExpress.XtraEditors.ColorEdit colorJumperLine;
        private DevExpress.XtraEditors.ColorEdit colorTermPanel;
        private DevExpress.XtraEditors.SpinEdit spinTerminalLeadDimVTiltAng;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layTemperatureUnit;
        private DevExpress.XtraLayout.LayoutControlItem layTerminalLinesColor;
        private DevExpress.XtraLayout.LayoutControlItem layJumperLineColor;
        private DevExpress.XtraLayout.LayoutControlItem layTerminalPanelColor;
        private DevExpress.XtraLayout.LayoutControlItem layControl6;
        private DevExpress.XtraLayout.LayoutControlItem layControl7;
        private System.Windows.Forms.PictureBox pictureBoxDimLine;
        private System.Windows.Forms.PictureBox pictureTerminalLead;
        private System.Windows.Forms.PictureBox pictureBoxDefBlockScale;
        private DevExpress.XtraLayout.LayoutControlItem layTerminalLeadDimVTiltAng;
        private DevExpress.XtraLayout.LayoutControlItem layControl2;
        private DevExpress.XtraLayout.LayoutControlItem layControl3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layControl1;
        private DevExpress.XtraEditors.CheckEdit checkManualTermNumLabelVQnty;
        private DevExpress.XtraEditors.CheckEdit checkManualWireNumLabelVOffset;
        private DevExpress.XtraLayout.LayoutControlItem layManualTermNumLabelVQnty;
        private DevExpress.XtraLayout.LayoutControlItem layManualWireNumLabelVOffset;
        private DevExpress.XtraEditors.CheckEdit checkTerminalPanelNameInREF;
        private DevExpress.XtraLayout.LayoutControlItem layTerminalPanelNameInREF;
        private DevExpress.XtraEditors.SpinEdit spinDefBlkLineWidth;
        private DevExpress.XtraLayout.LayoutControlItem layDefBlkLineWidth;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layControl8;
        private DevExpress.XtraLayout.LayoutControlItem layControl9;
        private DevExpress.XtraEditors.ComboBoxEdit txtTempUnit;
        private DevExpress.XtraLayout.LayoutControlItem layControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layControl5;
        private DevExpress.XtraEditors.CheckEdit checkPlaceDimText;
        private DevExpress.XtraLayout.LayoutControlItem layPlaceDimText;
        private DevExpress.XtraEditors.SpinEdit txtDefBlkScale;
        private DevExpress.XtraLayout.LayoutControlItem layControl11;
        private DevExpress.XtraEditors.CheckEdit checkManual_WireLandingDimVTiltAng;
        private DevExpress.XtraLayout.LayoutControlItem layManual_WireLandingDimVTiltAng;
        private DevExpress.XtraEditors.CheckEdit checManual_WireLandingDimHTiltAnglekEdit;
        private DevExpress.XtraLayout.LayoutControlItem layManual_WireLandingDimHTiltAng;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraLayout.LayoutControlItem layControl12;
        private DevExpress.XtraEditors.SpinEdit spinDimLineGap;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layControl13;
        private DevExpress.XtraLayout.LayoutControlItem layControl14;
        private DevExpress.XtraEditors.SpinEdit txtManual_WireLandingDimVTiltAng;
        private DevExpress.XtraEditors.SpinEdit txtManual_WireLandingDimHTiltAng;
        private DevExpress.XtraLayout.LayoutControlItem layControl15;
        private DevExpress.XtraLayout.LayoutControlItem layControl16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
