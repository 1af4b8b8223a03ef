// Stand-in for DevExpress.XtraReports: plain holders of what the program gives a report
// (bands, controls, parameters, data source, printer settings, the report wizard runner and pages); nothing is previewed or printed.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>
    /// Reports, parameters and designer state are kept as plain data in this stub: no document is
    /// built, previewed, printed or exported, and no layout is loaded from or saved to a file,
    /// unlike DevExpress XtraReports.
    /// </summary>
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] items) { foreach (var i in items) Add(i); }
        public Parameter this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
    }
    public class ParameterInfo { public ParameterInfo(Parameter p) { Parameter = p; } public Parameter Parameter { get; } public Control Editor { get; set; } }
    public class ParametersRequestEventArgs : EventArgs { }
    public delegate void ParametersRequestEventHandler(object sender, ParametersRequestEventArgs e);
}

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum PageBreak { None, BeforeBand, AfterBand }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public XtraPrinting.BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public XtraPrinting.PaddingInfo Padding { get; set; }
        public XtraPrinting.TextAlignment TextAlignment { get; set; }
    }
    public class XRControlStyleSheet : List<XRControlStyle>, IDisposable
    {
        public void Dispose() => Clear();
        public void AddRange(XRControlStyle[] styles) => base.AddRange(styles);
        public XRControlStyle this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
    }
    public class XRControlStyles { public string Style { get; set; } }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string format) : this(propertyName, dataSource, dataMember) { FormatString = format; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }
    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string format) { var b = new XRBinding(propertyName, dataSource, dataMember, format); Add(b); return b; }
        public void AddRange(XRBinding[] items) => base.AddRange(items);
    }
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public XtraPrinting.BorderSide Borders { get; set; }
        public Font Font { get; set; }
        public XtraPrinting.PaddingInfo Padding { get; set; }
        public XtraPrinting.TextAlignment TextAlignment { get; set; }
        public string StyleName { get; set; }
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public SizeF SizeF { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public int Dpi { get; set; } = 100;
        public bool WordWrap { get; set; } = true;
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XRControl Parent { get; internal set; }
        /// <summary>
        /// BeforePrint and AfterPrint are never raised in this stub, while DevExpress raises them
        /// as it builds the document.
        /// </summary>
        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
    }
    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public XRControl this[string name] { get { foreach (var c in this) if (c.Name == name) return c; return null; } }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder order) { FieldName = fieldName; SortOrder = order; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class Band : XRControl
    {
        public virtual BandKind BandKind => BandKind.None;
        public int Height { get; set; }
        public PageBreak PageBreak { get; set; }
    }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; public object MultiColumn { get; set; } }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class GroupHeaderBand : Band
    {
        public override BandKind BandKind => BandKind.GroupHeader;
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }
    public class XRLabel : XRControl { }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band this[BandKind kind] { get { foreach (var b in this) if (b.BandKind == kind) return b; return null; } }
    }

    public class XtraReportBase : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public override BandKind BandKind => BandKind.None;
    }

    // A report definition: it keeps its bands, data and page settings; preview and print show nothing.
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport() { }
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; } = new XtraPrinting.PrintingSystem();
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();
        public XRControlStyleSheet StyleSheet { get; set; } = new XRControlStyleSheet();
        public string PrinterName { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string PaperName { get; set; }
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public ReportUnit ReportUnit { get; set; }
        public string DisplayName { get; set; }
        public string DocumentName { get; set; }
        public string Version { get; set; }
        public int Width { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public object Watermark { get; set; }
        public event Parameters.ParametersRequestEventHandler ParametersRequestBeforeShow;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Builds no pages here, unlike DevExpress, where CreateDocument generates the report
        /// document.
        /// </summary>
        public void CreateDocument() { }
        public void CreateDocument(bool buildPagesInBackground) { }
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreview() { }
        public void ShowRibbonPreviewDialog() { }
        public void ShowDesigner() { }
        public void ShowDesignerDialog() { }
        /// <summary>
        /// Prints nothing here, whereas DevExpress prints the report.
        /// </summary>
        public void Print() { }
        /// <summary>
        /// Only records the printer name; nothing is sent to that printer as DevExpress would do.
        /// </summary>
        public void Print(string printerName) { PrinterName = printerName; }
        /// <summary>
        /// Returns false without showing a dialog; DevExpress shows the print dialog.
        /// </summary>
        public bool PrintDialog() => false;
        /// <summary>
        /// Writes no file here, unlike the DevExpress export methods and SaveLayoutToXml, which
        /// write to the given path.
        /// </summary>
        public void ExportToPdf(string path) { }
        public void ExportToXls(string path) { }
        public void ExportToXlsx(string path) { }
        public void ExportToCsv(string path) { }
        public void ExportToHtml(string path) { }
        public void SaveLayoutToXml(string path) { }
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public XtraPrinting.PrintingSystemBase PrintingSystem => Report.PrintingSystem;
        public void ShowPreview() { }
        public void ShowPreviewDialog() { }
        public void ShowRibbonPreview() { }
        public void ShowRibbonPreviewDialog() { }
        public void Print() { }
        /// <summary>
        /// The printer name is ignored in this stub.
        /// </summary>
        public void Print(string printerName) { }
        /// <summary>
        /// Gives false with no dialog shown, where DevExpress shows the print dialog and returns
        /// the user's choice.
        /// </summary>
        public bool? PrintDialog() => false;
        public void Dispose() { }
    }
    public class ReportDesignTool : IDisposable
    {
        public ReportDesignTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public void ShowDesigner() { }
        public void ShowDesignerDialog() { }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, Exit, Close, ShowPreviewTab, ShowDesignerTab, ShowScriptsTab, ShowHTMLViewTab, Undo, Redo, ShowTabbedInterface, ShowWindowInterface }
    public enum CommandVisibility { None, Menu, Toolbar, All }
    public partial class XRDesignPanel : Panel
    {
        public UI.XtraReport Report { get; private set; }
        public string FileName { get; set; }
        public bool ReportChanged { get; set; }
        public void OpenReport(UI.XtraReport report) { Report = report; }
        /// <summary>
        /// The file is not read: a new empty report is opened in this stub, while DevExpress loads
        /// the report from the file.
        /// </summary>
        public void OpenReport(string fileName) { FileName = fileName; Report = new UI.XtraReport(); }
        /// <summary>
        /// Nothing is written; only the file name and the changed flag are updated, unlike
        /// DevExpress, which saves the report to the file.
        /// </summary>
        public void SaveReport(string fileName) { FileName = fileName; ReportChanged = false; }
        public void SaveReport() { ReportChanged = false; }
        public void ExecCommand(ReportCommand command)
        {
            foreach (var handler in _handlers.ToArray())
            {
                bool next = false;
                if (handler.CanHandleCommand(command, ref next)) { handler.HandleCommand(command, new object[0]); if (!next) return; }
            }
        }
        /// <summary>
        /// Has no effect here; in DevExpress it sets where the command is shown in menus and
        /// toolbars.
        /// </summary>
        public void SetCommandVisibility(ReportCommand command, CommandVisibility visibility) { }
    }
    // The designer panel hands each command to the first registered handler that takes it.
    public partial class XRDesignPanel
    {
        readonly List<ICommandHandler> _handlers = new List<ICommandHandler>();
        public void AddCommandHandler(ICommandHandler handler) { _handlers.Insert(0, handler); }
    }
    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }
}

namespace DevExpress.XtraReports.Design
{
    public class DataColumnInfo
    {
        public DataColumnInfo(string name, string displayName, Type type) { Name = name; DisplayName = displayName; Type = type; }
        public string Name { get; }
        public string DisplayName { get; }
        public Type Type { get; }
    }
    public class DataTableInfo
    {
        public string Name { get; set; }
        public List<DataColumnInfo> Columns { get; } = new List<DataColumnInfo>();
    }
    public class XRWizardRunnerBase
    {
        readonly List<Parameters.Parameter> _parameters = new List<Parameters.Parameter>();
        public XRWizardRunnerBase() { }
        public XRWizardRunnerBase(UI.XtraReport report) { Report = report; }
        public UI.XtraReport Report { get; }
        public DataTableInfo TableInfo { get; set; }
        public bool OnPageLoad { get; set; }
        public void SetParameter(Parameters.Parameter p) { _parameters.RemoveAll(x => x.Name == p.Name); _parameters.Add(p); }
        public void AddParameterToReport(Parameters.Parameter p) { if (Report == null) return; var old = Report.Parameters[p.Name]; if (old != null) Report.Parameters.Remove(old); Report.Parameters.Add(p); }
        public object Wizard { get; protected set; }
        /// <summary>
        /// Shows no wizard and returns Cancel in this stub, unlike DevExpress, which runs the
        /// report wizard.
        /// </summary>
        public virtual DialogResult Run() => DialogResult.Cancel;
    }
    public class XtraReportWizardBase { public XtraReportWizardBase() { } public XtraReportWizardBase(UI.XtraReport report) { Report = report; } public UI.XtraReport Report { get; } public string ReportTitle { get; set; } public string ReportDescription { get; set; } }
    public class XtraReportWizardForm : Form { }
    public class WizPageBase : UserControl { public virtual void InitializePage() { } public virtual bool OnSetActive() => true; }
    public class WizPageStyle : WizPageBase
    {
        public class StyleListView : ListView { }
        public class PreviewBox : PictureBox { }
    }
}

namespace DevExpress.XtraReports.Wizards
{
    public enum ReportLayout { Columnar, Tabular, Justified, AlignLeft1, AlignLeft2, Stepped, Block, Outline1, Outline2 }
}

namespace DevExpress.Utils
{
    public enum WizardButton { Back = 1, Next = 2, Finish = 4, Cancel = 8 }
    // A page of the report wizard; the runner's wizard moves between pages through these callbacks.
    public class WizardPageBase : UserControl
    {
        protected WizardPageBase() { }
        protected WizardPageBase(XtraReports.Design.XRWizardRunnerBase runner) { Runner = runner; }
        public XtraReports.Design.XRWizardRunnerBase Runner { get; }
        public WizardButton EnabledButtons { get; protected set; } = WizardButton.Back | WizardButton.Next | WizardButton.Cancel;
        protected void EnableButton(WizardButton button, bool enable) => EnabledButtons = enable ? EnabledButtons | button : EnabledButtons & ~button;
        protected virtual bool OnSetActive() { UpdateWizardButtons(); return true; }
        protected virtual void UpdateWizardButtons() { }
        protected virtual string OnWizardNext() => null;
        protected virtual string OnWizardBack() => null;
        protected virtual bool OnWizardFinish() => true;
        public string Next() => OnWizardNext();
        public string Back() => OnWizardBack();
        public bool Finish() => OnWizardFinish();
    }
    public class InteriorWizardPage : WizardPageBase
    {
        public InteriorWizardPage() { }
        public InteriorWizardPage(XtraReports.Design.XRWizardRunnerBase runner) : base(runner) { }
        public string TitleText { get; set; }
    }
    public class ExteriorWizardPage : WizardPageBase
    {
        public ExteriorWizardPage() { }
        public ExteriorWizardPage(XtraReports.Design.XRWizardRunnerBase runner) : base(runner) { }
        public string TitleText { get; set; }
    }
}
