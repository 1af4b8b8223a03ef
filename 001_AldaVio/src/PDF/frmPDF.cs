using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using DevExpress.XtraPdfViewer.Bars;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid;
using VectorDraw.Serialize;
using VectorDraw.Actions;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraTabbedMdi;
using AldaVio.Data;
using AldaVio.Office;
using AldaVio.Interfaces;
using AldaVio.ExceptionsAndLogging;
using DevExpress.Utils;
using DevExpress.XtraDialogs;
using System.Drawing;
using AldaVio.FolderSync;

namespace AldaVio.PDF
{
    /// <summary>
    /// Shows a PDF in the viewer. It is read-only by default, which hides the ribbon when the form
    /// loads.
    /// </summary>
    public class frmPDF : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Members
        private Workspace ws;

        private string fileName;
        private string lastError;
        private ProjectFile.DAL.Drawings pdfDrawing;
        private bool thisfileLoaded;
        private bool readOnly;
        #endregion

        #region Designer members
        private System.ComponentModel.IContainer components;
        private PdfViewer pdfViewer1;
        private PdfBarController pdfBarController1;
        private PdfFileOpenBarItem pdfFileOpenBarItem1;
        private PdfFilePrintBarItem pdfFilePrintBarItem1;
        private PdfPreviousPageBarItem pdfPreviousPageBarItem1;
        private PdfNextPageBarItem pdfNextPageBarItem1;
        private PdfFindTextBarItem pdfFindTextBarItem1;
        private PdfZoomOutBarItem pdfZoomOutBarItem1;
        private PdfZoomInBarItem pdfZoomInBarItem1;
        private PdfExactZoomListBarSubItem pdfExactZoomListBarSubItem1;
        private PdfZoom10CheckItem pdfZoom10CheckItem1;
        private PdfZoom25CheckItem pdfZoom25CheckItem1;
        private PdfZoom50CheckItem pdfZoom50CheckItem1;
        private PdfZoom75CheckItem pdfZoom75CheckItem1;
        private PdfZoom100CheckItem pdfZoom100CheckItem1;
        private PdfZoom125CheckItem pdfZoom125CheckItem1;
        private PdfZoom150CheckItem pdfZoom150CheckItem1;
        private PdfZoom200CheckItem pdfZoom200CheckItem1;
        private PdfZoom400CheckItem pdfZoom400CheckItem1;
        private PdfZoom500CheckItem pdfZoom500CheckItem1;
        private PdfSetActualSizeZoomModeCheckItem pdfSetActualSizeZoomModeCheckItem1;
        private PdfSetPageLevelZoomModeCheckItem pdfSetPageLevelZoomModeCheckItem1;
        private PdfSetFitWidthZoomModeCheckItem pdfSetFitWidthZoomModeCheckItem1;
        private PdfSetFitVisibleZoomModeCheckItem pdfSetFitVisibleZoomModeCheckItem1;
        private RibbonControl ribbonControl1;
        private PdfRibbonPage pdfRibbonPage1;
        private PdfFileRibbonPageGroup pdfFileRibbonPageGroup1;
        private PdfNavigationRibbonPageGroup pdfNavigationRibbonPageGroup1;
        private PdfZoomRibbonPageGroup pdfZoomRibbonPageGroup1;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem btnInspect;
        #endregion

        #region Constructors
        public frmPDF(Workspace ws)
        {            
            InitializeComponent();
            #region " A PDF viewer control, containing all UI components which allow printing, or data or text extracting and searching. "
            // Keeps fileName and the loaded flag in step when a document is opened from the
            // viewer's own open button, not only through OpenPDF.
            pdfViewer1.DocumentChanged += pdfViewer1_DocumentChanged;
            #endregion

            this.ws = ws;
            thisfileLoaded = false;
            readOnly = true;
            // The Inspect item stays in the application menu but is never shown.
            this.btnInspect.Visibility = BarItemVisibility.Never;
            // Captions come from the language manager, so they follow the workspace's language.
            pdfRibbonPage1.Text = ws.LanguageManager.GetString("mnuTapeDrawing");
            applicationMenu1.Text = ws.LanguageManager.GetString("ptrMenu");
        }
        #endregion

        public string LastError { get => lastError; set => lastError = value; }

        #region FileName
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        #endregion

        #region DrawingsItem
        public ProjectFile.DAL.Drawings DrawingsItem
        {
            get { return pdfDrawing; }
            set { pdfDrawing = value; }
        }
        #endregion

        #region IsReadOnly
        public bool IsReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        #endregion

        private bool FileLoaded
        {
            get { return thisfileLoaded; }
            set { thisfileLoaded = value; }
        }

        #region OnHelpRequested
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // A null path passes this check, and File.Exists returns false for it, so the
            // not-found message is used.
            if (Settings.HelpFilePath != "")
            {
                if (File.Exists(Settings.HelpFilePath))
                {
                    Help.ShowHelp(this, Settings.HelpFilePath, HelpNavigator.TableOfContents, "html/Pdf/Tape_Drawings.htm");
                }
                else
                {
                    VectorDraw.Professional.Dialogs.vdMessageBox mbox = new VectorDraw.Professional.Dialogs.vdMessageBox("Could not find the helpfile:\n" + Settings.HelpFilePath + "\nSet the correct file in Settings\\Help", "Error", VectorDraw.Professional.Dialogs.MessageBoxButtons.OK, MessageBoxIcon.Error, 0, true);
                }
            }
            else
            {
                VectorDraw.Professional.Dialogs.vdMessageBox mbox = new VectorDraw.Professional.Dialogs.vdMessageBox("The helpfile name is not set.\nSet the correct file path in Settings\\Help", "Error", VectorDraw.Professional.Dialogs.MessageBoxButtons.OK, MessageBoxIcon.Error, 0, true);
            }
        }
        #endregion

        #region OpenPDF
        public bool OpenPDF(string fileName)
        {
            try
            {
                // LoadDocument throws on a missing or unreadable file. The message goes to
                // LastError, false is returned and fileName keeps its previous value.
                pdfViewer1.LoadDocument(fileName);
                this.fileName = fileName;
                thisfileLoaded = true;
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                // The flag is cleared even when a document was loaded before.
                thisfileLoaded = false;
                return false;
            }
        }
        #endregion


        #region pdfViewer1_DocumentChanged
        private void pdfViewer1_DocumentChanged(object sender, PdfDocumentChangedEventArgs e)
        {
            fileName = e.DocumentFilePath;
            thisfileLoaded = true;
        }
        #endregion

        private void frmPDF_Load(object sender, EventArgs e)
        {
            // readOnly is read only here, so IsReadOnly must be set before the form is shown.
            // Changing it afterwards does not bring the ribbon back.
            if (readOnly)
            {
                ribbonControl1.Style = RibbonControlStyle.Default;
                ribbonControl1.Size = new Size(0, 155);
                ribbonControl1.Visible = false;
            }
        }

        #region frmPDF_Closing
        /// <summary>
        /// Bound to Closed, so it runs after the form has closed. It resets the error and the
        /// loaded flag.
        /// </summary>
        private void frmPDF_Closing(object sender, EventArgs e)
        {
            // note: on close, we WILL come here !
            lastError = "";
            thisfileLoaded = false;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// components holds applicationMenu1 and pdfBarController1, which were created with it. The
        /// controls on the form are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// pdfBarController1 binds the PDF bar items to pdfViewer1, so the ribbon's open, print,
        /// navigation and zoom items act on that viewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pdfViewer1 = new PdfViewer();
            this.ribbonControl1 = new RibbonControl();
            this.applicationMenu1 = new ApplicationMenu(this.components);
            this.btnInspect = new BarButtonItem();
            this.pdfFileOpenBarItem1 = new PdfFileOpenBarItem();
            this.pdfFilePrintBarItem1 = new PdfFilePrintBarItem();
            this.pdfPreviousPageBarItem1 = new PdfPreviousPageBarItem();
            this.pdfNextPageBarItem1 = new PdfNextPageBarItem();
            this.pdfFindTextBarItem1 = new PdfFindTextBarItem();
            this.pdfZoomOutBarItem1 = new PdfZoomOutBarItem();
            this.pdfZoomInBarItem1 = new PdfZoomInBarItem();
            this.pdfExactZoomListBarSubItem1 = new PdfExactZoomListBarSubItem();
            this.pdfZoom10CheckItem1 = new PdfZoom10CheckItem();
            this.pdfZoom25CheckItem1 = new PdfZoom25CheckItem();
            this.pdfZoom50CheckItem1 = new PdfZoom50CheckItem();
            this.pdfZoom75CheckItem1 = new PdfZoom75CheckItem();
            this.pdfZoom100CheckItem1 = new PdfZoom100CheckItem();
            this.pdfZoom125CheckItem1 = new PdfZoom125CheckItem();
            this.pdfZoom150CheckItem1 = new PdfZoom150CheckItem();
            this.pdfZoom200CheckItem1 = new PdfZoom200CheckItem();
            this.pdfZoom400CheckItem1 = new PdfZoom400CheckItem();
            this.pdfZoom500CheckItem1 = new PdfZoom500CheckItem();
            this.pdfSetActualSizeZoomModeCheckItem1 = new PdfSetActualSizeZoomModeCheckItem();
            this.pdfSetPageLevelZoomModeCheckItem1 = new PdfSetPageLevelZoomModeCheckItem();
            this.pdfSetFitWidthZoomModeCheckItem1 = new PdfSetFitWidthZoomModeCheckItem();
            this.pdfSetFitVisibleZoomModeCheckItem1 = new PdfSetFitVisibleZoomModeCheckItem();
            this.pdfRibbonPage1 = new PdfRibbonPage();
            this.pdfFileRibbonPageGroup1 = new PdfFileRibbonPageGroup();
            this.pdfNavigationRibbonPageGroup1 = new PdfNavigationRibbonPageGroup();
            this.pdfZoomRibbonPageGroup1 = new PdfZoomRibbonPageGroup();
            this.pdfBarController1 = new PdfBarController(this.components);
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((ISupportInitialize)(this.pdfBarController1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
                this.btnInspect,
                this.pdfFileOpenBarItem1,
                this.pdfFilePrintBarItem1,
                this.pdfPreviousPageBarItem1,
                this.pdfNextPageBarItem1,
                this.pdfFindTextBarItem1,
                this.pdfZoomOutBarItem1,
                this.pdfZoomInBarItem1,
                this.pdfExactZoomListBarSubItem1,
                this.pdfZoom10CheckItem1,
                this.pdfZoom25CheckItem1,
                this.pdfZoom50CheckItem1,
                this.pdfZoom75CheckItem1,
                this.pdfZoom100CheckItem1,
                this.pdfZoom125CheckItem1,
                this.pdfZoom150CheckItem1,
                this.pdfZoom200CheckItem1,
                this.pdfZoom400CheckItem1,
                this.pdfZoom500CheckItem1,
                this.pdfSetActualSizeZoomModeCheckItem1,
                this.pdfSetPageLevelZoomModeCheckItem1,
                this.pdfSetFitWidthZoomModeCheckItem1,
                this.pdfSetFitVisibleZoomModeCheckItem1});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
                this.pdfRibbonPage1});
            this.ribbonControl1.Size = new Size(800, 143);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.btnInspect);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // btnInspect
            // 
            this.btnInspect.Caption = "Inspect";
            this.btnInspect.Name = "btnInspect";
            // 
            // pdfExactZoomListBarSubItem1
            // 
            this.pdfExactZoomListBarSubItem1.AddItems(new BarItem[] {
                this.pdfZoom10CheckItem1,
                this.pdfZoom25CheckItem1,
                this.pdfZoom50CheckItem1,
                this.pdfZoom75CheckItem1,
                this.pdfZoom100CheckItem1,
                this.pdfZoom125CheckItem1,
                this.pdfZoom150CheckItem1,
                this.pdfZoom200CheckItem1,
                this.pdfZoom400CheckItem1,
                this.pdfZoom500CheckItem1,
                this.pdfSetActualSizeZoomModeCheckItem1,
                this.pdfSetPageLevelZoomModeCheckItem1,
                this.pdfSetFitWidthZoomModeCheckItem1,
                this.pdfSetFitVisibleZoomModeCheckItem1});
            this.pdfExactZoomListBarSubItem1.Name = "pdfExactZoomListBarSubItem1";
            // 
            // pdfRibbonPage1
            // 
            this.pdfRibbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                this.pdfFileRibbonPageGroup1,
                this.pdfNavigationRibbonPageGroup1,
                this.pdfZoomRibbonPageGroup1});
            this.pdfRibbonPage1.Name = "pdfRibbonPage1";
            // 
            // pdfFileRibbonPageGroup1
            // 
            this.pdfFileRibbonPageGroup1.ItemLinks.Add(this.pdfFileOpenBarItem1);
            this.pdfFileRibbonPageGroup1.ItemLinks.Add(this.pdfFilePrintBarItem1);
            this.pdfFileRibbonPageGroup1.Name = "pdfFileRibbonPageGroup1";
            // 
            // pdfNavigationRibbonPageGroup1
            // 
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this.pdfPreviousPageBarItem1);
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this.pdfNextPageBarItem1);
            this.pdfNavigationRibbonPageGroup1.ItemLinks.Add(this.pdfFindTextBarItem1);
            this.pdfNavigationRibbonPageGroup1.Name = "pdfNavigationRibbonPageGroup1";
            // 
            // pdfZoomRibbonPageGroup1
            // 
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this.pdfZoomOutBarItem1);
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this.pdfZoomInBarItem1);
            this.pdfZoomRibbonPageGroup1.ItemLinks.Add(this.pdfExactZoomListBarSubItem1);
            this.pdfZoomRibbonPageGroup1.Name = "pdfZoomRibbonPageGroup1";
            // 
            // pdfBarController1
            // 
            this.pdfBarController1.BarItems.AddRange(new BarItem[] {
                this.pdfFileOpenBarItem1,
                this.pdfFilePrintBarItem1,
                this.pdfPreviousPageBarItem1,
                this.pdfNextPageBarItem1,
                this.pdfFindTextBarItem1,
                this.pdfZoomOutBarItem1,
                this.pdfZoomInBarItem1,
                this.pdfExactZoomListBarSubItem1,
                this.pdfZoom10CheckItem1,
                this.pdfZoom25CheckItem1,
                this.pdfZoom50CheckItem1,
                this.pdfZoom75CheckItem1,
                this.pdfZoom100CheckItem1,
                this.pdfZoom125CheckItem1,
                this.pdfZoom150CheckItem1,
                this.pdfZoom200CheckItem1,
                this.pdfZoom400CheckItem1,
                this.pdfZoom500CheckItem1,
                this.pdfSetActualSizeZoomModeCheckItem1,
                this.pdfSetPageLevelZoomModeCheckItem1,
                this.pdfSetFitWidthZoomModeCheckItem1,
                this.pdfSetFitVisibleZoomModeCheckItem1});
            this.pdfBarController1.Control = this.pdfViewer1;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = DockStyle.Fill;
            this.pdfViewer1.Location = new Point(0, 143);
            this.pdfViewer1.MenuManager = this.ribbonControl1;
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new Size(800, 457);
            this.pdfViewer1.TabIndex = 0;
            // 
            // frmPDF
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.pdfViewer1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmPDF";
            this.Ribbon = this.ribbonControl1;
            this.Text = "PDF";
            this.Load += new EventHandler(this.frmPDF_Load);
            this.Closed += new EventHandler(this.frmPDF_Closing);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((ISupportInitialize)(this.pdfBarController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
