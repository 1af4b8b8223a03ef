// Stand-in for DevExpress.XtraNavBar: the navigation bar is a panel of group headers, each followed by its item links as link labels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Groups and links are rebuilt as header buttons and link labels each time they change in this
    /// stub, unlike the DevExpress NavBarControl, which paints its groups and links itself.
    /// </summary>
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        string _caption;
        internal NavBarControl Bar { get; set; }
        public string Caption { get => _caption; set { _caption = value; Bar?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public string Hint { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void Raise(NavBarItemLink link) { var e = new NavBarLinkEventArgs(link); LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
    }
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible => Item.Visible;
    }
    public class NavBarLinkEventArgs : EventArgs { public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; } public NavBarItemLink Link { get; } }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarGroupEventArgs : EventArgs { public NavBarGroupEventArgs(NavBarGroup group) { Group = group; } public NavBarGroup Group { get; } }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup _group;
        internal NavLinkCollection(NavBarGroup group) { _group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); item.Group = _group; item.Item.Bar = _group.NavBar; _group.NavBar?.Rebuild(); }
    }
    public class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        /// <summary>
        /// Setting a group caption does not refresh the bar in this stub, while DevExpress repaints
        /// the header.
        /// </summary>
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public NavLinkCollection ItemLinks { get; }
        public NavBarControl NavBar { get; internal set; }
        public Control ControlContainer { get; set; }
        public NavBarItemLink AddItem() { var i = new NavBarItem(); NavBar?.Items.Add(i); return ItemLinks.Add(i); }
    }
    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl _bar;
        internal NavGroupCollection(NavBarControl bar) { _bar = bar; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public NavBarGroup Add(string caption) { var g = new NavBarGroup(caption); Add(g); return g; }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.NavBar = _bar; _bar.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _bar.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); _bar.Rebuild(); }
    }
    public class NavItemCollection : List<NavBarItem> { public void AddRange(NavBarItem[] items) => base.AddRange(items); }
    public class NavPaneOptions { public bool ShowOverflowPanel { get; set; } = true; public bool ShowExpandButton { get; set; } = true; }

    public class NavBarControl : FlowLayoutPanel
    {
        NavBarItemLink _selected;
        public NavBarControl() { Groups = new NavGroupCollection(this); FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; } = new NavItemCollection();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object View { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarItemLink SelectedLink { get => _selected; set { _selected = value; SelectedLinkChanged?.Invoke(this, EventArgs.Empty); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event EventHandler SelectedLinkChanged;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public void AddSelectableItem(NavBarItem item) => Items.Add(item);
        public NavBarItem AddItem() { var i = new NavBarItem(); Items.Add(i); return i; }
        /// <summary>
        /// Item and group images, hints, View and the image lists are never shown here, while the
        /// DevExpress bar draws the images of items and groups.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                var group = g;
                var header = new Button { Text = g.Caption, Width = Math.Max(100, Width - 25), TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
                header.Click += (s, e) => { group.Expanded = !group.Expanded; (group.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(group)); Rebuild(); };
                Controls.Add(header);
                if (!g.Expanded) continue;
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null) { Controls.Add(g.ControlContainer); continue; }
                foreach (var l in g.ItemLinks)
                {
                    if (!l.Visible) continue;
                    var link = l;
                    var ll = new LinkLabel { Text = l.Caption, AutoSize = true, Enabled = l.Item.Enabled, Margin = new Padding(15, 3, 0, 3) };
                    ll.LinkClicked += (s, e) => { link.Item.Raise(link); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); SelectedLink = link; };
                    Controls.Add(ll);
                }
            }
            ResumeLayout();
        }
    }
}
