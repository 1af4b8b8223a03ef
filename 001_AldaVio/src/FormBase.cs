using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using System.Security;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid;
namespace AldaVio
{
    using global::AldaVio.Interfaces;

    public partial class FormBase : DevExpress.XtraBars.Ribbon.RibbonForm, IRibbonControlForm
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarSubItem subItemSnap;
        public DevExpress.XtraBars.BarButtonItem bbiFindAndReplace;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public System.Windows.Forms.ImageList imageList1;
        public DevExpress.Utils.ImageCollection imageCollection2;
        public BarStaticItem StatusBarText;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarEditItem barEditItem1;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.BarButtonItem bbiTool1;
        public DevExpress.XtraBars.BarButtonItem bbiTool2;
        public DevExpress.XtraBars.BarButtonItem bbiTool3;
        public DevExpress.XtraBars.BarButtonItem bbiTool4;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private BarButtonItem bbiExportTEXT;
        private BarButtonItem bbiExportHTML;
        private BarButtonItem bbiExportXML;
        private BarButtonItem bbiExportXLS;
        public BarButtonItem bbSave;
        public BarButtonItem bbExit;
        public BarButtonItem bbUndo;
        public BarButtonItem bbRefresh;
        public BarButtonItem bbPrint;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEdit;
        public DevExpress.XtraBars.BarButtonItem bbiNew;
        public DevExpress.XtraBars.BarButtonItem bbiOpen;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        public DevExpress.XtraBars.BarSubItem bbEdit;
        private BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFile;
        public BarButtonItem bbiDeleteSelectedRows;

        DevExpress.XtraBars.Ribbon.ApplicationMenu ribbonPageGroup1;
        DevExpress.XtraBars.Ribbon.ApplicationMenu ribbonPageGroup2;
        DevExpress.XtraBars.Ribbon.ApplicationMenu ribbonPageGroup3;
        #endregion

        /// <summary>
        /// The constructor does not call InitializeComponent.
        /// </summary>
        public FormBase()
        { }

        /// <summary>
        /// The private ribbon handlers forward to public virtual methods, so derived forms change
        /// behaviour by overriding and leave the designer wiring alone.
        /// </summary>
        private void bbiFindAndReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnFindAndReplaceClick(sender, e);
        }


        #region IRibbonControlForm Members
        /// <summary>
        /// Does nothing here; derived forms override it.
        /// </summary>
        public virtual void OnFindAndReplaceClick(object sender, ItemClickEventArgs e)
        { }
        #endregion

        private void bbiTool1_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool1Click(sender, e);
        }

        private void bbiTool2_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool2Click(sender, e);
        }

        private void bbiTool3_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool3Click(sender, e);
        }

        private void bbiTool4_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnTool4Click(sender, e);
        }

        #region IRibbonControlForm Members
        public virtual void OnTool1Click(object sender, ItemClickEventArgs e)
        { }
        public virtual void OnTool2Click(object sender, ItemClickEventArgs e)
        { }
        public virtual void OnTool3Click(object sender, ItemClickEventArgs e)
        { }
        public virtual void OnTool4Click(object sender, ItemClickEventArgs e)
        { }

        #endregion
        private void bbUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbiDeleteSelectedRows_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #region IRibbonControlForm Members
        /// <summary>
        /// Unlike the other handlers, this one is itself virtual, so an override replaces the
        /// handler directly.
        /// </summary>
        public virtual void bbiExportXLS_ItemClick(object sender, ItemClickEventArgs e)
        { }
        #endregion


        #region ExportAndPrintFunctions
        public virtual void OnExportTextClick(object sender, ItemClickEventArgs e)
        { }

        public virtual void OnExportXMLClick(object sender, ItemClickEventArgs e)
        { }

        public virtual void OnExportHTMLClick(object sender, ItemClickEventArgs e)
        { }

        public virtual void OnExportXLSClick(object sender, ItemClickEventArgs e)
        { }
        #endregion

        #region DeleteSelectedFunctions
        public virtual void OnDeleteSelectedRowsClick(object sender, ItemClickEventArgs e)
        { }
        #endregion DeleteSelectedFunctions

        #region Print
        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OnPrintClick always receives the form as sender, not the clicked item.
        /// </summary>
        private void BarButtonPrintClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnPrintClick(this, e);
        }

        public virtual void OnPrintClick(object sender, ItemClickEventArgs e)
        { }

        private void BarButtonPrintShortcutClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        #region IRibbonControlForm Members

        /// <summary>
        /// The ribbon is reached only through IRibbonControlForm. The form itself exposes it as
        /// ribbonControl1.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonControl IRibbonControlForm.RibbonControl
        {
            get { return ribbonControl1; }
        }

        /// <summary>
        /// Not virtual, so every derived form reports "FormAllReports" unless it re-implements the
        /// interface.
        /// </summary>
        string IRibbonControlForm.FormName
        { get { return "FormAllReports"; } }

        #endregion

        #region Additional Methods

        /// <summary>
        /// components is null when no designer container was made, so it is disposed only when
        /// present.
        /// </summary>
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
        }
        #endregion
    }
}
