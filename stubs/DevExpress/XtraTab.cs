// Stand-in for DevExpress.XtraTab: XtraTabControl is a TabControl and XtraTabPage a TabPage.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs { public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { } public bool Cancel { get; set; } }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageCancelEventArgs : CancelEventArgs { public TabPageCancelEventArgs(XtraTabPage page) { Page = page; } public XtraTabPage Page { get; } }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public Image Image { get; set; }
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public object Appearance { get; } = new XtraTabPageAppearance();
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
    }
    public class XtraTabPageAppearance { public AppearanceObject Header { get; } = new AppearanceObject(); }

    public class XtraTabControl : TabControl
    {
        XtraTabPage _prev;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public TabHeaderLocation HeaderLocation { get => (TabHeaderLocation)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        /// <summary>
        /// ShowTabHeader is only stored, so the WinForms tab row stays shown. DevExpress hides the
        /// header row for False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object Images { get; set; }
        public object HeaderButtons { get; set; }
        public object HeaderButtonsShowMode { get; set; }
        public object PageImagePosition { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null) return;
            // _prev is only set in OnSelectedIndexChanged, so PrevPage is null here until the
            // first change. DevExpress passes the page that is currently selected.
            var a = new TabPageChangingEventArgs(_prev, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_prev, page));
            _prev = page;
        }
    }
}
