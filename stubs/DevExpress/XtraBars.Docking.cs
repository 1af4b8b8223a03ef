// Stand-in for DevExpress.XtraBars.Docking, Docking2010 and Navigation: dock panels are captioned Windows Forms panels docked
// on the manager's form beside a splitter; hidden and auto-hidden panels are simply not visible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }

    public class ClosingPanelEventArgs : DockPanelCancelEventArgs { public ClosingPanelEventArgs(DockPanel panel) : base(panel) { } }

    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) : base(panel) { Visibility = visibility; OldVisibility = oldVisibility; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class ActivePanelChangedEventArgs : DockPanelEventArgs
    {
        public ActivePanelChangedEventArgs(DockPanel panel, DockPanel oldPanel) : base(panel) { OldPanel = oldPanel; }
        public DockPanel OldPanel { get; }
    }
    public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    // The client area of a dock panel.
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    // A docked panel with a caption strip; its Dock is a DockingStyle.
    public class DockPanel : Panel
    {
        readonly Label _caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockingStyle _dock = DockingStyle.Left;
        DockVisibility _visibility = DockVisibility.Visible;
        ControlContainer _container;
        public DockPanel() : this(true) { }
        internal DockPanel(bool createContainer)
        {
            Size = new Size(200, 200);
            Controls.Add(_caption);
            _caption.DoubleClick += (s, e) => { if (Options.FloatOnDblClick) MakeFloat(); };
            if (createContainer) { _container = new ControlContainer(); Controls.Add(_container); _container.BringToFront(); }
        }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; } = new Size(250, 300);
        public Point FloatLocation { get; set; }
        public bool Tabbed { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public string TabText { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object Header { get; set; }
        public int Index { get; set; }
        public DockPanel ParentPanel { get; internal set; }
        public DockPanel RootPanel => ParentPanel?.RootPanel ?? this;
        DockPanel _activeChild;
        public DockPanel ActiveChild
        {
            get => _activeChild;
            set { _activeChild = value; if (Tabbed) foreach (Control c in Controls) if (c is DockPanel p) p.Visible = p == value; }
        }
        /// <summary>
        /// Always 0, even for a container panel. DevExpress returns the number of child panels.
        /// </summary>
        public int Count => 0;
        public ControlContainer ControlContainer { get => _container; }
        public override string Text { get => base.Text; set { base.Text = value; _caption.Text = value; } }
        public new DockingStyle Dock
        {
            get => _dock;
            set
            {
                _dock = value;
                base.Dock = value switch { DockingStyle.Top => System.Windows.Forms.DockStyle.Top, DockingStyle.Bottom => System.Windows.Forms.DockStyle.Bottom, DockingStyle.Left => System.Windows.Forms.DockStyle.Left, DockingStyle.Right => System.Windows.Forms.DockStyle.Right, DockingStyle.Fill => System.Windows.Forms.DockStyle.Fill, _ => System.Windows.Forms.DockStyle.None };
                if (Splitter != null) Splitter.Dock = base.Dock == System.Windows.Forms.DockStyle.Fill ? System.Windows.Forms.DockStyle.None : base.Dock;
            }
        }
        public DockVisibility Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value) return;
                var old = _visibility;
                _visibility = value;
                // AutoHide simply hides the panel here. DevExpress collapses it to a tab at the
                // form's edge that slides out on demand.
                base.Visible = value == DockVisibility.Visible;
                if (Splitter != null) Splitter.Visible = base.Visible;
                var e = new VisibilityChangedEventArgs(this, value, old);
                VisibilityChanged?.Invoke(this, e);
                DockManager?.RaiseVisibilityChanged(e);
            }
        }
        internal Splitter Splitter { get; set; }
        public event Docking2010.ButtonEventHandler CustomButtonClick;
        public event VisibilityChangedEventHandler VisibilityChanged;
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel child)
            {
                // a panel container: its child panels share its area, or show one at a time when tabbed
                child.ParentPanel = this;
                child.DockManager = DockManager;
                if (_container != null && _container.Controls.Count == 0) { Controls.Remove(_container); _container.Dispose(); _container = null; }
                if (Tabbed) child.Dock = DockingStyle.Fill;
                child.BringToFront();
                if (ActiveChild == null) ActiveChild = child;
                return;
            }
            if (e.Control is ControlContainer cc && cc != _container) { if (_container != null && _container.Controls.Count == 0) { Controls.Remove(_container); _container.Dispose(); } _container = cc; cc.BringToFront(); }
        }
        public new void Show() { Visibility = DockVisibility.Visible; DockManager?.RaiseShown(this); }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close()
        {
            var e = new ClosingPanelEventArgs(this);
            DockManager?.RaiseClosing(e);
            if (e.Cancel) return;
            Hide();
            DockManager?.RaiseClosed(this);
        }
        public void MakeFloat() => MakeFloat(FloatLocation);
        /// <summary>
        /// Does nothing, so the panel stays docked. DevExpress moves the panel into a floating
        /// window at the given location.
        /// </summary>
        public void MakeFloat(Point location) { }
        public void Restore() => Show();
        public void DockTo(DockingStyle style) => Dock = style;
        /// <summary>
        /// The index is ignored; only the docking side changes.
        /// </summary>
        public void DockTo(DockingStyle style, int index) => Dock = style;
        /// <summary>
        /// Does nothing. DevExpress docks this panel into the target panel.
        /// </summary>
        public void DockTo(DockPanel panel) { }
        public DockPanel AddPanel() => DockManager?.AddPanel(DockingStyle.Fill);
        public new void Select() { if (DockManager != null) DockManager.ActivePanel = this; base.Select(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (DockManager != null) DockManager.ActivePanel = this; }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly Action<DockPanel> _added;
        internal DockPanelCollection(Action<DockPanel> added = null) { _added = added; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        public DockPanel this[string name] { get { foreach (var p in this) if (p.Name == name || p.Text == name) return p; return null; } }
        public DockPanel this[Guid id] { get { foreach (var p in this) if (p.ID == id) return p; return null; } }
        protected override void InsertItem(int index, DockPanel item) { if (Contains(item)) return; base.InsertItem(index, item); _added?.Invoke(item); }
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    // Docks its panels on its form; AddPanel creates a panel with a ControlContainer.
    public class DockManager : Component, ISupportInitialize
    {
        ContainerControl _form;
        DockPanel _active;
        public DockManager() { RootPanels = new DockPanelCollection(Attach); Panels = new DockPanelCollection(); HiddenPanels = new DockPanelCollection(); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection Panels { get; }
        public DockPanelCollection HiddenPanels { get; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public BarAndDockingController Controller { get; set; }
        public object MenuManager { get; set; }
        public object Images { get; set; }
        public Control DockingContainer { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ContainerControl Form { get => _form; set { _form = value; foreach (var p in RootPanels) Attach(p); } }
        public DockPanel ActivePanel
        {
            get => _active;
            set { if (_active == value) return; var old = _active; _active = value; ActivePanelChanged?.Invoke(this, new ActivePanelChangedEventArgs(value, old)); }
        }
        public event VisibilityChangedEventHandler VisibilityChanged;
        public event ActivePanelChangedEventHandler ActivePanelChanged;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler ClosingPanel;
        public event DockPanelEventHandler RegisterDockPanel;
        public event DockPanelEventHandler Docking;
        public event DockPanelEventHandler ShownPanel;
        internal void RaiseVisibilityChanged(VisibilityChangedEventArgs e) { if (e.Visibility == DockVisibility.Hidden) { if (!HiddenPanels.Contains(e.Panel)) HiddenPanels.Add(e.Panel); } else HiddenPanels.Remove(e.Panel); VisibilityChanged?.Invoke(this, e); }
        internal void RaiseClosing(ClosingPanelEventArgs e) { ClosingPanel?.Invoke(this, e); }
        internal void RaiseClosed(DockPanel p) => ClosedPanel?.Invoke(this, new DockPanelEventArgs(p));
        internal void RaiseShown(DockPanel p) => ShownPanel?.Invoke(this, new DockPanelEventArgs(p));
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Text = "Panel" + (Panels.Count + 1), Dock = dock };
            RootPanels.Add(p);
            return p;
        }
        public DockPanel AddPanel(DockingStyle dock, Control content) { var p = AddPanel(dock); if (content != null) { content.Dock = System.Windows.Forms.DockStyle.Fill; p.ControlContainer.Controls.Add(content); } return p; }
        /// <summary>
        /// The location is ignored, and the panel is created with DockingStyle.Float but no
        /// floating window.
        /// </summary>
        public DockPanel AddPanel(Point floatLocation) => AddPanel(DockingStyle.Float);
        void Attach(DockPanel p)
        {
            p.DockManager = this;
            if (!Panels.Contains(p)) { Panels.Add(p); RegisterDockPanel?.Invoke(this, new DockPanelEventArgs(p)); }
            var host = DockingContainer ?? _form;
            if (host == null || p.Parent == host) return;
            host.Controls.Add(p);
            if (p.Dock != DockingStyle.Fill && p.Dock != DockingStyle.Float && p.Splitter == null)
            {
                p.Splitter = new Splitter { Dock = ((Control)p).Dock, Visible = p.Visibility == DockVisibility.Visible };
                host.Controls.Add(p.Splitter);
                p.Splitter.BringToFront();
            }
            p.BringToFront();
            p.Visible = p.Visibility == DockVisibility.Visible;
        }
        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) Attach(p); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() => EndInit();
        /// <summary>
        /// Nothing is written here or in the other three layout methods below. DevExpress saves and
        /// restores panel layout through them.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public DockPanel this[string name] => Panels[name];
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(object button) { Button = button; }
        public object Button { get; }
    }
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class DocumentManager : Component
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public object View { get; set; }
        public object MenuManager { get; set; }
        public List<object> ViewCollection { get; } = new List<object>();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get => Text; set => Text = value; }
        public Image Image { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public object Properties { get; } = new object();
    }
    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly Control _owner;
        internal NavigationPageCollection(Control owner) { _owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); item.Dock = DockStyle.Fill; if (item.Parent != _owner) _owner.Controls.Add(item); }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    // Shows one of its pages at a time.
    public class NavigationFrame : Panel
    {
        NavigationPageBase _selected;
        public NavigationFrame() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        public int SelectedPageIndex { get => _selected == null ? -1 : Pages.IndexOf(_selected); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        public NavigationPageBase SelectedPage
        {
            get => _selected;
            set
            {
                var old = _selected; _selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                value?.BringToFront();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is NavigationPageBase p && !Pages.Contains(p)) Pages.Add(p); if (_selected == null && e.Control is NavigationPageBase first) SelectedPage = first; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class Group : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public List<object> Items { get; } = new List<object>();
    }
}
