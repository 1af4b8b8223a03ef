using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Core;

namespace AldaVio
{
    public partial class FormEditBase : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Field initializers such as barBtSave run before InitializeComponent.
        /// </summary>
        public FormEditBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in OnLoad and OnFormClosed. Setting it after load does not rebind the editors.
        /// </summary>
        public esEntityCollectionBase Collection
        {
            get
            {
                return _Collection;
            }
            set
            {
                _Collection = value;
            }
        }
        private esEntityCollectionBase _Collection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarSubItem charts;
        private System.Windows.Forms.ImageList imgLarge;
        internal DevExpress.XtraBars.BarSubItem fileCharts;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.BarButtonItem bbrNewHeaderButtonItem;
        private DevExpress.Utils.ImageCollection smNImageCollection;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem57;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemHeader4;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// The edit part of this class adds Save and Save and close to this group on load.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEdit;
        /// <summary>
        /// Named "ribbon" in the designer; barManager returns its Manager.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageTools;
        public DevExpress.XtraBars.BarButtonItem bbiTool1;
        public DevExpress.XtraBars.BarButtonItem bbiTool2;
        public DevExpress.XtraBars.BarButtonItem bbiTool3;
        public DevExpress.XtraBars.BarButtonItem bbiTool4;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFile;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        /// <summary>
        /// Starts with the caption "Status: Ready".
        /// </summary>
        public DevExpress.XtraBars.BarStaticItem StatusBarText;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditBase));
            this.smNImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.charts = new DevExpress.XtraBars.BarSubItem();
            this.fileCharts = new DevExpress.XtraBars.BarSubItem();
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbrNewHeaderButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHeader4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiTool1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTool4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.StatusBarText = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.smNImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // smNImageCollection
            // 
            this.smNImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smNImageCollection.ImageStream")));
            this.smNImageCollection.Images.SetKeyName(0, "thepluginsapp.com_icons_Simple_Style_accept-reply-all_256.png");
            this.smNImageCollection.Images.SetKeyName(1, "main-calendar.gif");
            this.smNImageCollection.Images.SetKeyName(2, "80ac2538e80cb2e30a4d207531e76d5f_s.png");
            this.smNImageCollection.Images.SetKeyName(3, "18.png");
            this.smNImageCollection.Images.SetKeyName(4, "thepluginsapp.com_icons_Simple_Style_edit_256.png");
            this.smNImageCollection.Images.SetKeyName(5, "thepluginsapp.com_icons_Simple_Style_minus_256.png");
            this.smNImageCollection.Images.SetKeyName(6, "thepluginsapp.com_icons_Simple_Style_plus_256.png");
            this.smNImageCollection.Images.SetKeyName(7, "thepluginsapp.com_icons_Simple_Style_download_256.png");
            this.smNImageCollection.Images.SetKeyName(8, "db16.png");
            this.smNImageCollection.Images.SetKeyName(9, "thepluginsapp.com_icons_Simple_Style_properties_256.png");
            this.smNImageCollection.Images.SetKeyName(10, "b80.png");
            this.smNImageCollection.Images.SetKeyName(11, "b59.png");
            this.smNImageCollection.Images.SetKeyName(12, "b61.png");
            this.smNImageCollection.Images.SetKeyName(13, "15 count_16x16.png");
            this.smNImageCollection.Images.SetKeyName(14, "thepluginsapp.com_icons_Simple_Style_file-text2_256.png");
            this.smNImageCollection.Images.SetKeyName(15, "Forward_tag_16x16.png");
            this.smNImageCollection.Images.SetKeyName(16, "Down_16x16.png");
            this.smNImageCollection.Images.SetKeyName(17, "16_05.png");
            this.smNImageCollection.Images.SetKeyName(18, "16_56.png");
            this.smNImageCollection.Images.SetKeyName(19, "Refresh2_16x16.png");
            this.smNImageCollection.Images.SetKeyName(20, "16_32.png");
            this.smNImageCollection.Images.SetKeyName(21, "16_30.png");
            this.smNImageCollection.Images.SetKeyName(22, "16_20.png");
            this.smNImageCollection.Images.SetKeyName(23, "16_39.png");
            this.smNImageCollection.Images.SetKeyName(24, "Menu_16x16.png");
            this.smNImageCollection.Images.SetKeyName(25, "16_42.png");
            this.smNImageCollection.Images.SetKeyName(26, "thepluginsapp.com_icons_Simple_Style_calculator_256.png");
            this.smNImageCollection.Images.SetKeyName(27, "Charts_16x16.png");
            this.smNImageCollection.Images.SetKeyName(28, "OfficeXPulls_16x16.png");
            this.smNImageCollection.Images.SetKeyName(29, "16_51.png");
            this.smNImageCollection.Images.SetKeyName(30, "others_16x16.png");
            this.smNImageCollection.Images.SetKeyName(31, "FileIcons_16x16.png");
            this.smNImageCollection.Images.SetKeyName(32, "PieChart_16x16.png");
            this.smNImageCollection.Images.SetKeyName(33, "ОТС16.png");
            // 
            // charts
            // 
            this.charts.Caption = "Charts";
            this.charts.Id = 4;
            this.charts.ImageOptions.ImageIndex = 27;
            this.charts.Name = "barCharts";
            // 
            // fileCharts
            // 
            this.fileCharts.Name = "fileCharts";
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "addrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(1, "editrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(2, "deleterecordHS.bmp");
            this.imgLarge.Images.SetKeyName(3, "firstrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(4, "priorrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(5, "nextrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(6, "lastrecordHS.bmp");
            this.imgLarge.Images.SetKeyName(7, "acceptHS.bmp");
            this.imgLarge.Images.SetKeyName(8, "cancelHS.bmp");
            this.imgLarge.Images.SetKeyName(9, "refreshHS.bmp");
            this.imgLarge.Images.SetKeyName(10, "helpHS.bmp");
            this.imgLarge.Images.SetKeyName(11, "queryHS.bmp");
            this.imgLarge.Images.SetKeyName(12, "2PartArrow.png");
            this.imgLarge.Images.SetKeyName(13, "125.png");
            this.imgLarge.Images.SetKeyName(14, "0032_leeward.64.png");
            this.imgLarge.Images.SetKeyName(15, "rad_exportTable_16.png");
            this.imgLarge.Images.SetKeyName(16, "mmh.png");
            this.imgLarge.Images.SetKeyName(17, "kbh.png");
            this.imgLarge.Images.SetKeyName(18, "thepluginsapp.com_icons_Simple_Style_edit_256.png");
            this.imgLarge.Images.SetKeyName(19, "");
            this.imgLarge.Images.SetKeyName(20, "ColumnType.png");
            this.imgLarge.Images.SetKeyName(21, "refresh.gif");
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.StatusBarText);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 100);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(569, 24);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Tools One";
            this.barButtonItem5.Id = 14;
            this.barButtonItem5.ImageOptions.ImageIndex = 10;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Tools Two";
            this.barButtonItem6.Id = 15;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // bbrNewHeaderButtonItem
            // 
            this.bbrNewHeaderButtonItem.Name = "bbrNewHeaderButtonItem";
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Name = "barButtonItem57";
            // 
            // barButtonItemHeader4
            // 
            this.barButtonItemHeader4.Name = "barButtonItemHeader4";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Images = this.smNImageCollection;
            this.ribbonControl1.LargeImages = this.imgLarge;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem5,
            this.barButtonItem6,
            this.bbiTool1,
            this.bbiTool2,
            this.bbiTool3,
            this.bbiTool4,
            this.StatusBarText,
            this.barButtonItem2,
            this.bbrNewHeaderButtonItem,
            this.barButtonItem57,
            this.barButtonItemHeader4});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbon";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonItem2);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.bbrNewHeaderButtonItem);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonItem57);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonItemHeader4);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFile});
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // ribbonPageGroupFile
            // 
            this.ribbonPageGroupFile.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroupFile.Name = "ribbonPageGroupFile";
            this.ribbonPageGroupFile.Text = "File";
            // 
            // ribbonPageGroupEdit
            // 
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroupEdit.Name = "ribbonPageGroupEdit";
            this.ribbonPageGroupEdit.Text = "Edit";
            // 
            // ribbonPageTools
            // 
            this.ribbonPageTools.ItemLinks.Add(this.bbiTool1);
            this.ribbonPageTools.ItemLinks.Add(this.bbiTool2);
            this.ribbonPageTools.ItemLinks.Add(this.bbiTool3);
            this.ribbonPageTools.ItemLinks.Add(this.bbiTool4);
            this.ribbonPageTools.Name = "ribbonPageTools";
            this.ribbonPageTools.Text = "Tools";
            // 
            // bbiTool1
            // 
            this.bbiTool1.Caption = "Tool One";
            this.bbiTool1.Id = 16;
            this.bbiTool1.ImageOptions.ImageIndex = 23;
            this.bbiTool1.Name = "bbiTool1";
            this.bbiTool1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTool1Click);
            // 
            // bbiTool2
            // 
            this.bbiTool2.Caption = "Tool Two";
            this.bbiTool2.Id = 17;
            this.bbiTool2.ImageOptions.ImageIndex = 24;
            this.bbiTool2.Name = "bbiTool2";
            this.bbiTool2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTool2Click);
            // 
            // bbiTool3
            // 
            this.bbiTool3.Caption = "Tool Three";
            this.bbiTool3.Id = 18;
            this.bbiTool3.ImageOptions.ImageIndex = 25;
            this.bbiTool3.Name = "bbiTool3";
            this.bbiTool3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTool3Click);
            // 
            // bbiTool4
            // 
            this.bbiTool4.Caption = "Tool Four";
            this.bbiTool4.Id = 19;
            this.bbiTool4.ImageOptions.ImageIndex = 30;
            this.bbiTool4.Name = "bbiTool4";
            this.bbiTool4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTool4Click);
            // 
            // ribbonPageFile
            // 
            this.ribbonPageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupEdit,
            this.ribbonPageTools});
            this.ribbonPageFile.Name = "ribbonPageFile";
            this.ribbonPageFile.Text = "File";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Close";
            this.barButtonItem7.Id = 29;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // StatusBarText
            // 
            this.StatusBarText.Caption = "Status: Ready";
            this.StatusBarText.Id = 30;
            this.StatusBarText.Name = "StatusBarText";
            // 
            // FormEditBase
            // 
            this.ClientSize = new System.Drawing.Size(569, 198);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "FormEditBase";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEditBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEditBase_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.smNImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        private void Collection_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        private void bbiToolFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing in the base; derived forms provide the saving.
        /// </summary>
        public virtual void DoSave()
        {
        }

        private void bbiToolSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void FormEditBase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Raised through base.OnFormClosed, after OnFormClosed has rejected any unsaved changes.
        /// </summary>
        private void FormEditBase_FormClosed(object sender, EventArgs e)
        {
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent wires this method directly to bbiTool1.ItemClick, so an override
        /// runs on every click. The same holds for Tool2 to Tool4.
        /// </summary>
        public virtual void OnTool1Click (object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnTool2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnTool3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        public virtual void OnTool4Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void ribbonMole_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnNewClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void ribbonDrawing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnRefreshClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnUndoClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        public virtual void OnDeleteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
