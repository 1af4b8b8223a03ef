// Stand-in for DevExpress.XtraTabbedMdi: the tabbed MDI manager keeps a page for each MDI child of its parent form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// No tabs are drawn in this stub: a page only records its child, and its close button, image
    /// and header options change nothing on screen. DevExpress shows the pages as tabs above the
    /// MDI client.
    /// </summary>
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text { get => MdiChild.Text; set => MdiChild.Text = value; }
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public object Tag { get; set; }
        public string Tooltip { get; set; }
    }

    public class XtraMdiTabPageCollection : Collection<XtraMdiTabPage>
    {
        public XtraMdiTabPage this[Form child] { get { foreach (var p in this) if (p.MdiChild == child) return p; return null; } }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageCancelEventArgs : MdiTabPageEventArgs
    {
        public MdiTabPageCancelEventArgs(XtraMdiTabPage page) : base(page) { }
        public bool Cancel { get; set; }
    }
    public delegate void MdiTabPageCancelEventHandler(object sender, MdiTabPageCancelEventArgs e);

    public class FloatingEventArgs : EventArgs
    {
        public FloatingEventArgs(Form child) { ChildForm = child; }
        public Form ChildForm { get; }
    }
    public delegate void FloatingEventHandler(object sender, FloatingEventArgs e);

    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader }
    public enum FloatPageDragMode { Default, Preview, FullWindow }

    // Keeps a tab page for each MDI child of MdiParent and raises PageAdded, PageRemoved and SelectedPageChanged.
    public class XtraTabbedMdiManager : Component
    {
        Form _parent;
        XtraMdiTabPage _selected;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public object Controller { get; set; }
        public object Images { get; set; }
        public object MenuManager { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public FloatPageDragMode FloatPageDragMode { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public object HeaderButtons { get; set; }
        public object HeaderButtonsShowMode { get; set; }
        public object HeaderLocation { get; set; }
        public object PageImagePosition { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public event FloatingEventHandler Floating;
        public event EventHandler MouseDown;
        public Form MdiParent
        {
            get => _parent;
            set
            {
                if (_parent != null) _parent.MdiChildActivate -= OnChildActivate;
                _parent = value;
                if (_parent == null) return;
                _parent.IsMdiContainer = true;
                _parent.MdiChildActivate += OnChildActivate;
            }
        }
        public XtraMdiTabPage SelectedPage
        {
            get => _selected;
            set { if (_selected == value) return; _selected = value; value?.MdiChild.Activate(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }
        void OnChildActivate(object sender, EventArgs e)
        {
            var child = _parent.ActiveMdiChild;
            if (child == null) return;
            var page = Pages[child];
            if (page == null)
            {
                page = new XtraMdiTabPage(child);
                Pages.Add(page);
                child.FormClosed += (s, a) => { Pages.Remove(page); PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page)); if (_selected == page) { _selected = null; SelectedPageChanged?.Invoke(this, EventArgs.Empty); } };
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
                // a page's form fills the MDI client as a maximized child; docked as well, Mono's MDI maximizing and the dock would move it to and fro without end
                if (child.WindowState == FormWindowState.Maximized) child.Dock = DockStyle.None;
            }
            if (_selected != page) { _selected = page; SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// Floating is raised only through this call and the form stays in the MDI client. In
        /// DevExpress, dragging a tab out floats its form.
        /// </summary>
        public void Float(XtraMdiTabPage page) => Floating?.Invoke(this, new FloatingEventArgs(page.MdiChild));
    }
}
