// Stand-in for DevExpress.XtraRichEdit: RichEditControl is a RichTextBox with the options the program sets.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class MailMergeOptions { public object DataSource { get; set; } public bool KeepLastParagraph { get; set; } }
    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public MailMergeOptions MailMerge { get; } = new MailMergeOptions();
        public object Behavior { get; } = new object();
    }
    public class RichEditControl : RichTextBox
    {
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewType ActiveViewType { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public object MenuManager { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// HtmlText passes the plain Text through, so no HTML is read or written. In DevExpress,
        /// HtmlText gets and sets the document as HTML.
        /// </summary>
        public string HtmlText { get => Text; set => Text = value; }
        public API.Native.Document Document => new API.Native.Document(this);
        /// <summary>
        /// Only a .rtf ending loads as RTF and anything else loads as plain text. DevExpress also
        /// picks formats such as DOCX or HTML from the extension.
        /// </summary>
        public void LoadDocument(string path) => LoadFile(path, path.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        public void LoadDocument(string path, DocumentFormat format) => LoadFile(path, format == DocumentFormat.Rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        public void ShowPrintPreview() { }
        public void Print() { }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        readonly RichTextBox _box;
        internal Document(RichTextBox box) { _box = box; }
        public string Text { get => _box.Text; set => _box.Text = value; }
        public string HtmlText { get => _box.Text; set => _box.Text = value; }
        public void AppendText(string text) => _box.AppendText(text);
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}

namespace DevExpress.XtraRichEdit.UI
{
    public class CommonBar : XtraBars.Bar { }
    public class ChangeFontSizeItem : XtraBars.BarEditItem { }
    public class RepositoryItemRichEditFontSizeEdit : XtraEditors.Repository.RepositoryItemComboBox
    {
        public RepositoryItemRichEditFontSizeEdit() { foreach (var s in new[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36", "48", "72" }) Items.Add(s); }
        public RichEditControl Control { get; set; }
    }
}
