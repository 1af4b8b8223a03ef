// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is a MenuStrip whose top-level items are the pages; each page drops down
// its groups (caption, then the group's item links); the status bar is a StatusStrip; galleries are lists of items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, OfficeUniversal, TabletOffice }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum ShowItemCaptionsInPageHeader { Default, True, False }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
    }
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonMergeEventArgs : EventArgs
    {
    }
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(PopupMenu menu, BarItemLink link) { CustomizationMenu = menu; Link = link; }
        public PopupMenu CustomizationMenu { get; }
        public BarItemLink Link { get; }
        public bool ShowCustomizationMenu { get; set; } = true;
    }
    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonPageGroup : Component
    {
        string _text = "";
        bool _visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { _text = text ?? ""; }
        public string Text { get => _text; set { _text = value ?? ""; Page?.Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public bool Visible { get => _visible; set { _visible = value; Page?.Ribbon?.Rebuild(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public RibbonPageGroupState State { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string KeyTip { get; set; }
        public int MergeOrder { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;
        public event RibbonPageGroupEventHandler CaptionButtonClick;
        /// <summary>
        /// In this stub the event fires when the group's bold caption label in the page drop-down
        /// is clicked, while DevExpress raises it from the small caption button in the corner of a
        /// ribbon group.
        /// </summary>
        internal void RaiseCaptionButtonClick() { if (ShowCaptionButton) CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage _page;
        internal RibbonPageGroupCollection(RibbonPage page) { _page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup GetGroupByName(string name) { foreach (var g in this) if (g.Name == name) return g; return null; }
        public RibbonPageGroup GetGroupByText(string text) { foreach (var g in this) if (g.Text == text) return g; return null; }
        public RibbonPageGroup this[string text] => GetGroupByText(text) ?? GetGroupByName(text);
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = _page; _page.Ribbon?.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Page = null; base.RemoveItem(index); _page.Ribbon?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); _page.Ribbon?.Rebuild(); }
    }

    public class RibbonPage : Component
    {
        string _text = "";
        bool _visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { _text = text ?? ""; }
        public string Text { get => _text; set { _text = value ?? ""; if (MenuItem != null) MenuItem.Text = _text; } }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public bool Visible { get => _visible; set { _visible = value; if (MenuItem != null) MenuItem.Visible = value; } }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public int MergeOrder { get; set; }
        public Image Image { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageCategory Category { get; internal set; }
        public RibbonControl Ribbon { get; internal set; }
        // The top-level menu item that shows this page.
        public ToolStripMenuItem MenuItem { get; internal set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl _ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { _ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] { get { foreach (var p in this) if (p.Text == text || p.Name == text) return p; return null; } }
        public RibbonPage GetPageByText(string text) => this[text];
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = _ribbon; _ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); _ribbon.Rebuild(); }
        protected override void ClearItems() { foreach (var p in this) p.Ribbon = null; base.ClearItems(); _ribbon.Rebuild(); }
    }

    public class RibbonPageCategory : Component
    {
        public RibbonPageCategory() { Pages = new RibbonPageCollection(null); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public string Text { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; private set; }
    }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] items) { foreach (var i in items) Add(i); }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => ribbon.Rebuild(); }
        public BarItemLinkCollection ItemLinks { get; }
    }

    // Items created by a ribbon belong to its manager, so their ItemClick also reaches RibbonControl.ItemClick.
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
    }

    public class RibbonBarItems : BarItems
    {
        internal RibbonBarItems(RibbonBarManager manager) : base(manager) { }
    }

    public class RibbonControl : MenuStrip, ISupportInitialize
    {
        readonly RibbonBarManager _manager;
        RibbonPage _selected;
        int _update;
        Font _groupFont;
        object _appMenu;
        public RibbonControl()
        {
            _manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            PageHeaderItemLinks = new BarItemLinkCollection(this);
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
            Dock = DockStyle.Top;
            ExpandCollapseItem = new BarButtonItem();
        }
        public RibbonBarManager Manager => _manager;
        public BarItems Items => _manager.Items;
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RepositoryItemCollection RepositoryItems => _manager.RepositoryItems;
        public BarManagerCategoryCollection Categories => _manager.Categories;
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get => _manager.Images; set => _manager.Images = value; }
        public object LargeImages { get => _manager.LargeImages; set => _manager.LargeImages = value; }
        public BarItem ExpandCollapseItem { get; set; }
        public int MaxItemId { get => _manager.MaxItemId; set => _manager.MaxItemId = value; }
        /// <summary>
        /// Minimized is only stored in this stub and changes nothing on screen, whereas DevExpress
        /// collapses the ribbon to its page headers while it is true.
        /// </summary>
        public bool Minimized { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonControlStyle Style { get => RibbonStyle; set => RibbonStyle = value; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public ShowItemCaptionsInPageHeader ShowItemCaptionsInPageHeader { get; set; }
        public bool AllowCustomization { get; set; }
        public bool DrawGroupCaptions { get; set; } = true;
        public string ApplicationButtonText { get; set; } = "File";
        public BarAndDockingController Controller { get; set; }
        public object MenuManager => _manager;
        public Rectangle PageHeaderLeftBounds => Items.Count > 0 && base.Items.Count > 0 ? base.Items[0].Bounds : new Rectangle(0, 0, 0, Height);
        public object ApplicationButtonDropDownControl { get => _appMenu; set { _appMenu = value; Rebuild(); } }
        public RibbonPage SelectedPage
        {
            get => _selected ?? (Pages.Count > 0 ? Pages[0] : null);
            set
            {
                if (_selected == value) return;
                var e = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                _selected = value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event ItemClickEventHandler ItemClick { add => _manager.ItemClick += value; remove => _manager.ItemClick -= value; }
        public event ItemClickEventHandler ItemPress { add => _manager.ItemPress += value; remove => _manager.ItemPress -= value; }
        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// Merge and UnMerge are never raised in this stub and no child ribbon is merged into a
        /// parent's, whereas DevExpress merges the ribbons of MDI child forms into the parent
        /// ribbon and raises these events.
        /// </summary>
        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
        public event EventHandler ApplicationButtonClick;
        public event ShortcutItemClickEventHandler ShortcutItemClick { add => _manager.ShortcutItemClick += value; remove => _manager.ShortcutItemClick -= value; }
        internal void RaiseItemClick(ItemClickEventArgs e) => _manager.RaiseItemClick(e);
        public void BeginInit() => _update++;
        public void EndInit() { if (_update > 0) _update--; Rebuild(); }
        public void BeginUpdate() => _update++;
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Rebuild();
        public void SetPopupContextMenu(Control control, PopupMenu menu) => _manager.SetPopupContextMenu(control, menu);
        public RibbonPage GetPageByText(string text) => Pages[text];
        public void ShowCustomization() => ShowCustomizationMenu?.Invoke(this, new RibbonCustomizationMenuEventArgs(new PopupMenu(), null));

        // Lays the pages out as menu items: a page's drop-down lists each visible group's caption and then its links.
        internal void Rebuild()
        {
            if (_update > 0) return;
            SuspendLayout();
            base.Items.Clear();
            if (_appMenu is PopupMenu pm && ShowApplicationButton != DefaultBoolean.False)
            {
                var file = new ToolStripMenuItem(ApplicationButtonText);
                file.DropDownOpening += (s, e) => { ApplicationButtonClick?.Invoke(this, EventArgs.Empty); pm.ItemLinks.Fill(file.DropDownItems); };
                pm.ItemLinks.Fill(file.DropDownItems);
                base.Items.Add(file);
            }
            foreach (var page in AllPages())
            {
                var pageItem = page.MenuItem ?? new ToolStripMenuItem();
                if (page.MenuItem == null)
                {
                    var p = page;
                    pageItem.DropDownOpening += (s, e) => SelectedPage = p;
                    page.MenuItem = pageItem;
                }
                pageItem.Text = page.Text; pageItem.Visible = page.Visible; pageItem.Tag = page;
                pageItem.DropDownItems.Clear();
                // a page whose links would not fit the screen's height (Mono's menus do not scroll) lists each group in a sub-menu
                bool nested = page.Groups.Where(g => g.Visible).Sum(g => g.ItemLinks.Count + 2) * 22 > Screen.PrimaryScreen.WorkingArea.Height;
                foreach (var group in page.Groups)
                {
                    if (!group.Visible) continue;
                    var items = pageItem.DropDownItems;
                    if (nested)
                    {
                        var sub = new ToolStripMenuItem(group.Text.Length > 0 ? group.Text : page.Text);
                        items.Add(sub);
                        items = sub.DropDownItems;
                    }
                    else if (items.Count > 0) items.Add(new ToolStripSeparator());
                    if (!nested && group.Text.Length > 0 && DrawGroupCaptions)
                    {
                        var g = group;
                        var caption = new ToolStripLabel(group.Text) { Font = _groupFont ?? (_groupFont = new Font(Font, FontStyle.Bold)), Tag = group };
                        caption.Click += (s, e) => g.RaiseCaptionButtonClick();
                        items.Add(caption);
                    }
                    foreach (var link in group.ItemLinks)
                    {
                        if (link.Item.Manager == null) Items.Add(link.Item);
                        if (link.BeginGroup && items.Count > 0 && !(items[items.Count - 1] is ToolStripLabel)) items.Add(new ToolStripSeparator());
                        items.Add(link.ToolStripItem);
                    }
                }
                base.Items.Add(pageItem);
            }
            foreach (var link in Toolbar.ItemLinks) base.Items.Add(link.ToolStripItem);
            foreach (var link in PageHeaderItemLinks) { var t = link.ToolStripItem; t.Alignment = ToolStripItemAlignment.Right; base.Items.Add(t); }
            ResumeLayout(true);
        }
        IEnumerable<RibbonPage> AllPages()
        {
            foreach (var p in Pages) yield return p;
            foreach (var c in PageCategories) if (c.Visible) foreach (var p in c.Pages) yield return p;
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        RibbonControl _ribbon;
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => ItemLinks.Fill(base.Items); Dock = DockStyle.Bottom; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get => _ribbon; set { _ribbon = value; if (value != null) value.StatusBar = this; } }
        public BarManager Manager => _ribbon?.Manager;
    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        RibbonControl _ribbon;
        public RibbonControl Ribbon { get => _ribbon; set { _ribbon = value; if (value != null) MainMenuStrip = value; } }
        public bool MdiChildrenMinimizedAnchorBottom { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get => _ribbon == null || _ribbon.Visible ? RibbonVisibility.Visible : RibbonVisibility.Hidden; set { if (_ribbon != null) _ribbon.Visible = value != RibbonVisibility.Hidden; } }
        public new bool AllowFormGlass { get; set; }
    }

    public class ApplicationMenu : PopupMenu, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public string Text { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadialMenu : PopupMenu { }

    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar() { ItemLinks = new BarItemLinkCollection(this); }
        public RibbonMiniToolbar(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public void Show(Point p) { var m = new PopupMenu(); foreach (var l in ItemLinks) m.ItemLinks.Add(l.Item, l.BeginGroup); m.ShowPopup(p); }
        /// <summary>
        /// Hide does nothing in this stub, unlike DevExpress, which closes a shown mini toolbar;
        /// Show here builds a new PopupMenu on each call, so no reference to the shown menu is
        /// kept.
        /// </summary>
        public void Hide() { }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex, object tag, string hint)
        { Image = image; HoverImage = hoverImage; Caption = caption; Description = description; ImageIndex = imageIndex; Tag = tag; Hint = hint; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { }
        public GalleryItemGroup(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
        public GalleryItemGroup this[string caption] { get { foreach (var g in this) if (g.Caption == caption) return g; return null; } }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public object Images { get; set; }
        public Size ImageSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        public void RaiseItemClick(GalleryItem item)
        {
            // Only SingleCheck and SingleRadio change Checked in this stub, leaving the clicked
            // item the only checked one across all groups; in Multiple and the in-group modes the
            // stub leaves every item's Checked as it was, whereas DevExpress toggles the clicked
            // item or limits the single check to its own group.
            if (ItemCheckMode == ItemCheckMode.SingleCheck || ItemCheckMode == ItemCheckMode.SingleRadio) foreach (var g in Groups) foreach (var i in g.Items) i.Checked = i == item;
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
        public List<GalleryItem> GetCheckedItems() { var l = new List<GalleryItem>(); foreach (var g in Groups) foreach (var i in g.Items) if (i.Checked) l.Add(i); return l; }
    }
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup }

    public class RibbonGallery : BaseGallery
    {
        internal RibbonGallery(RibbonGalleryBarItem owner) { Owner = owner; }
        public RibbonGalleryBarItem Owner { get; }
    }

    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public BaseGallery Gallery { get; } = new BaseGallery();
    }

    // Shows its gallery's items as buttons in its client panel.
    public class GalleryControl : Panel
    {
        public GalleryControl() { Client = new GalleryControlClient { Dock = DockStyle.Fill }; Controls.Add(Client); Client.GalleryControl = this; }
        public BaseGallery Gallery { get; } = new BaseGallery();
        public GalleryControlClient Client { get; }
    }
    public class GalleryControlClient : FlowLayoutPanel
    {
        public GalleryControlClient() { AutoScroll = true; }
        public GalleryControl GalleryControl { get; set; }
    }

    public class BackstageViewItemBase : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public Image Glyph { get; set; }
    }
    public class BackstageViewClientControl : Panel { }
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public bool Selected { get; set; }
    }
}
