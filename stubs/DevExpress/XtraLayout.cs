// Stand-in for DevExpress.XtraLayout: a LayoutControl is a Windows Forms container that places each item's control in the item's
// bounds (designer locations, or stacked rows when none are given) with the item's caption beside or above it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }
    public enum ItemImageAlignment { Default, MiddleLeft, MiddleRight, TopCenter, BottomCenter, CenterLeft, CenterRight }
    public enum InsertType { Left, Right, Top, Bottom }

    public struct Padding
    {
        public Padding(int all) { Left = Top = Right = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AlignInGroups }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }

    public class RowDefinition
    {
        public RowDefinition() { }
        public RowDefinition(LayoutGroup owner, double height, SizeType sizeType) { Height = height; SizeType = sizeType; }
        public double Height { get; set; } = 100;
        public SizeType SizeType { get; set; } = SizeType.Percent;
    }
    public class ColumnDefinition
    {
        public ColumnDefinition() { }
        public ColumnDefinition(LayoutGroup owner, double width, SizeType sizeType) { Width = width; SizeType = sizeType; }
        public double Width { get; set; } = 100;
        public SizeType SizeType { get; set; } = SizeType.Percent;
    }
    public class RowDefinitions : List<RowDefinition> { public void AddRange(RowDefinition[] items) => base.AddRange(items); }
    public class ColumnDefinitions : List<ColumnDefinition> { public void AddRange(ColumnDefinition[] items) => base.AddRange(items); }

    public class OptionsTableLayoutGroup
    {
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
    }
    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }
    public class LayoutAppearance
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    public class BaseLayoutItem : Component, System.ComponentModel.ISupportInitialize
    {
        string _text = "";
        LayoutVisibility _visibility;
        bool _textVisible = true;
        Point _location;
        Size _size;
        public string Name { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; Changed(); } }
        public bool TextVisible { get => _textVisible; set { _textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public string CustomizationFormText { get; set; }
        public LayoutVisibility Visibility { get => _visibility; set { _visibility = value; Changed(); } }
        public Point Location { get => _location; set { _location = value; Changed(); } }
        public Size Size { get => _size; set { _size = value; Changed(); } }
        public int X { get => _location.X; set => Location = new Point(value, _location.Y); }
        public int Y { get => _location.Y; set => Location = new Point(_location.X, value); }
        public int Width { get => _size.Width; set => Size = new Size(value, _size.Height); }
        public int Height { get => _size.Height; set => Size = new Size(_size.Width, value); }
        public Rectangle Bounds => new Rectangle(_location, _size);
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public bool StartNewLine { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; }
        public DevExpress.XtraLayout.Utils.ItemImageAlignment ImageAlignment { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
        public bool Selected { get; set; }
        public bool IsSelected => Selected || (Parent is TabbedGroupHost h && h.Tabbed.SelectedTabPage == this);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner => Parent?.Owner ?? OwnerControl ?? (this as TabbedGroupHost)?.Tabbed.Owner;
        internal LayoutControl OwnerControl { get; set; }
        public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;
        public virtual bool IsGroup => false;
        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;
        /// <summary>
        /// The target item and insert type are ignored in this stub, which only sets Visibility,
        /// unlike DevExpress, which puts the restored item into the layout next to the given item.
        /// </summary>
        public void RestoreFromCustomization(BaseLayoutItem baseItem, InsertType type) => Visibility = LayoutVisibility.Always;
        /// <summary>
        /// Both Move overloads leave the layout unchanged in this stub, unlike DevExpress, which
        /// moves the item next to the target item or to the drop position.
        /// </summary>
        public void Move(BaseLayoutItem baseItem, InsertType type) { }
        public BaseLayoutItem Move(LayoutItemDragController controller) => this;
        public void BeginInit() { }
        public void EndInit() { Changed(); }
        protected void Changed() => Owner?.PerformLayout();
    }

    public class LayoutItemDragController { }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control _control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { _control = control; layout?.Root.AddItem(this); }
        public Control Control
        {
            get => _control;
            set { _control = value; var o = Owner; if (o != null && value != null && value.Parent != o) o.Controls.Add(value); Changed(); }
        }
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
        public HorzAlignment ContentHorzAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public bool ContentVisible { get; set; } = true;
        public BaseLayoutItem Item => this;
    }

    public class LayoutItem : LayoutControlItem { }
    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } public EmptySpaceItem(LayoutGroup parent) : this() { parent?.AddItem(this); } }
    public class SimpleLabelItem : BaseLayoutItem { public bool AllowHtmlStringInCaption { get; set; } }
    public class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }
    public class SplitterItem : BaseLayoutItem { public SplitterItem() { TextVisible = false; } public int SplitterPosition { get; set; } }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutGroup _group;
        internal LayoutItemCollection(LayoutGroup group) { _group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { foreach (var i in this) if (i.Name == name) return i; return null; }
        public BaseLayoutItem this[string name] => FindByName(name);
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            item.Parent = _group;
            if (item is LayoutControlItem lci && lci.Control != null && _group.Owner != null && lci.Control.Parent != _group.Owner) _group.Owner.Controls.Add(lci.Control);
            _group.Owner?.PerformLayout();
        }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); _group.Owner?.PerformLayout(); }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        bool _expanded = true;
        public LayoutGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get => _expanded; set { _expanded = value; Changed(); } }
        /// <summary>
        /// LayoutMode is stored but never read by LayoutControl.OnLayout, so Flow and Table groups
        /// are laid out like Regular ones in this stub, unlike DevExpress, which arranges their
        /// items in flow order or in table cells.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public int CaptionHeight => GroupBordersVisible && TextVisible && Text.Length > 0 ? 20 : 0;
        public override bool IsGroup => true;
        public new LayoutControl Owner => base.Owner;
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; if (text == null) i.TextVisible = false; Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text) => AddItem(text, null);
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type) { int idx = Items.IndexOf(baseItem); if (idx < 0) Items.Add(item); else Items.Insert(type == InsertType.Top || type == InsertType.Left ? idx : idx + 1, item); return item; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public LayoutControlGroup AddGroup() => AddGroup("");
        public LayoutControlGroup AddGroup(LayoutControlGroup group) { Items.Add(group); return group; }
        public TabbedControlGroup AddTabbedGroup() { var t = new TabbedControlGroup(); Items.Add(t); return t; }
        public void Remove(BaseLayoutItem item) => Items.Remove(item);
        public void Clear() => Items.Clear();
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each change made between it and EndUpdate
        /// still triggers a layout pass, unlike DevExpress, which holds updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Owner?.PerformLayout();
        public void AddTabbedGroup(TabbedControlGroup g) => Items.Add(g);
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) { OwnerControl = owner; }
        public new TextAlignModeGroup TextAlignMode { get; set; }
    }

    // The parent of the pages of a TabbedControlGroup.
    public class TabbedGroupHost : LayoutControlGroup
    {
        internal TabbedGroupHost(TabbedControlGroup tabbed) { Tabbed = tabbed; }
        public TabbedControlGroup Tabbed { get; }
    }

    public class TabbedGroupCollection : Collection<LayoutGroup>
    {
        readonly TabbedControlGroup _owner;
        internal TabbedGroupCollection(TabbedControlGroup owner) { _owner = owner; }
        public void AddRange(LayoutGroup[] groups) { foreach (var g in groups) Add(g); }
        public LayoutControlGroup Add() { var g = new LayoutControlGroup(); Add(g); return g; }
        protected override void InsertItem(int index, LayoutGroup item) { base.InsertItem(index, item); item.Parent = _owner.Host; _owner.Owner?.PerformLayout(); }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prev, LayoutGroup page) { PrevPage = prev; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs { public LayoutTabPageChangingEventArgs(LayoutGroup prev, LayoutGroup page) : base(prev, page) { } public bool Cancel { get; set; } }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    // Tab pages of groups: a row of header buttons above the selected page.
    public class TabbedControlGroup : BaseLayoutItem
    {
        int _selected;
        public TabbedControlGroup() { TabPages = new TabbedGroupCollection(this); Host = new TabbedGroupHost(this); }
        internal LayoutGroup Host { get; }
        public TabbedGroupCollection TabPages { get; }
        public int SelectedTabPageIndex { get => _selected; set { var prev = SelectedTabPage; var c = new LayoutTabPageChangingEventArgs(prev, value >= 0 && value < TabPages.Count ? TabPages[value] : null); SelectedPageChanging?.Invoke(this, c); if (c.Cancel) return; _selected = value; Owner?.PerformLayout(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, SelectedTabPage)); } }
        public LayoutGroup SelectedTabPage { get => _selected >= 0 && _selected < TabPages.Count ? TabPages[_selected] : null; set => SelectedTabPageIndex = TabPages.IndexOf(value); }
        public bool ShowTabHeader { get; set; } = true;
        public object TabPageWidth { get; set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangingEventHandler SelectedTabPageChanging { add => SelectedPageChanging += value; remove => SelectedPageChanging -= value; }
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
        public LayoutControlGroup AddTabPage() => AddTabPage("");
        public override bool IsGroup => true;
    }

    public class LayoutControlHiddenItems : Collection<BaseLayoutItem> { public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); } }

    public class OptionsView
    {
        public bool HighlightFocusedItem { get; set; }
        public bool IsReadOnly { get; set; }
        public AutoSizeInLayoutControlOptions AutoSizeInLayoutControl { get; } = new AutoSizeInLayoutControlOptions();
        public bool AllowHotTrack { get; set; }
    }
    // how a layout control sizes itself when it stands in another layout control
    public class AutoSizeInLayoutControlOptions
    {
        public bool Enabled { get; set; }
        public bool AddPaddingToHeight { get; set; }
        public bool AddPaddingToWidth { get; set; }
        public System.Drawing.Size MaxSize { get; set; }
    }
    public class OptionsCustomizationForm
    {
        public bool ShowPropertyGrid { get; set; }
    }
    public class OptionsCustomization { public bool AllowDrag { get; set; } = true; public bool AllowDrop { get; set; } = true; public bool ShowPropertyGrid { get; set; } public bool AllowAddRemove { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowMoveTabPageIntoGroup { get; set; } = true; public bool AllowMoveTabPageOutsideGroup { get; set; } = true; public bool AllowRearrange { get; set; } = true; }
    public class OptionsFocus
    {
        public bool AllowFocusGroups { get; set; } = true;
        public bool EnableAutoTabOrder { get; set; } = true;
    }
    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHtmlString { get; set; }
    }

    // Places the controls of the items of Root inside itself and draws their captions as labels.
    public class LayoutControl : Panel, ISupportInitialize, XtraEditors.IStyleController
    {
        LayoutControlGroup _root;
        readonly Dictionary<BaseLayoutItem, Control> _captions = new Dictionary<BaseLayoutItem, Control>();
        readonly Dictionary<TabbedControlGroup, FlowLayoutPanel> _headers = new Dictionary<TabbedControlGroup, FlowLayoutPanel>();
        int _update;
        bool _inLayout;
        public LayoutControl() { _root = new LayoutControlGroup(this) { Name = "Root", GroupBordersVisible = false, TextVisible = false }; }
        /// <summary>
        /// The argument is ignored in this stub, so a default Root group is always created, unlike
        /// DevExpress, where false leaves the control without one.
        /// </summary>
        public LayoutControl(bool createDefaultRoot) : this() { }
        public LayoutControlGroup Root { get => _root; set { _root = value ?? new LayoutControlGroup(); _root.OwnerControl = this; PerformLayout(); } }
        public LayoutControlHiddenItems HiddenItems { get; } = new LayoutControlHiddenItems();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; }
        public object MenuManager { get; set; }
        public object Images { get; set; }
        public bool IsModified { get; set; }
        public object CustomizationForm => null;
        public List<BaseLayoutItem> Items { get { var l = new List<BaseLayoutItem>(); Collect(_root, l); return l; } }
        public event EventHandler ShowCustomization;
        public event EventHandler HideCustomization;
        static void Collect(LayoutGroup g, List<BaseLayoutItem> into)
        {
            foreach (var i in g.Items)
            {
                into.Add(i);
                if (i is LayoutGroup sub) Collect(sub, into);
                if (i is TabbedControlGroup t) foreach (var p in t.TabPages) { into.Add(p); Collect(p, into); }
            }
        }
        public LayoutControlItem AddItem(string text, Control control) => _root.AddItem(text, control);
        public LayoutControlGroup AddGroup(string text) => _root.AddGroup(text);
        public void Clear() { _root.Items.Clear(); }
        public void Clear(bool clearHiddenItems, bool disposeControls) { if (disposeControls) foreach (var i in Items) (i as LayoutControlItem)?.Control?.Dispose(); Clear(); if (clearHiddenItems) HiddenItems.Clear(); }
        public void BeginUpdate() => _update++;
        public void EndUpdate() { if (_update > 0) _update--; PerformLayout(); }
        public void BeginInit() => _update++;
        public void EndInit() => EndUpdate();
        public void BestFit() => PerformLayout();
        /// <summary>
        /// These save and restore methods are empty in this stub, so nothing is written to or read
        /// from the file or stream, unlike DevExpress, which stores the layout there and later
        /// rebuilds it from that data.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void SaveLayoutToStream(System.IO.Stream s) { }
        public void RestoreLayoutFromStream(System.IO.Stream s) { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_update > 0 || _inLayout || _root == null) return;
            _inLayout = true;
            try
            {
                var used = new HashSet<BaseLayoutItem>();
                var client = DisplayRectangle;
                LayoutGroup(_root, client, true, used);
                foreach (var pair in new List<KeyValuePair<BaseLayoutItem, Control>>(_captions)) if (!used.Contains(pair.Key)) pair.Value.Visible = false;
                // the controls of hidden items are not shown
                foreach (var hidden in HiddenItems) if (hidden is LayoutControlItem li && li.Control != null) li.Control.Visible = false;
            }
            finally { _inLayout = false; }
        }

        void LayoutGroup(LayoutGroup group, Rectangle area, bool visible, HashSet<BaseLayoutItem> used)
        {
            var inner = area;
            bool isRoot = group == _root;
            if (!isRoot && group.GroupBordersVisible)
            {
                int cap = group.CaptionHeight;
                if (cap > 0) { var lbl = Caption(group, used, visible); if (!lbl.Font.Bold) lbl.Font = new Font(Font, FontStyle.Bold); lbl.Bounds = new Rectangle(area.X + 2, area.Y, area.Width - 4, cap); }
                inner = new Rectangle(area.X + 5, area.Y + cap + 2, Math.Max(0, area.Width - 10), Math.Max(0, area.Height - cap - 7));
            }
            int textWidth = 0;
            foreach (var i in group.Items) if (i is LayoutControlItem li && li.TextVisible && li.Text.Length > 0 && li.TextLocation != Locations.Top)
                    textWidth = Math.Max(textWidth, li.TextSize.Width > 0 && li.TextAlignMode == TextAlignModeItem.CustomSize ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width + 2);
            bool explicitLayout = false;
            foreach (var i in group.Items) if (!i.Size.IsEmpty) { explicitLayout = true; break; }
            // Designer sizes are scaled to the group's present width.
            int designWidth = group.Size.Width > 0 ? group.Size.Width - (group == _root ? 0 : 10) : 0;
            foreach (var i in group.Items) designWidth = Math.Max(designWidth, i.Location.X + i.Size.Width);
            double sx = explicitLayout && designWidth > 0 && inner.Width > 0 ? (double)inner.Width / designWidth : 1;
            int y = inner.Y;
            foreach (var item in group.Items)
            {
                bool show = visible && !item.IsHidden && (!(group is LayoutGroup lg) || lg.Expanded || isRoot);
                Rectangle r;
                if (explicitLayout && !item.Size.IsEmpty)
                    r = new Rectangle(inner.X + (int)(item.Location.X * sx), inner.Y + item.Location.Y, (int)Math.Ceiling(item.Size.Width * sx), item.Size.Height);
                else
                {
                    int h = item.Size.Height > 0 ? item.Size.Height : PreferredHeight(item);
                    r = new Rectangle(inner.X, y, inner.Width, h);
                    if (!item.IsHidden) y += h;
                }
                LayoutItem(item, r, show, textWidth, used);
            }
        }

        int PreferredHeight(BaseLayoutItem item)
        {
            switch (item)
            {
                case LayoutControlItem li:
                    int h = li.Control == null ? 24 : Math.Max(li.Control.Height, li.Control.MinimumSize.Height);
                    if (li.TextVisible && li.Text.Length > 0 && li.TextLocation == Locations.Top) h += 18;
                    return h + li.Padding.Height;
                case TabbedControlGroup t: return 26 + (t.SelectedTabPage != null ? GroupHeight(t.SelectedTabPage) : 0);
                case LayoutGroup g: return GroupHeight(g);
                case SimpleSeparator _: return 4;
                case SplitterItem _: return 6;
                default: return 20;
            }
        }
        int GroupHeight(LayoutGroup g) { int h = g.CaptionHeight + (g.GroupBordersVisible ? 9 : 0); foreach (var i in g.Items) if (!i.IsHidden) h += i.Size.Height > 0 ? i.Size.Height : PreferredHeight(i); return h; }

        void LayoutItem(BaseLayoutItem item, Rectangle r, bool show, int textWidth, HashSet<BaseLayoutItem> used)
        {
            switch (item)
            {
                case LayoutControlItem li:
                {
                    var inner = new Rectangle(r.X + li.Padding.Left, r.Y + li.Padding.Top, Math.Max(0, r.Width - li.Padding.Width), Math.Max(0, r.Height - li.Padding.Height));
                    if (li.TextVisible && li.Text.Length > 0)
                    {
                        var lbl = Caption(li, used, show);
                        if (li.TextLocation == Locations.Top) { lbl.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, 16); inner = new Rectangle(inner.X, inner.Y + 18, inner.Width, Math.Max(0, inner.Height - 18)); }
                        else if (li.TextLocation == Locations.Bottom) { lbl.Bounds = new Rectangle(inner.X, inner.Bottom - 16, inner.Width, 16); inner.Height = Math.Max(0, inner.Height - 18); }
                        else if (li.TextLocation == Locations.Right) { lbl.Bounds = new Rectangle(inner.Right - textWidth, inner.Y, textWidth, Math.Min(inner.Height, 20)); inner.Width = Math.Max(0, inner.Width - textWidth - li.TextToControlDistance); }
                        else { lbl.Bounds = new Rectangle(inner.X, inner.Y, textWidth, Math.Min(Math.Max(inner.Height, 16), 22)); inner = new Rectangle(inner.X + textWidth + li.TextToControlDistance, inner.Y, Math.Max(0, inner.Width - textWidth - li.TextToControlDistance), inner.Height); }
                    }
                    var c = li.Control;
                    if (c == null) return;
                    if (c.Parent != this) Controls.Add(c);
                    c.Visible = show && li.ContentVisible;
                    if (li.FillControlToClientArea) c.Bounds = inner;
                    else c.Location = inner.Location;
                    break;
                }
                case SimpleLabelItem sl:
                {
                    var lbl = Caption(sl, used, show);
                    lbl.Bounds = r;
                    break;
                }
                case TabbedControlGroup t:
                {
                    used.Add(t);
                    if (!_headers.TryGetValue(t, out var header)) { header = new FlowLayoutPanel { Height = 24, WrapContents = false }; _headers[t] = header; Controls.Add(header); }
                    header.Controls.Clear();
                    for (int i = 0; i < t.TabPages.Count; i++)
                    {
                        int index = i;
                        var b = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = t.TabPages[i].Text, Checked = i == t.SelectedTabPageIndex, Visible = !t.TabPages[i].IsHidden };
                        b.Click += (s, e) => t.SelectedTabPageIndex = index;
                        header.Controls.Add(b);
                    }
                    header.Bounds = new Rectangle(r.X, r.Y, r.Width, 24);
                    header.Visible = show && t.ShowTabHeader;
                    var body = new Rectangle(r.X, r.Y + 26, r.Width, Math.Max(0, r.Height - 26));
                    for (int i = 0; i < t.TabPages.Count; i++) LayoutGroup(t.TabPages[i], body, show && i == t.SelectedTabPageIndex, used);
                    break;
                }
                case LayoutGroup g:
                    LayoutGroup(g, r, show, used);
                    break;
                case SimpleSeparator sep:
                {
                    var lbl = Caption(sep, used, show);
                    lbl.Text = ""; lbl.BorderStyle = BorderStyle.Fixed3D;
                    lbl.Bounds = new Rectangle(r.X, r.Y + r.Height / 2, r.Width, 2);
                    break;
                }
            }
        }

        Label Caption(BaseLayoutItem item, HashSet<BaseLayoutItem> used, bool show)
        {
            used.Add(item);
            if (!_captions.TryGetValue(item, out var c))
            {
                c = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                _captions[item] = c;
                Controls.Add(c);
            }
            c.Text = item.Text;
            if (!item.AppearanceItemCaption.ForeColor.IsEmpty) c.ForeColor = item.AppearanceItemCaption.ForeColor;
            if (item.AppearanceItemCaption.Options.UseFont) c.Font = item.AppearanceItemCaption.Font;
            c.Visible = show;
            return (Label)c;
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        /// <summary>
        /// RetrieveFields is empty in this stub, so no items are made from DataSource, unlike
        /// DevExpress, which creates a layout item and editor for each field of the data source.
        /// </summary>
        public void RetrieveFields() { }
        public bool Validate() => FindForm()?.ValidateChildren() ?? true;
    }
}
