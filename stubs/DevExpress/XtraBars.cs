// Stand-in for DevExpress.XtraBars: bar items become Windows Forms ToolStrip items (menu items, labels, text and combo boxes)
// that raise ItemClick when clicked; a BarManager turns its bars into ToolStrips on its form; PopupMenu is a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime, OnlyInMenus }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemBorderStyle { Default, None, Single, Raised, Lowered }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarCheckStyles { Standard, Radio }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarItem item, int index) { Item = item; Index = index; }
        public BarItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class ShortcutItemClickEventArgs : CancelEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem item, BarShortcut shortcut) { Item = item; Shortcut = shortcut; }
        public BarItem Item { get; }
        public BarShortcut Shortcut { get; }
    }
    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);

    public class CreateCustomizationFormEventArgs : EventArgs
    {
        public Form CustomizationForm { get; set; }
    }
    public delegate void CreateCustomizationFormEventHandler(object sender, CreateCustomizationFormEventArgs e);

    public class ShowToolbarsContextMenuEventArgs : CancelEventArgs
    {
        public ShowToolbarsContextMenuEventArgs(PopupMenu menu) { ToolbarsContextMenu = menu; }
        public PopupMenu ToolbarsContextMenu { get; }
    }
    public delegate void ShowToolbarsContextMenuEventHandler(object sender, ShowToolbarsContextMenuEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        /// <summary>
        /// SecondKey is kept, but UpdateToolStripItem puts only Key on the menu item, so a two-key
        /// shortcut here answers to its first key alone, whereas DevExpress waits for the second
        /// key of the pair.
        /// </summary>
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
        public Keys SecondKey { get; }
        public bool IsExist => Key != Keys.None;
        public static readonly BarShortcut Empty = new BarShortcut();
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        internal Action Changed;
        Image _image, _large;
        public Image Image { get => _image; set { _image = value; Changed?.Invoke(); } }
        public Image LargeImage { get => _large; set { _large = value; Changed?.Invoke(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool AllowGlyphSkinning { get; set; }
    }

    // One appearance of an item inside a bar, menu, sub item or ribbon group; it owns the ToolStrip item that shows it.
    public class BarItemLink
    {
        ToolStripItem _strip;
        bool _beginGroup;
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Owner = owner; }
        public BarItem Item { get; }
        internal BarItemLinkCollection Owner { get; set; }
        public bool BeginGroup { get => _beginGroup; set { _beginGroup = value; Owner?.RaiseChanged(); } }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public bool Visible => Item.Visibility != BarItemVisibility.Never;
        public bool Enabled => Item.Enabled;
        public BarItemPaintStyle PaintStyle { get; set; }
        public object Data { get; set; }
        public Rectangle Bounds => _strip?.Bounds ?? Rectangle.Empty;
        // The Windows Forms item that shows this link; clicking it raises the item's ItemClick.
        public ToolStripItem ToolStripItem { get { if (_strip == null) { _strip = Item.CreateToolStripItem(this); Item.UpdateToolStripItem(_strip); } return _strip; } }
        internal bool HasToolStripItem => _strip != null;
        public void Focus() => _strip?.Select();
        public void ShowPopup() => (_strip as ToolStripDropDownItem)?.ShowDropDown();
        public void HidePopup() => (_strip as ToolStripDropDownItem)?.HideDropDown();
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        int _lock;
        internal event EventHandler Changed;
        public BarItemLinkCollection() { }
        internal BarItemLinkCollection(object ownerObject) { OwnerObject = ownerObject; }
        internal object OwnerObject { get; }
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, this); l.BeginGroup = beginGroup; item.AddLink(l); base.Add(l); return l; }
        /// <summary>
        /// The key tips passed to these overloads, and the userDefine flag, are dropped in this
        /// stub; DevExpress assigns the key tips to the new link.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool userDefine) => Add(item, beginGroup);
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item, this); item.AddLink(l); base.Insert(index, l); return l; }
        public BarItemLink Insert(BarItemLink before, BarItem item) => Insert(before == null ? Count : IndexOf(before), item);
        public void AddRange(BarItem[] items) { _lock++; foreach (var i in items) Add(i); _lock--; RaiseChanged(); }
        public void Remove(BarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        public bool Contains(BarItem item) { foreach (var l in this) if (l.Item == item) return true; return false; }
        public BarItemLink this[BarItem item] { get { foreach (var l in this) if (l.Item == item) return l; return null; } }
        internal void RaiseChanged() { if (_lock == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, BarItemLink item) { item.Owner = this; base.InsertItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { var l = this[index]; l.Item.RemoveLink(l); base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { foreach (var l in this) l.Item.RemoveLink(l); base.ClearItems(); RaiseChanged(); }
        // Fills a ToolStrip item list with the links, a separator before each group.
        internal void Fill(ToolStripItemCollection target)
        {
            target.Clear();
            foreach (var l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.ToolStripItem);
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Caption, visibility, width, image index and paint style are ignored in this stub and
        /// only the item and BeginGroup are kept, whereas DevExpress applies the values chosen by
        /// userDefine to the link it creates.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, int imageIndex, BarItemPaintStyle style)
        { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle style) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    // Designer form of a link list: each entry added here becomes a link.
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); _links.Add(item.Item, item.BeginGroup); }
        protected override void ClearItems() { base.ClearItems(); _links.Clear(); }
    }

    public class BarItem : Component
    {
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;
        Image _glyph;
        readonly List<BarItemLink> _links = new List<BarItemLink>();
        public BarItem() { ImageOptions.Changed = Refresh; }
        public string Caption { get => _caption; set { _caption = value ?? ""; Refresh(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Refresh(); } }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public Image Glyph { get => _glyph ?? ImageOptions.Image; set { _glyph = value; Refresh(); } }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarManagerCategory Category { get; set; }
        public bool CausesValidation { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public int Width { get; set; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; internal set; }
        public string AccessibleName { get; set; }
        public string KeyTip { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public bool IsVisible => Visibility != BarItemVisibility.Never;
        public IList<BarItemLink> Links => _links.AsReadOnly();
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;
        internal void AddLink(BarItemLink l) => _links.Add(l);
        internal void RemoveLink(BarItemLink l) => _links.Remove(l);
        public void PerformClick() => PerformClick(_links.Count > 0 ? _links[0] : null);
        public void PerformClick(BarItemLink link) => OnClick(link);
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
            if (Ribbon != null && Ribbon.Manager != Manager) Ribbon.RaiseItemClick(e);
        }
        internal protected virtual ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.Click += (s, e) => OnClick(link);
            t.DoubleClickEnabled = true;
            t.DoubleClick += (s, e) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
            return t;
        }
        internal protected virtual void UpdateToolStripItem(ToolStripItem t)
        {
            t.Text = StripCaption;
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            t.Image = Glyph;
            t.ToolTipText = Hint ?? SuperTip?.ToString();
            t.Tag = this;
            t.Name = Name;
            if (t is ToolStripMenuItem m && ItemShortcut != null && ItemShortcut.IsExist) { try { m.ShortcutKeys = ItemShortcut.Key; } catch (Exception) { } }
        }
        protected string StripCaption => Caption.StartsWith("<") ? System.Text.RegularExpressions.Regex.Replace(Caption, "<[^>]*>", "") : Caption;
        public void Refresh() { foreach (var l in _links) if (l.HasToolStripItem) UpdateToolStripItem(l.ToolStripItem); }
    }

    public class BarButtonItem : BarItem
    {
        bool _down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => _down; set { _down = value; Refresh(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupControl DropDownControl { get; set; }
        public event ItemClickEventHandler DownChanged;
        protected internal override void OnClick(BarItemLink link)
        {
            // With a nonzero GroupIndex and AllowAllUp false a click always leaves Down true,
            // otherwise it toggles Down; other buttons sharing the GroupIndex are not released
            // here, as DevExpress does for a button group.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down || (GroupIndex != 0 && !AllowAllUp);
            base.OnClick(link);
            if (ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown) DropDownControl?.ShowPopup(Cursor.Position);
        }
        internal protected override void UpdateToolStripItem(ToolStripItem t) { base.UpdateToolStripItem(t); if (t is ToolStripMenuItem m) m.Checked = _down; }
    }

    public class BarCheckItem : BarItem
    {
        bool _checked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) { Manager = manager; manager?.Items.Add(this); }
        public BarCheckItem(BarManager manager, bool check) : this(manager) { _checked = check; }
        public bool Checked { get => _checked; set { if (_checked == value) return; _checked = value; Refresh(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public int GroupIndex { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            // A nonzero GroupIndex makes a click always check this item, but the stub does not
            // uncheck the other items with the same GroupIndex, which DevExpress does so that only
            // one of them stays checked.
            Checked = GroupIndex != 0 ? true : !Checked;
            base.OnClick(link);
        }
        internal protected override void UpdateToolStripItem(ToolStripItem t) { base.UpdateToolStripItem(t); if (t is ToolStripMenuItem m) m.Checked = _checked; }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public bool AllowHtmlText { get; set; }
        public Size Size { get; set; }
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            if (AutoSize == BarStaticItemSize.None && Width > 0) { t.AutoSize = false; t.Width = Width; }
            return t;
        }
    }

    public class BarSubItem : BarItem
    {
        readonly BarItemLinkCollection _links;
        public BarSubItem() { _links = new BarItemLinkCollection(this); _links.Changed += (s, e) => RefreshDropDowns(); LinksPersistInfo = new LinksInfo(_links); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks => _links;
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool ShowNavigationHeader { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event EventHandler GetItemData;
        public BarItemLink AddItem(BarItem item) => _links.Add(item);
        public void AddItems(BarItem[] items) => _links.AddRange(items);
        public void ClearLinks() => _links.Clear();
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); GetItemData?.Invoke(this, EventArgs.Empty); FillDropDown(t); };
            t.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            FillDropDown(t);
            return t;
        }
        protected virtual void FillDropDown(ToolStripMenuItem t) => _links.Fill(t.DropDownItems);
        void RefreshDropDowns() { foreach (var l in Links) if (l.HasToolStripItem && l.ToolStripItem is ToolStripMenuItem m) FillDropDown(m); }
    }

    public class BarLinkContainerItem : BarSubItem { }

    public class BarListItem : BarItem
    {
        int _index = -1;
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get => _index; set { _index = value; Refresh(); } }
        public bool ShowChecks { get; set; }
        public bool ShowNumbers { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) => Fill(t, link);
            Fill(t, link);
            return t;
        }
        void Fill(ToolStripMenuItem t, BarItemLink link)
        {
            t.DropDownItems.Clear();
            for (int i = 0; i < Strings.Count; i++)
            {
                int index = i;
                var m = new ToolStripMenuItem((ShowNumbers ? (i + 1) + " " : "") + Strings[i]) { Checked = ShowChecks && i == _index };
                m.Click += (s, e) => { _index = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index)); OnClick(link); };
                t.DropDownItems.Add(m);
            }
        }
    }

    // Lists the MDI children of the manager's form and activates the one chosen.
    public class BarMdiChildrenListItem : BarItem
    {
        public bool ShowCheckBoxes { get; set; } = true;
        public bool ShowNumbers { get; set; }
        internal Form MdiForm => (Manager?.Form as Form) ?? (Ribbon?.FindForm());
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                var f = MdiForm;
                if (f == null) return;
                foreach (var child in f.MdiChildren)
                {
                    var c = child;
                    var m = new ToolStripMenuItem(c.Text) { Checked = ShowCheckBoxes && f.ActiveMdiChild == c };
                    m.Click += (o, a) => c.Activate();
                    t.DropDownItems.Add(m);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem("") { Visible = false });
            return t;
        }
    }

    // An item that shows a repository editor inside the bar: a combo box, progress bar or text box.
    public class BarEditItem : BarItem
    {
        object _value;
        RepositoryItem _edit;
        bool _syncing;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; manager?.Items.Add(this); }
        public RepositoryItem Edit { get => _edit; set { _edit = value; if (_edit is RepositoryItemComboBox cb) cb.Items.CollectionChanged += (s, e) => Refresh(); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public object EditValue
        {
            get => _value;
            set { if (Equals(_value, value)) return; _value = value; Refresh(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler ShownEditor;
        public event ItemClickEventHandler HiddenEditor;
        /// <summary>
        /// ShowEditor and HideEditor only raise ShownEditor and HiddenEditor in this stub, with no
        /// focus moved and no editor opened or closed, whereas DevExpress activates or closes the
        /// in-place editor of the item's link.
        /// </summary>
        public void ShowEditor() => ShownEditor?.Invoke(this, new ItemClickEventArgs(this, null));
        public void HideEditor() => HiddenEditor?.Invoke(this, new ItemClickEventArgs(this, null));
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            ToolStripItem t;
            if (_edit is RepositoryItemProgressBar pb) t = new ToolStripProgressBar { Minimum = pb.Minimum, Maximum = pb.Maximum, Width = EditWidth };
            else if (_edit is RepositoryItemMarqueeProgressBar) t = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee, Width = EditWidth };
            else if (_edit is RepositoryItemComboBox || _edit is RepositoryItemImageComboBox || _edit is RepositoryItemLookUpEditBase)
            {
                var c = new ToolStripComboBox { Width = EditWidth };
                c.SelectedIndexChanged += (s, e) => { if (!_syncing) EditValue = ValueOf(c.SelectedItem); };
                c.TextUpdate += (s, e) => { if (!_syncing) EditValue = c.Text; };
                t = c;
            }
            else if (_edit is RepositoryItemCheckedComboBoxEdit checkedCombo)
            {
                // a drop-down of the editor's items, each a check item; checking one raises the editor's EditValueChanged
                var d = new ToolStripDropDownButton();
                d.DropDownOpening += (s, e) => FillCheckedItems(d, checkedCombo);
                FillCheckedItems(d, checkedCombo);
                t = d;
            }
            else if (_edit is RepositoryItemButtonEdit be && be.GetType() == typeof(RepositoryItemButtonEdit))
            {
                // the editor's buttons as the items of a drop-down menu, listed when it opens: a click on one presses that button
                var d = new ToolStripMenuItem { Text = Caption };
                d.DropDownOpening += (o, a) =>
                {
                    d.DropDownItems.Clear();
                    foreach (var b in be.Buttons)
                    {
                        var button = b;
                        if (button.Visible) d.DropDownItems.Add(button.DisplayText, button.Image, (s, e) => be.RaiseButton(this, button));
                    }
                };
                d.DropDownItems.Add(new ToolStripMenuItem("") { Visible = false });
                t = d;
            }
            else if (_edit is RepositoryItemCheckEdit)
            {
                var m = new ToolStripMenuItem { CheckOnClick = true };
                m.CheckedChanged += (s, e) => { if (!_syncing) EditValue = m.Checked; };
                t = m;
            }
            else
            {
                var tb = new ToolStripTextBox { Width = EditWidth };
                tb.TextChanged += (s, e) => { if (!_syncing) EditValue = tb.Text; };
                t = tb;
            }
            t.Click += (s, e) => OnClick(link);
            // Mono's host item disposes its control from the finalizer as well, after the window's message loop has ended
            if (t is ToolStripControlHost) GC.SuppressFinalize(t);
            return t;
        }
        static object ValueOf(object item) => item is XtraEditors.Controls.ImageComboBoxItem i ? i.Value : item;
        void FillCheckedItems(ToolStripDropDownButton d, RepositoryItemCheckedComboBoxEdit edit)
        {
            d.DropDownItems.Clear();
            foreach (var item in edit.Items)
            {
                var m = new ToolStripMenuItem(item.ToString()) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked, Enabled = item.Enabled };
                m.CheckedChanged += (s, e) =>
                {
                    item.CheckState = m.Checked ? CheckState.Checked : CheckState.Unchecked;
                    var values = new List<string>();
                    foreach (var i in edit.Items) if (i.CheckState == CheckState.Checked) values.Add(i.Value?.ToString());
                    EditValue = string.Join(edit.SeparatorChar + " ", values);
                    edit.RaiseEditValueChanged(this);
                };
                d.DropDownItems.Add(m);
            }
        }
        internal protected override void UpdateToolStripItem(ToolStripItem t)
        {
            _syncing = true;
            try
            {
                t.Enabled = Enabled;
                t.Visible = Visibility != BarItemVisibility.Never;
                t.ToolTipText = Caption;
                t.Tag = this;
                switch (t)
                {
                    case ToolStripProgressBar p: p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, _value == null ? 0 : Convert.ToInt32(_value))); break;
                    case ToolStripComboBox c:
                        c.Items.Clear();
                        if (_edit is RepositoryItemComboBox cb) foreach (var i in cb.Items) c.Items.Add(i);
                        if (_edit is RepositoryItemImageComboBox icb) foreach (var i in icb.Items) c.Items.Add(i);
                        if (_edit is RepositoryItemLookUpEditBase lu) c.Text = lu.FormatDisplayText(_value);
                        else { int idx = -1; for (int i = 0; i < c.Items.Count; i++) if (Equals(ValueOf(c.Items[i])?.ToString(), _value?.ToString())) idx = i; if (idx >= 0) c.SelectedIndex = idx; else c.Text = _value?.ToString() ?? ""; }
                        break;
                    case ToolStripMenuItem m: m.Text = StripCaption; m.Checked = _value is bool b && b; break;
                    case ToolStripDropDownButton d: d.Text = StripCaption; break;
                    case ToolStripTextBox tb: tb.Text = _edit != null ? _edit.FormatDisplayText(_value) : _value?.ToString() ?? ""; break;
                }
            }
            finally { _syncing = false; }
        }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name) { Name = name; }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; } = Guid.NewGuid();
        public bool Visible { get; set; } = true;
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] items) => base.AddRange(items);
        public BarManagerCategory this[string name] { get { foreach (var c in this) if (c.Name == name) return c; return null; } }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            item.Manager = _manager;
            if (_manager is Ribbon.RibbonBarManager rm) item.Ribbon = rm.Ribbon;
            if (item.Id == 0) item.Id = ++_manager.MaxItemId;
        }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool AllowDelete { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool Hidden { get; set; }
    }

    // A toolbar, main menu or status bar of a BarManager, shown as a ToolStrip on the manager's form.
    public class Bar
    {
        BarDockStyle _dock = BarDockStyle.Top;
        bool _visible = true;
        string _text = "";
        ToolStrip _strip;
        public Bar() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Refill(); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; if (_strip != null) _strip.Text = _text; } }
        /// <summary>
        /// DockCol and DockRow are only stored in this stub; DevExpress uses them to place the bar
        /// within its dock site.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get => _dock; set { _dock = value; if (_strip != null) _strip.Dock = ToDock(value); } }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }
        public bool Visible { get => _visible; set { _visible = value; if (_strip != null) _strip.Visible = value; } }
        public bool IsMainMenu => Manager?.MainMenu == this;
        public bool IsStatusBar => Manager?.StatusBar == this;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
        public void ClearLinks() => ItemLinks.Clear();
        public void Offset(int x) { }
        // The ToolStrip that shows this bar.
        public ToolStrip ToolStrip
        {
            get
            {
                if (_strip == null)
                {
                    _strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? new StatusStrip() : new ToolStrip();
                    _strip.Text = _text; _strip.Dock = ToDock(IsStatusBar ? BarDockStyle.Bottom : _dock); _strip.Visible = _visible;
                    Refill();
                }
                return _strip;
            }
        }
        void Refill() { if (_strip != null) ItemLinks.Fill(_strip.Items); }
        static DockStyle ToDock(BarDockStyle d) => d switch { BarDockStyle.Bottom => System.Windows.Forms.DockStyle.Bottom, BarDockStyle.Left => System.Windows.Forms.DockStyle.Left, BarDockStyle.Right => System.Windows.Forms.DockStyle.Right, BarDockStyle.None => System.Windows.Forms.DockStyle.None, _ => System.Windows.Forms.DockStyle.Top };
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
        public Bar Add(string name) { var b = new Bar { BarName = name, Text = name }; Add(b); return b; }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = _manager; _manager.AttachBar(item); }
        protected override void RemoveItem(int index) { _manager.DetachBar(this[index]); base.RemoveItem(index); }
    }

    // Placeholder for the designer's dock strips around the form; bars are docked on the form itself.
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : List<BarDockControl>
    {
        public new void Add(BarDockControl c) => base.Add(c);
    }

    public class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
    public class BarPropertiesBar
    {
    }

    // Owns the bars and items of a form; puts each bar on the form as a ToolStrip.
    public class BarManager : Component, ISupportInitialize
    {
        Control _form;
        Bar _mainMenu, _statusBar;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public BarAndDockingController Controller { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public Control Form
        {
            get => _form;
            set { _form = value; foreach (var b in Bars) AttachBar(b); }
        }
        public Bar MainMenu { get => _mainMenu; set { _mainMenu = value; } }
        public Bar StatusBar { get => _statusBar; set { _statusBar = value; if (value != null) value.DockStyle = BarDockStyle.Bottom; } }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        /// <summary>
        /// ShortcutItemClick, CreateCustomizationForm and ShowToolbarsContextMenu are never raised
        /// by this stub's BarManager; menu items get their shortcut through ShortcutKeys instead.
        /// </summary>
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        public event CreateCustomizationFormEventHandler CreateCustomizationForm;
        public event ShowToolbarsContextMenuEventHandler ShowToolbarsContextMenu;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }
        internal void AttachBar(Bar bar)
        {
            if (_form == null || _form.Controls.Contains(bar.ToolStrip)) return;
            _form.Controls.Add(bar.ToolStrip);
            if (bar.IsMainMenu && _form is Form f && bar.ToolStrip is MenuStrip ms) f.MainMenuStrip = ms;
        }
        internal void DetachBar(Bar bar) { if (_form != null && _form.Controls.Contains(bar.ToolStrip)) _form.Controls.Remove(bar.ToolStrip); }
        public void BeginInit() { }
        public void EndInit() { foreach (var b in Bars) AttachBar(b); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() => EndInit();
        public void SetPopupContextMenu(Control control, PopupMenu menu) { if (control != null) control.ContextMenuStrip = menu?.ContextMenuStrip; }
        public void HideCustomization() { }
        /// <summary>
        /// ShowCustomization and HideCustomization do nothing in this stub, whereas DevExpress
        /// opens and closes the bar customization window.
        /// </summary>
        public void ShowCustomization() { }
        /// <summary>
        /// These four layout methods do nothing in this stub and neither write nor read anything,
        /// whereas DevExpress saves the bars' layout to, and restores it from, the registry or an
        /// XML file.
        /// </summary>
        public void RestoreLayoutFromRegistry(string path) { }
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToXml(string path) { }
    }

    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public virtual void ShowPopup(Point p) { }
        public virtual void HidePopup() { }
        public bool Visible { get; protected set; }
    }

    // A context menu of bar item links, shown as a ContextMenuStrip.
    public class PopupMenu : PopupControl
    {
        readonly ContextMenuStrip _menu = new ContextMenuStrip();
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Refill(); LinksPersistInfo = new LinksInfo(ItemLinks); _menu.Opening += (s, e) => OnOpening(); _menu.Closed += (s, e) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); }; }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string Name { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowNavigationHeader { get; set; }
        public object Tag { get; set; }
        public ContextMenuStrip ContextMenuStrip => _menu;
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
        public void ClearLinks() => ItemLinks.Clear();
        public void BeginUpdate() { }
        public void EndUpdate() => Refill();
        void Refill() => ItemLinks.Fill(_menu.Items);
        void OnOpening() { Refill(); Popup?.Invoke(this, EventArgs.Empty); }
        public override void ShowPopup(Point p)
        {
            var c = new CancelEventArgs(); BeforePopup?.Invoke(this, c);
            if (c.Cancel) return;
            Refill();
            Visible = true;
            _menu.Show(p);
        }
        public void ShowPopup(BarManager manager, Point p) { Manager = manager; ShowPopup(p); }
        public override void HidePopup() => _menu.Close();
        protected override void Dispose(bool disposing) { if (disposing) _menu.Dispose(); base.Dispose(disposing); }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        Font _groupFont;
        public RibbonGalleryBarItem() { Gallery = new Ribbon.RibbonGallery(this); }
        public RibbonGalleryBarItem(BarManager manager) : this() { Manager = manager; }
        public Ribbon.RibbonGallery Gallery { get; }
        public Ribbon.GalleryDropDown GalleryDropDown { get; set; }
        public event Ribbon.GalleryItemClickEventHandler GalleryItemClick;
        internal void RaiseGalleryItemClick(Ribbon.GalleryItem item, BarItemLink link) { GalleryItemClick?.Invoke(this, new Ribbon.GalleryItemClickEventArgs(item)); }
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem();
            t.DropDownOpening += (s, e) => Fill(t, link);
            Fill(t, link);
            return t;
        }
        void Fill(ToolStripMenuItem t, BarItemLink link)
        {
            t.DropDownItems.Clear();
            foreach (var g in Gallery.Groups)
            {
                if (t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(g.Caption)) t.DropDownItems.Add(new ToolStripLabel(g.Caption) { Font = _groupFont ?? (_groupFont = new Font(Control.DefaultFont, FontStyle.Bold)) });
                foreach (var item in g.Items)
                {
                    var gi = item;
                    var m = new ToolStripMenuItem(gi.Caption, gi.Image) { Checked = gi.Checked, ToolTipText = gi.Description };
                    m.Click += (s, e) => { Gallery.RaiseItemClick(gi); RaiseGalleryItemClick(gi, link); };
                    t.DropDownItems.Add(m);
                }
            }
        }
    }

    public class BarButtonGroup : BarSubItem { }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormLoadEffect { None, Fade, Slide }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, string hotTrackedText) : this(caption, text) { HotTrackedText = hotTrackedText; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, Form form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public Form AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertFormLoadEventArgs : EventArgs
    {
        public AlertFormLoadEventArgs(Form form) { AlertForm = form; }
        public Form AlertForm { get; }
    }

    // Shows a small borderless window with a caption and text that closes itself after AutoFormDelay.
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public bool AllowHtmlText { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public List<Form> AlertFormList { get; } = new List<Form>();
        public event AlertClickEventHandler AlertClick;
        public event EventHandler<AlertFormLoadEventArgs> FormLoad;
        public event EventHandler FormClosing;
        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text) { Image = image });
        public void Show(Form owner, string caption, string text, string hotTrackedText) => Show(owner, new AlertInfo(caption, text, hotTrackedText));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image) => Show(owner, new AlertInfo(caption, text, hotTrackedText) { Image = image });
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) => Show(owner, new AlertInfo(caption, text, hotTrackedText) { Image = image, Tag = tag });
        public void Show(Form owner, AlertInfo info)
        {
            // The alert here is a plain fixed tool window with the text in a label; Image,
            // HotTrackedText, ShowCloseButton, AllowHtmlText and the appearance settings are not
            // used, and there is no fade or slide effect, whereas the DevExpress alert window
            // shows these.
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = info.Caption, Size = new Size(300, 110), StartPosition = FormStartPosition.Manual };
            var label = new Label { Dock = DockStyle.Fill, Text = info.Text, Padding = new Padding(6) };
            label.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, f));
            f.Controls.Add(label);
            var area = Screen.PrimaryScreen?.WorkingArea ?? new Rectangle(0, 0, 800, 600);
            f.Location = FormLocation switch
            {
                AlertFormLocation.TopLeft => area.Location,
                AlertFormLocation.TopRight => new Point(area.Right - f.Width, area.Top),
                AlertFormLocation.BottomLeft => new Point(area.Left, area.Bottom - f.Height),
                _ => new Point(area.Right - f.Width, area.Bottom - f.Height)
            };
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); if (!f.IsDisposed) f.Close(); };
            f.FormClosed += (s, e) => { AlertFormList.Remove(f); FormClosing?.Invoke(this, EventArgs.Empty); };
            AlertFormList.Add(f);
            FormLoad?.Invoke(this, new AlertFormLoadEventArgs(f));
            if (owner != null && !owner.IsDisposed) f.Show(owner); else f.Show();
            timer.Start();
        }
    }
}
