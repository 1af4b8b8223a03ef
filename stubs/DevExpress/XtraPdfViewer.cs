// Stand-in for DevExpress.XtraPdfViewer: a viewer panel that reads a PDF file, remembers the document and counts its pages, and its bar items; pages are not rendered.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    /// <summary>
    /// The viewer reads only the file header and the page count, and its label shows just the file
    /// name, unlike the DevExpress PdfViewer, which renders the pages.
    /// </summary>
    public class PdfDocumentChangedEventArgs : EventArgs { public PdfDocumentChangedEventArgs(string path) { DocumentFilePath = path; } public string DocumentFilePath { get; } }
    public delegate void PdfDocumentChangedEventHandler(object sender, PdfDocumentChangedEventArgs e);

    // Remembers the loaded document; pages are not rendered.
    public class PdfViewer : Panel
    {
        readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public PdfViewer() { Controls.Add(_label); }
        public string DocumentFilePath { get; private set; }
        public int PageCount { get; private set; }
        public bool ReadOnly { get; set; }
        public object MenuManager { get; set; }
        public event PdfDocumentChangedEventHandler DocumentChanged;
        // Reads the file; one that is not a PDF document is refused as the viewer refuses it.
        public void LoadDocument(string path)
        {
            string text = System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(path));
            if (!text.StartsWith("%PDF-")) throw new System.IO.InvalidDataException("The file is not a PDF document: " + path);
            DocumentFilePath = path;
            PageCount = System.Text.RegularExpressions.Regex.Matches(text, @"/Type\s*/Page(?![a-z])").Count;
            _label.Text = System.IO.Path.GetFileName(path);
            DocumentChanged?.Invoke(this, new PdfDocumentChangedEventArgs(path));
        }
        /// <summary>
        /// The stream is ignored in this stub: the path is set empty and the page count to 1,
        /// whereas DevExpress reads the document from the stream.
        /// </summary>
        public void LoadDocument(System.IO.Stream stream) { DocumentFilePath = ""; PageCount = 1; DocumentChanged?.Invoke(this, new PdfDocumentChangedEventArgs("")); }
        public void CloseDocument() { DocumentFilePath = null; PageCount = 0; _label.Text = ""; }
        /// <summary>
        /// Prints nothing here, unlike DevExpress, which sends the document to a printer.
        /// </summary>
        public void Print() { }
    }
}

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfBarController : Component, ISupportInitialize { public PdfBarController() { } public PdfBarController(IContainer container) { container?.Add(this); } public PdfViewer Control { get; set; } public List<XtraBars.BarItem> BarItems { get; } = new List<XtraBars.BarItem>(); public void BeginInit() { } public void EndInit() { } }
    public class PdfRibbonPage : XtraBars.Ribbon.RibbonPage { }
    public class PdfFileRibbonPageGroup : XtraBars.Ribbon.RibbonPageGroup { }
    public class PdfNavigationRibbonPageGroup : XtraBars.Ribbon.RibbonPageGroup { }
    public class PdfZoomRibbonPageGroup : XtraBars.Ribbon.RibbonPageGroup { }
    public class PdfFileOpenBarItem : XtraBars.BarButtonItem { }
    public class PdfFilePrintBarItem : XtraBars.BarButtonItem { }
    public class PdfPreviousPageBarItem : XtraBars.BarButtonItem { }
    public class PdfNextPageBarItem : XtraBars.BarButtonItem { }
    public class PdfFindTextBarItem : XtraBars.BarButtonItem { }
    public class PdfZoomOutBarItem : XtraBars.BarButtonItem { }
    public class PdfZoomInBarItem : XtraBars.BarButtonItem { }
    public class PdfExactZoomListBarSubItem : XtraBars.BarSubItem { }
    public class PdfZoom10CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom25CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom50CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom75CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom100CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom125CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom150CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom200CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom400CheckItem : XtraBars.BarCheckItem { }
    public class PdfZoom500CheckItem : XtraBars.BarCheckItem { }
    public class PdfSetActualSizeZoomModeCheckItem : XtraBars.BarCheckItem { }
    public class PdfSetPageLevelZoomModeCheckItem : XtraBars.BarCheckItem { }
    public class PdfSetFitWidthZoomModeCheckItem : XtraBars.BarCheckItem { }
    public class PdfSetFitVisibleZoomModeCheckItem : XtraBars.BarCheckItem { }
}
