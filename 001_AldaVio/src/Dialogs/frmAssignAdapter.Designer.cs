using System;
using AldaVio;
using AldaVio.ES.Web.Common.DataObjects;
namespace AldaVio.Dialogs
{
    public partial class frmAssignAdapter
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbpltype;
        private DevExpress.XtraEditors.ComboBoxEdit cmbelementtype;
        private DevExpress.XtraEditors.CheckEdit chkIncludeinfeedEquiplist;
        private DevExpress.XtraEditors.ComboBoxEdit cmbparent;
        private DevExpress.XtraEditors.ComboBoxEdit cmbconnector;

        private DevExpress.XtraLayout.LayoutControlItem cmbpltypelayout;
        private DevExpress.XtraLayout.LayoutControlItem cmbelementtypelayout;
        private DevExpress.XtraLayout.LayoutControlItem checkBox2layout;
        private DevExpress.XtraLayout.LayoutControlItem comboBox2layout;
        private DevExpress.XtraLayout.LayoutControlItem comboBox1layout;
        private DevExpress.XtraLayout.LayoutControlItem btncancellayout;
        private DevExpress.XtraLayout.LayoutControlItem btnsavelayout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem comboBoxEdit2Layout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUsedAs;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmbpltype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbelementtype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIncludeinfeedEquiplist = new DevExpress.XtraEditors.CheckEdit();
            this.cmbparent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbconnector = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUsedAs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbpltypelayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbelementtypelayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkBox2layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBox2layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBox1layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.btncancellayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnsavelayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.comboBoxEdit2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbpltype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelementtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeinfeedEquiplist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbparent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbconnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsedAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbpltypelayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelementtypelayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancellayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsavelayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.cmbpltype);
            this.layoutControl1.Controls.Add(this.cmbelementtype);
            this.layoutControl1.Controls.Add(this.chkIncludeinfeedEquiplist);
            this.layoutControl1.Controls.Add(this.cmbparent);
            this.layoutControl1.Controls.Add(this.cmbconnector);
            this.layoutControl1.Controls.Add(this.cmbUsedAs);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(277, 217);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Location = new System.Drawing.Point(94, 192);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.btnCancel.Size = new System.Drawing.Size(57, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "ForAdvanced";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(33, 192);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.btnSave.Size = new System.Drawing.Size(57, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "ForAdvanced";
            // 
            // cmbpltype
            // 
            this.cmbpltype.Location = new System.Drawing.Point(104, 17);
            this.cmbpltype.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbpltype.Name = "cmbpltype";
            this.cmbpltype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbpltype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbpltype.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.cmbpltype.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbpltype.Size = new System.Drawing.Size(150, 20);
            this.cmbpltype.StyleController = this.layoutControl1;
            this.cmbpltype.TabIndex = 8;
            this.cmbpltype.SelectedIndexChanged += new System.EventHandler(this.cmbpltype_SelectedIndexChanged);
            // 
            // cmbelementtype
            // 
            this.cmbelementtype.Location = new System.Drawing.Point(104, 41);
            this.cmbelementtype.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbelementtype.Name = "cmbelementtype";
            this.cmbelementtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbelementtype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbelementtype.Properties.UseParentBackground = true;
            this.cmbelementtype.Size = new System.Drawing.Size(150, 20);
            this.cmbelementtype.StyleController = this.layoutControl1;
            this.cmbelementtype.TabIndex = 9;
            this.cmbelementtype.SelectedIndexChanged += new System.EventHandler(this.cmbelementtype_SelectedIndexChanged);
            // 
            // chkIncludeinfeedEquiplist
            // 
            this.chkIncludeinfeedEquiplist.EditValue = true;
            this.chkIncludeinfeedEquiplist.Location = new System.Drawing.Point(4, 169);
            this.chkIncludeinfeedEquiplist.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkIncludeinfeedEquiplist.Name = "chkIncludeinfeedEquiplist";
            this.chkIncludeinfeedEquiplist.Properties.AutoWidth = true;
            this.chkIncludeinfeedEquiplist.Properties.Caption = "Include into feed (Equipment list)";
            this.chkIncludeinfeedEquiplist.Size = new System.Drawing.Size(270, 19);
            this.chkIncludeinfeedEquiplist.StyleController = this.layoutControl1;
            this.chkIncludeinfeedEquiplist.TabIndex = 12;
            this.chkIncludeinfeedEquiplist.CheckedChanged += new System.EventHandler(this.chkIncludeinfeedEquiplist_CheckedChanged);
            // 
            // cmbparent
            // 
            this.cmbparent.Location = new System.Drawing.Point(104, 137);
            this.cmbparent.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbparent.Name = "cmbparent";
            this.cmbparent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbparent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbparent.Size = new System.Drawing.Size(150, 20);
            this.cmbparent.StyleController = this.layoutControl1;
            this.cmbparent.TabIndex = 10;
            this.cmbparent.SelectedIndexChanged += new System.EventHandler(this.cmbparent_SelectedIndexChanged);
            // 
            // cmbconnector
            // 
            this.cmbconnector.Location = new System.Drawing.Point(104, 113);
            this.cmbconnector.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbconnector.Name = "cmbconnector";
            this.cmbconnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbconnector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbconnector.Size = new System.Drawing.Size(150, 20);
            this.cmbconnector.StyleController = this.layoutControl1;
            this.cmbconnector.TabIndex = 11;
            this.cmbconnector.SelectedIndexChanged += new System.EventHandler(this.cmbconnector_SelectedIndexChanged);
            // 
            // cmbUsedAs
            // 
            this.cmbUsedAs.Location = new System.Drawing.Point(104, 89);
            this.cmbUsedAs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbUsedAs.Name = "cmbUsedAs";
            this.cmbUsedAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUsedAs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUsedAs.Size = new System.Drawing.Size(150, 20);
            this.cmbUsedAs.StyleController = this.layoutControl1;
            this.cmbUsedAs.TabIndex = 24;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cmbpltypelayout,
            this.cmbelementtypelayout,
            this.checkBox2layout,
            this.comboBox2layout,
            this.comboBox1layout,
            this.btncancellayout,
            this.btnsavelayout,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.simpleLabelItem1,
            this.comboBoxEdit2Layout,
            this.emptySpaceItem5});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(277, 217);
            this.Root.TextVisible = false;
            // 
            // cmbpltypelayout
            // 
            this.cmbpltypelayout.Control = this.cmbpltype;
            this.cmbpltypelayout.CustomizationFormText = "cmbpltypelayout";
            this.cmbpltypelayout.Location = new System.Drawing.Point(0, 15);
            this.cmbpltypelayout.Name = "cmbpltypelayout";
            this.cmbpltypelayout.Size = new System.Drawing.Size(246, 24);
            this.cmbpltypelayout.Text = "Polarity";
            this.cmbpltypelayout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.cmbpltypelayout.TextSize = new System.Drawing.Size(70, 13);
            // 
            // cmbelementtypelayout
            // 
            this.cmbelementtypelayout.Control = this.cmbelementtype;
            this.cmbelementtypelayout.CustomizationFormText = "cmbelementtypelayout";
            this.cmbelementtypelayout.Location = new System.Drawing.Point(0, 39);
            this.cmbelementtypelayout.Name = "cmbelementtypelayout";
            this.cmbelementtypelayout.Size = new System.Drawing.Size(246, 24);
            this.cmbelementtypelayout.Text = "Element type";
            this.cmbelementtypelayout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.cmbelementtypelayout.TextSize = new System.Drawing.Size(70, 13);
            // 
            // checkBox2layout
            // 
            this.checkBox2layout.Control = this.chkIncludeinfeedEquiplist;
            this.checkBox2layout.CustomizationFormText = "checkBox2layout";
            this.checkBox2layout.Location = new System.Drawing.Point(0, 167);
            this.checkBox2layout.Name = "checkBox2layout";
            this.checkBox2layout.Size = new System.Drawing.Size(274, 23);
            this.checkBox2layout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.checkBox2layout.TextSize = new System.Drawing.Size(0, 0);
            this.checkBox2layout.TextVisible = false;
            // 
            // comboBox2layout
            // 
            this.comboBox2layout.Control = this.cmbparent;
            this.comboBox2layout.CustomizationFormText = "comboBox2layout";
            this.comboBox2layout.Location = new System.Drawing.Point(0, 135);
            this.comboBox2layout.Name = "comboBox2layout";
            this.comboBox2layout.Size = new System.Drawing.Size(246, 24);
            this.comboBox2layout.Text = "Parent";
            this.comboBox2layout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.comboBox2layout.TextSize = new System.Drawing.Size(70, 13);
            // 
            // comboBox1layout
            // 
            this.comboBox1layout.Control = this.cmbconnector;
            this.comboBox1layout.CustomizationFormText = "comboBox1layout";
            this.comboBox1layout.Location = new System.Drawing.Point(0, 111);
            this.comboBox1layout.Name = "comboBox1layout";
            this.comboBox1layout.Size = new System.Drawing.Size(246, 24);
            this.comboBox1layout.Text = "Connector";
            this.comboBox1layout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.comboBox1layout.TextSize = new System.Drawing.Size(70, 13);
            // 
            // btncancellayout
            // 
            this.btncancellayout.Control = this.btnCancel;
            this.btncancellayout.CustomizationFormText = "btncancellayout";
            this.btncancellayout.Location = new System.Drawing.Point(90, 190);
            this.btncancellayout.Name = "btncancellayout";
            this.btncancellayout.Size = new System.Drawing.Size(61, 26);
            this.btncancellayout.TextSize = new System.Drawing.Size(0, 0);
            this.btncancellayout.TextVisible = false;
            // 
            // btnsavelayout
            // 
            this.btnsavelayout.Control = this.btnSave;
            this.btnsavelayout.CustomizationFormText = "btnsavelayout";
            this.btnsavelayout.Location = new System.Drawing.Point(29, 190);
            this.btnsavelayout.Name = "btnsavelayout";
            this.btnsavelayout.Size = new System.Drawing.Size(61, 26);
            this.btnsavelayout.TextSize = new System.Drawing.Size(0, 0);
            this.btnsavelayout.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(274, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(274, 1);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 63);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(274, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(246, 135);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(28, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "Here you can assign feed to element";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(274, 15);
            this.simpleLabelItem1.Text = "Here you can assign feed to element";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(239, 208);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // comboBoxEdit2Layout
            // 
            this.comboBoxEdit2Layout.Control = this.cmbUsedAs;
            this.comboBoxEdit2Layout.CustomizationFormText = "comboBoxeEdit2Layout";
            this.comboBoxEdit2Layout.Location = new System.Drawing.Point(0, 87);
            this.comboBoxEdit2Layout.Name = "comboBoxEdit2Layout";
            this.comboBoxEdit2Layout.Size = new System.Drawing.Size(246, 24);
            this.comboBoxEdit2Layout.Text = "Used as";
            this.comboBoxEdit2Layout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.comboBoxEdit2Layout.TextSize = new System.Drawing.Size(70, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(246, 39);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(28, 72);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmAssignAdapter
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(277, 217);
            this.Controls.Add(this.layoutControl1);
            this.MinimizeBox = false;
            this.Name = "frmAssignAdapter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assign Adapter";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbpltype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelementtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeinfeedEquiplist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbparent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbconnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsedAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbpltypelayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelementtypelayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox2layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancellayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsavelayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
