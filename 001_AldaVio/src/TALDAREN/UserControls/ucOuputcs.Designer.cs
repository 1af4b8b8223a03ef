using System;
using System.Collections.Generic;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using System.Drawing;
using VectorDraw.Geometry;
using System.Drawing.Drawing2D;
using AldaVio.SettingsForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using DevExpress.XtraPdfViewer;


namespace AldaVio.TALDAREN.UserControls
{
    public class ucOuputcs : UserControl, ISettingsControlPanel
    {
        private Workspace ws;

        private TALDARENSettings settings;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRootGroup;
        private DevExpress.XtraEditors.ButtonEdit wordSoftwareEdit;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem a3ColorItem;
        private DevExpress.XtraEditors.CheckEdit a3LargeColorCheck;
        private DevExpress.XtraEditors.ComboBoxEdit a3PrintTypeCombo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem a4ColorItem;
        private DevExpress.XtraLayout.LayoutControlItem kssDwgItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit a3ColorCheck;
        private DevExpress.XtraLayout.LayoutControlItem a3PrintTypeItem;
        private DevExpress.XtraEditors.CheckEdit a4ColorCheck;
        private DevExpress.XtraLayout.LayoutControlItem a3LargeColorItem;
        private DevExpress.XtraEditors.CheckEdit izDxfVectorDrawCheck;
        private DevExpress.XtraLayout.LayoutControlItem printPdfA3Item;
        private DevExpress.XtraEditors.TextEdit excelSpecFolderEdit;
        private DevExpress.XtraEditors.TextEdit pdfFolderEdit;
        private DevExpress.XtraLayout.LayoutControlItem excelSpecFolderItem;
        private DevExpress.XtraLayout.LayoutControlItem pdfItem;
        private DevExpress.XtraEditors.CheckEdit kssDwgCheck;
        private DevExpress.XtraEditors.ButtonEdit excelSpecEdit;
        private DevExpress.XtraEditors.ButtonEdit printerEdit;
        private DevExpress.XtraLayout.LayoutControlItem excelSpecItem;
        private DevExpress.XtraLayout.LayoutControlItem wordSoftwareItem;
        private DevExpress.XtraLayout.LayoutControlItem outputContentItem;
        private DevExpress.XtraEditors.CheckEdit kssDxfVectorDrawCheck;
        private DevExpress.XtraLayout.LayoutControlItem izDxfVectorDrawItem;
        private DevExpress.XtraEditors.ButtonEdit pdfEdit;
        private DevExpress.XtraEditors.CheckEdit izDwgCheck;
        private DevExpress.XtraLayout.LayoutControlItem izDwgItem;
        private DevExpress.XtraLayout.LayoutControlItem kssDxfVectorDrawItem;

        public ucOuputcs()
        {
            this.InitializeComponent();
        }

        public void SaveSettings(Workspace ws)
        {
            TALDARENUserSettings taldaRenUserSetting = ws.Settings.ProjectSettings.TALDARENUserSetting;
            settings.SpecificationColumnsParams = true;
            try
            {
                if (settings.LastChoiceOfOutputDoc == "1")
                {
                    settings.Output_CS_PdfWithCadColor = this.kssDxfVectorDrawItem.Visibility == LayoutVisibility.Always;
                }
                else
                {
                    settings.Output_CS_PdfWithCadColor = this.izDwgItem.Visibility == LayoutVisibility.Always;
                }
                settings.Output_CS_Printer = this.printerEdit.Text;
                settings.Output_CS_Pdf = this.pdfEdit.Text;
                settings.Output_CS_ExcelSpec = this.excelSpecEdit.Text;
                settings.Output_CS_Word = this.wordSoftwareEdit.Text;
                settings.Output_CS_A3CopyCount = Convert.ToInt32(this.a3ColorCheck.EditValue);
                settings.Output_CS_A4CopyCount = Convert.ToInt32(this.a4ColorCheck.EditValue);
                settings.Output_CS_IzPrintCopyCount = Convert.ToInt32(this.a3ColorCheck.EditValue);
                settings.Output_CS_PrintIzWithColorA4 = this.a3ColorCheck.Checked;
                settings.Output_CS_WordWithColorA4 = this.a4ColorCheck.Checked;
                settings.Output_CS_PrintPdfA3 = this.a3ColorCheck.Checked;
                settings.Output_CS_PrintPdfA3Type = this.a3PrintTypeCombo.SelectedIndex;
                settings.Output_CS_PdfWithEraseIzInnerPart = this.kssDwgCheck.Checked;
                settings.Output_CS_PrintAgainIzcbA3 = this.pdfItem.Visibility == LayoutVisibility.Always;
                settings.Output_CS_ExportExcelSpecFolder = this.excelSpecFolderEdit.Text;
                settings.Output_CS_ExportPDFFolder = this.pdfFolderEdit.Text;
                settings.Output_CS_KssDXF = this.kssDxfVectorDrawItem.Visibility == LayoutVisibility.Always;
                settings.Output_CS_KssDWG = this.kssDwgCheck.Enabled == true && this.kssDwgCheck.Checked == true;
                settings.Output_CS_IzDXF = this.izDwgItem.Visibility == LayoutVisibility.Always;
                settings.Output_CS_IzDWG = this.izDwgCheck.Enabled == true && this.izDwgCheck.Checked == true;
                settings.Output_CS_KssDXFVectorDraw = this.kssDxfVectorDrawCheck.Enabled == true && this.kssDxfVectorDrawCheck.Checked == true;
                settings.Output_CS_IzDXFVectorDraw = this.izDxfVectorDrawCheck.Enabled == true && this.izDxfVectorDrawCheck.Checked == true;
                TALDARENSettings.TempCSOutputFolder = ClsGlobal.GetTempDocFilePath("CableSheetOutput", "", "", "0", "", "Folder");
            }
            catch (Exception exception)
            {
            }
            ClsGlobal.OuterInstance.CreatOnnection(null, "KO_TALDAREN_CableSheetOutputFile_In");
        }

        public void GetSettings(Workspace ws)
        {
        }

        public void RestoreDefaults(Workspace ws)
        {
        }

        public void ShowHelp(Workspace ws)
        {
        }

        private void ExcelSpecFolderEdit_Click(object sender, EventArgs e)
        {
        }

        private void PdfFolderEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void ExcelSpecEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        private void PdfEdit_ButtonPressed(object sender, EventArgs e)
        {
        }

        private void PrinterEdit_ButtonClick(object sender, EventArgs e)
        {
        }

        private void WordSoftwareEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        private void A3ColorCheck_CheckedChanged(object sender, EventArgs e)
        {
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.excelSpecEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.wordSoftwareEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.excelSpecFolderEdit = new DevExpress.XtraEditors.TextEdit();
            this.pdfFolderEdit = new DevExpress.XtraEditors.TextEdit();
            this.pdfEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.izDwgCheck = new DevExpress.XtraEditors.CheckEdit();
            this.kssDwgCheck = new DevExpress.XtraEditors.CheckEdit();
            this.a3ColorCheck = new DevExpress.XtraEditors.CheckEdit();
            this.a4ColorCheck = new DevExpress.XtraEditors.CheckEdit();
            this.printerEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.a3PrintTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.a3LargeColorCheck = new DevExpress.XtraEditors.CheckEdit();
            this.kssDxfVectorDrawCheck = new DevExpress.XtraEditors.CheckEdit();
            this.izDxfVectorDrawCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.kssDwgItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.a4ColorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.a3ColorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.a3LargeColorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printPdfA3Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.a3PrintTypeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.excelSpecFolderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pdfItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.outputContentItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.izDxfVectorDrawItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wordSoftwareItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.excelSpecItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.izDwgItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.kssDxfVectorDrawItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordSoftwareEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecFolderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfFolderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDwgCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDwgCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3ColorCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a4ColorCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3PrintTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3LargeColorCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDxfVectorDrawCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDxfVectorDrawCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDwgItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a4ColorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3ColorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3LargeColorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPdfA3Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3PrintTypeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecFolderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputContentItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDxfVectorDrawItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordSoftwareItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDwgItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDxfVectorDrawItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.excelSpecEdit);
            this.layoutControl.Controls.Add(this.wordSoftwareEdit);
            this.layoutControl.Controls.Add(this.excelSpecFolderEdit);
            this.layoutControl.Controls.Add(this.pdfFolderEdit);
            this.layoutControl.Controls.Add(this.pdfEdit);
            this.layoutControl.Controls.Add(this.izDwgCheck);
            this.layoutControl.Controls.Add(this.kssDwgCheck);
            this.layoutControl.Controls.Add(this.a3ColorCheck);
            this.layoutControl.Controls.Add(this.a4ColorCheck);
            this.layoutControl.Controls.Add(this.printerEdit);
            this.layoutControl.Controls.Add(this.a3PrintTypeCombo);
            this.layoutControl.Controls.Add(this.a3LargeColorCheck);
            this.layoutControl.Controls.Add(this.kssDxfVectorDrawCheck);
            this.layoutControl.Controls.Add(this.izDxfVectorDrawCheck);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRootGroup;
            this.layoutControl.Size = new System.Drawing.Size(523, 369);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // excelSpecEdit
            // 
            this.excelSpecEdit.Location = new System.Drawing.Point(127, 90);
            this.excelSpecEdit.Name = "excelSpecEdit";
            this.excelSpecEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.excelSpecEdit.Properties.Mask.EditMask = "mask";
            this.excelSpecEdit.Size = new System.Drawing.Size(385, 22);
            this.excelSpecEdit.StyleController = this.layoutControl;
            this.excelSpecEdit.TabIndex = 24;
            this.excelSpecEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ExcelSpecEdit_ButtonPressed);
            // 
            // wordSoftwareEdit
            // 
            this.wordSoftwareEdit.Location = new System.Drawing.Point(127, 204);
            this.wordSoftwareEdit.Name = "wordSoftwareEdit";
            this.wordSoftwareEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wordSoftwareEdit.Properties.Mask.EditMask = "mask";
            this.wordSoftwareEdit.Size = new System.Drawing.Size(385, 22);
            this.wordSoftwareEdit.StyleController = this.layoutControl;
            this.wordSoftwareEdit.TabIndex = 23;
            this.wordSoftwareEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.WordSoftwareEdit_ButtonPressed);
            // 
            // excelSpecFolderEdit
            // 
            this.excelSpecFolderEdit.Location = new System.Drawing.Point(127, 176);
            this.excelSpecFolderEdit.Name = "excelSpecFolderEdit";
            this.excelSpecFolderEdit.Size = new System.Drawing.Size(385, 22);
            this.excelSpecFolderEdit.StyleController = this.layoutControl;
            this.excelSpecFolderEdit.TabIndex = 22;
            // 
            // pdfFolderEdit
            // 
            this.pdfFolderEdit.Location = new System.Drawing.Point(127, 148);
            this.pdfFolderEdit.Name = "pdfFolderEdit";
            this.pdfFolderEdit.Size = new System.Drawing.Size(385, 22);
            this.pdfFolderEdit.StyleController = this.layoutControl;
            this.pdfFolderEdit.TabIndex = 21;
            // 
            // pdfEdit
            // 
            this.pdfEdit.Location = new System.Drawing.Point(127, 62);
            this.pdfEdit.Name = "pdfEdit";
            this.pdfEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pdfEdit.Properties.Mask.EditMask = "mask";
            this.pdfEdit.Size = new System.Drawing.Size(385, 22);
            this.pdfEdit.StyleController = this.layoutControl;
            this.pdfEdit.TabIndex = 16;
            this.pdfEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PdfEdit_ButtonPressed);
            // 
            // izDwgCheck
            // 
            this.izDwgCheck.Location = new System.Drawing.Point(157, 257);
            this.izDwgCheck.Name = "izDwgCheck";
            this.izDwgCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.izDwgCheck.Properties.Caption = "转存DWG";
            this.izDwgCheck.Size = new System.Drawing.Size(130, 19);
            this.izDwgCheck.StyleController = this.layoutControl;
            this.izDwgCheck.TabIndex = 28;
            // 
            // kssDwgCheck
            // 
            this.kssDwgCheck.Location = new System.Drawing.Point(6, 257);
            this.kssDwgCheck.Name = "kssDwgCheck";
            this.kssDwgCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.kssDwgCheck.Properties.Caption = "转存DWG";
            this.kssDwgCheck.Size = new System.Drawing.Size(130, 19);
            this.kssDwgCheck.StyleController = this.layoutControl;
            this.kssDwgCheck.TabIndex = 27;
            // 
            // a3ColorCheck
            // 
            this.a3ColorCheck.Location = new System.Drawing.Point(128, 232);
            this.a3ColorCheck.Name = "a3ColorCheck";
            this.a3ColorCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.a3ColorCheck.Properties.Caption = "";
            this.a3ColorCheck.Size = new System.Drawing.Size(24, 19);
            this.a3ColorCheck.StyleController = this.layoutControl;
            this.a3ColorCheck.TabIndex = 17;
            this.a3ColorCheck.CheckedChanged += new System.EventHandler(this.A3ColorCheck_CheckedChanged);
            // 
            // a4ColorCheck
            // 
            this.a4ColorCheck.Location = new System.Drawing.Point(293, 232);
            this.a4ColorCheck.Name = "a4ColorCheck";
            this.a4ColorCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.a4ColorCheck.Properties.Caption = "";
            this.a4ColorCheck.Size = new System.Drawing.Size(24, 19);
            this.a4ColorCheck.StyleController = this.layoutControl;
            this.a4ColorCheck.TabIndex = 18;
            // 
            // printerEdit
            // 
            this.printerEdit.Location = new System.Drawing.Point(127, 118);
            this.printerEdit.Name = "printerEdit";
            this.printerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printerEdit.Size = new System.Drawing.Size(389, 22);
            this.printerEdit.StyleController = this.layoutControl;
            this.printerEdit.TabIndex = 20;
            this.printerEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrinterEdit_ButtonClick);
            // 
            // a3PrintTypeCombo
            // 
            this.a3PrintTypeCombo.Location = new System.Drawing.Point(127, 322);
            this.a3PrintTypeCombo.Name = "a3PrintTypeCombo";
            this.a3PrintTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.a3PrintTypeCombo.Properties.Items.AddRange(new object[] {
            "竖 中心剪",
            "竖 一半剪",
            "横 中心剪",
            "横 一半剪"});
            this.a3PrintTypeCombo.Size = new System.Drawing.Size(297, 22);
            this.a3PrintTypeCombo.StyleController = this.layoutControl;
            this.a3PrintTypeCombo.TabIndex = 26;
            // 
            // a3LargeColorCheck
            // 
            this.a3LargeColorCheck.Location = new System.Drawing.Point(128, 232);
            this.a3LargeColorCheck.Name = "a3LargeColorCheck";
            this.a3LargeColorCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.a3LargeColorCheck.Properties.Caption = "";
            this.a3LargeColorCheck.Size = new System.Drawing.Size(24, 19);
            this.a3LargeColorCheck.StyleController = this.layoutControl;
            this.a3LargeColorCheck.TabIndex = 29;
            // 
            // kssDxfVectorDrawCheck
            // 
            this.kssDxfVectorDrawCheck.Location = new System.Drawing.Point(157, 257);
            this.kssDxfVectorDrawCheck.Name = "kssDxfVectorDrawCheck";
            this.kssDxfVectorDrawCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.kssDxfVectorDrawCheck.Properties.Caption = "DXF用VectorDraw";
            this.kssDxfVectorDrawCheck.Size = new System.Drawing.Size(130, 19);
            this.kssDxfVectorDrawCheck.StyleController = this.layoutControl;
            this.kssDxfVectorDrawCheck.TabIndex = 31;
            // 
            // izDxfVectorDrawCheck
            // 
            this.izDxfVectorDrawCheck.Location = new System.Drawing.Point(6, 257);
            this.izDxfVectorDrawCheck.Name = "izDxfVectorDrawCheck";
            this.izDxfVectorDrawCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.izDxfVectorDrawCheck.Properties.Caption = "DXF用VectorDraw";
            this.izDxfVectorDrawCheck.Size = new System.Drawing.Size(130, 19);
            this.izDxfVectorDrawCheck.StyleController = this.layoutControl;
            this.izDxfVectorDrawCheck.TabIndex = 30;
            // 
            // layoutRootGroup
            // 
            this.layoutRootGroup.CustomizationFormText = "Root";
            this.layoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.kssDwgItem,
            this.emptySpaceItem1,
            this.a4ColorItem,
            this.a3ColorItem,
            this.emptySpaceItem4,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.a3LargeColorItem,
            this.printPdfA3Item,
            this.a3PrintTypeItem,
            this.excelSpecFolderItem,
            this.pdfItem,
            this.outputContentItem,
            this.izDxfVectorDrawItem,
            this.wordSoftwareItem,
            this.excelSpecItem,
            this.izDwgItem,
            this.kssDxfVectorDrawItem});
            this.layoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutRootGroup.Name = "Root";
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.RowDefinitions.Add(new DevExpress.XtraLayout.RowDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.ColumnDefinitions.Add(new DevExpress.XtraLayout.ColumnDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.ColumnDefinitions.Add(new DevExpress.XtraLayout.ColumnDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.ColumnDefinitions.Add(new DevExpress.XtraLayout.ColumnDefinition());
            this.layoutRootGroup.OptionsTableLayoutGroup.ColumnDefinitions.Add(new DevExpress.XtraLayout.ColumnDefinition());
            this.layoutRootGroup.Owner = this.layoutControl;
            this.layoutRootGroup.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(149, 267);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(4, 4);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(285, 267);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(4, 4);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // kssDwgItem
            // 
            this.kssDwgItem.Control = this.kssDwgCheck;
            this.kssDwgItem.CustomizationFormText = "转存DXF";
            this.kssDwgItem.Location = new System.Drawing.Point(0, 150);
            this.kssDwgItem.Name = "kssDwgItem";
            this.kssDwgItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.kssDwgItem.OptionsTableLayoutItem.RowIndex = 5;
            this.kssDwgItem.Size = new System.Drawing.Size(149, 25);
            this.kssDwgItem.Text = "kssDwgItem";
            this.kssDwgItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.kssDwgItem.TextSize = new System.Drawing.Size(250, 18);
            this.kssDwgItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 267);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(4, 4);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(4, 4);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // a4ColorItem
            // 
            this.a4ColorItem.Control = this.a4ColorCheck;
            this.a4ColorItem.CustomizationFormText = "A4全图彩色打印";
            this.a4ColorItem.Location = new System.Drawing.Point(165, 220);
            this.a4ColorItem.Name = "a4ColorItem";
            this.a4ColorItem.OptionsTableLayoutItem.ColumnIndex = 2;
            this.a4ColorItem.OptionsTableLayoutItem.RowIndex = 3;
            this.a4ColorItem.Size = new System.Drawing.Size(358, 25);
            this.a4ColorItem.Text = "a4ColorItem";
            this.a4ColorItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.a4ColorItem.TextSize = new System.Drawing.Size(0, 0);
            this.a4ColorItem.TextVisible = false;
            // 
            // a3ColorItem
            // 
            this.a3ColorItem.Control = this.a3ColorCheck;
            this.a3ColorItem.CustomizationFormText = "A3小纸彩色打印";
            this.a3ColorItem.Location = new System.Drawing.Point(0, 220);
            this.a3ColorItem.Name = "a3ColorItem";
            this.a3ColorItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.a3ColorItem.OptionsTableLayoutItem.RowIndex = 3;
            this.a3ColorItem.Size = new System.Drawing.Size(164, 25);
            this.a3ColorItem.Text = "a3ColorItem";
            this.a3ColorItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.a3ColorItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(4, 1);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(4, 1);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItem4.OptionsTableLayoutItem.RowIndex = 2;
            this.emptySpaceItem4.Size = new System.Drawing.Size(4, 1);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = " ";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 244);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(165, 23);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(165, 23);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.OptionsTableLayoutItem.RowIndex = 4;
            this.simpleLabelItem1.Size = new System.Drawing.Size(165, 23);
            this.simpleLabelItem1.Text = " ";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(28, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.CustomizationFormText = " ";
            this.simpleLabelItem2.Location = new System.Drawing.Point(285, 252);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(0, 15);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(90, 15);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.OptionsTableLayoutItem.RowIndex = 6;
            this.simpleLabelItem2.Size = new System.Drawing.Size(238, 15);
            this.simpleLabelItem2.Text = " ";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(28, 14);
            // 
            // a3LargeColorItem
            // 
            this.a3LargeColorItem.Control = this.a3LargeColorCheck;
            this.a3LargeColorItem.CustomizationFormText = "A3大纸彩色打印";
            this.a3LargeColorItem.Location = new System.Drawing.Point(0, 220);
            this.a3LargeColorItem.Name = "a3LargeColorItem";
            this.a3LargeColorItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.a3LargeColorItem.OptionsTableLayoutItem.RowIndex = 3;
            this.a3LargeColorItem.Size = new System.Drawing.Size(164, 25);
            this.a3LargeColorItem.Text = "a3LargeColorItem";
            this.a3LargeColorItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.a3LargeColorItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // printPdfA3Item
            // 
            this.printPdfA3Item.Control = this.a3ColorCheck;
            this.printPdfA3Item.CustomizationFormText = "出A3或A4图纸";
            this.printPdfA3Item.Location = new System.Drawing.Point(0, 220);
            this.printPdfA3Item.Name = "printPdfA3Item";
            this.printPdfA3Item.OptionsTableLayoutItem.ColumnIndex = 1;
            this.printPdfA3Item.OptionsTableLayoutItem.RowIndex = 3;
            this.printPdfA3Item.Size = new System.Drawing.Size(164, 25);
            this.printPdfA3Item.Text = "printPdfA3Item";
            this.printPdfA3Item.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.printPdfA3Item.TextSize = new System.Drawing.Size(100, 18);
            // 
            // a3PrintTypeItem
            // 
            this.a3PrintTypeItem.Control = this.a3PrintTypeCombo;
            this.a3PrintTypeItem.CustomizationFormText = "A3图纸打印类型";
            this.a3PrintTypeItem.Location = new System.Drawing.Point(0, 310);
            this.a3PrintTypeItem.Name = "a3PrintTypeItem";
            this.a3PrintTypeItem.OptionsTableLayoutItem.ColumnSpan = 3;
            this.a3PrintTypeItem.OptionsTableLayoutItem.RowIndex = 7;
            this.a3PrintTypeItem.Size = new System.Drawing.Size(423, 26);
            this.a3PrintTypeItem.Text = "a3PrintTypeItem";
            this.a3PrintTypeItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.a3PrintTypeItem.TextSize = new System.Drawing.Size(196, 18);
            // 
            // excelSpecFolderItem
            // 
            this.excelSpecFolderItem.Control = this.excelSpecFolderEdit;
            this.excelSpecFolderItem.CustomizationFormText = "导出整表文件夹";
            this.excelSpecFolderItem.Location = new System.Drawing.Point(0, 164);
            this.excelSpecFolderItem.Name = "excelSpecFolderItem";
            this.excelSpecFolderItem.OptionsTableLayoutItem.ColumnSpan = 3;
            this.excelSpecFolderItem.OptionsTableLayoutItem.RowIndex = 2;
            this.excelSpecFolderItem.Size = new System.Drawing.Size(523, 28);
            this.excelSpecFolderItem.Text = "excelSpecFolderItem";
            this.excelSpecFolderItem.TextSize = new System.Drawing.Size(110, 14);
            // 
            // pdfItem
            // 
            this.pdfItem.Control = this.pdfEdit;
            this.pdfItem.CustomizationFormText = "打印图纸机";
            this.pdfItem.Location = new System.Drawing.Point(0, 48);
            this.pdfItem.Name = "pdfItem";
            this.pdfItem.OptionsTableLayoutItem.ColumnSpan = 3;
            this.pdfItem.Size = new System.Drawing.Size(523, 28);
            this.pdfItem.Text = "pdfItem";
            this.pdfItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.pdfItem.TextSize = new System.Drawing.Size(110, 18);
            // 
            // outputContentItem
            // 
            this.outputContentItem.CustomizationFormText = "输出内容";
            this.outputContentItem.Location = new System.Drawing.Point(0, 0);
            this.outputContentItem.Name = "outputContentItem";
            this.outputContentItem.Size = new System.Drawing.Size(524, 34);
            this.outputContentItem.Text = "outputContentItem";
            this.outputContentItem.AllowHotTrack = false;
            this.outputContentItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.outputContentItem.TextSize = new System.Drawing.Size(503, 18);
            this.outputContentItem.TextVisible = false;
            // 
            // izDxfVectorDrawItem
            // 
            this.izDxfVectorDrawItem.Control = this.izDxfVectorDrawCheck;
            this.izDxfVectorDrawItem.CustomizationFormText = "转存DXF";
            this.izDxfVectorDrawItem.Location = new System.Drawing.Point(0, 245);
            this.izDxfVectorDrawItem.Name = "izDxfVectorDrawItem";
            this.izDxfVectorDrawItem.OptionsTableLayoutItem.ColumnIndex = 2;
            this.izDxfVectorDrawItem.OptionsTableLayoutItem.RowIndex = 5;
            this.izDxfVectorDrawItem.Size = new System.Drawing.Size(136, 25);
            this.izDxfVectorDrawItem.Text = "izDxfVectorDrawItem";
            this.izDxfVectorDrawItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.izDxfVectorDrawItem.TextSize = new System.Drawing.Size(250, 18);
            this.izDxfVectorDrawItem.TextVisible = false;
            // 
            // wordSoftwareItem
            // 
            this.wordSoftwareItem.Control = this.wordSoftwareEdit;
            this.wordSoftwareItem.CustomizationFormText = "输出此类文档";
            this.wordSoftwareItem.Location = new System.Drawing.Point(0, 192);
            this.wordSoftwareItem.Name = "wordSoftwareItem";
            this.wordSoftwareItem.OptionsTableLayoutItem.ColumnSpan = 3;
            this.wordSoftwareItem.OptionsTableLayoutItem.RowIndex = 5;
            this.wordSoftwareItem.Size = new System.Drawing.Size(523, 28);
            this.wordSoftwareItem.Text = "wordSoftwareItem";
            this.wordSoftwareItem.TextSize = new System.Drawing.Size(110, 18);
            // 
            // excelSpecItem
            // 
            this.excelSpecItem.Control = this.excelSpecEdit;
            this.excelSpecItem.CustomizationFormText = "导出整表文件为";
            this.excelSpecItem.Location = new System.Drawing.Point(0, 76);
            this.excelSpecItem.Name = "excelSpecItem";
            this.excelSpecItem.OptionsTableLayoutItem.ColumnSpan = 3;
            this.excelSpecItem.OptionsTableLayoutItem.RowIndex = 1;
            this.excelSpecItem.Size = new System.Drawing.Size(523, 28);
            this.excelSpecItem.Text = "excelSpecItem";
            this.excelSpecItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.excelSpecItem.TextSize = new System.Drawing.Size(110, 18);
            // 
            // izDwgItem
            // 
            this.izDwgItem.Control = this.izDwgCheck;
            this.izDwgItem.CustomizationFormText = "转存DXF";
            this.izDwgItem.Location = new System.Drawing.Point(149, 245);
            this.izDwgItem.Name = "izDwgItem";
            this.izDwgItem.OptionsTableLayoutItem.ColumnIndex = 3;
            this.izDwgItem.OptionsTableLayoutItem.RowIndex = 5;
            this.izDwgItem.Size = new System.Drawing.Size(136, 25);
            this.izDwgItem.Text = "izDwgItem";
            this.izDwgItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.izDwgItem.TextSize = new System.Drawing.Size(250, 18);
            this.izDwgItem.TextVisible = false;
            // 
            // kssDxfVectorDrawItem
            // 
            this.kssDxfVectorDrawItem.Control = this.kssDxfVectorDrawCheck;
            this.kssDxfVectorDrawItem.CustomizationFormText = "转存DXF";
            this.kssDxfVectorDrawItem.Location = new System.Drawing.Point(149, 245);
            this.kssDxfVectorDrawItem.Name = "kssDxfVectorDrawItem";
            this.kssDxfVectorDrawItem.OptionsTableLayoutItem.ColumnIndex = 3;
            this.kssDxfVectorDrawItem.OptionsTableLayoutItem.RowIndex = 0;
            this.kssDxfVectorDrawItem.Size = new System.Drawing.Size(4, 25);
            this.kssDxfVectorDrawItem.Text = "kssDxfVectorDrawItem";
            this.kssDxfVectorDrawItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.kssDxfVectorDrawItem.TextSize = new System.Drawing.Size(250, 18);
            this.kssDxfVectorDrawItem.TextVisible = false;
            // 
            // ucOuputcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.layoutControl);
            this.Name = "ucOuputcs";
            this.Size = new System.Drawing.Size(523, 369);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordSoftwareEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecFolderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfFolderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDwgCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDwgCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3ColorCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a4ColorCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3PrintTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3LargeColorCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDxfVectorDrawCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDxfVectorDrawCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDwgItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a4ColorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3ColorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3LargeColorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPdfA3Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3PrintTypeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecFolderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputContentItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDxfVectorDrawItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordSoftwareItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSpecItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.izDwgItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kssDxfVectorDrawItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
