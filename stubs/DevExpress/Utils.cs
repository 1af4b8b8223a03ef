// Stand-in for DevExpress.Utils: shared enums, appearance holders, the image collection and the flyout panel, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Top, Bottom, Left, Right }
    /// <summary>
    /// Each call builds a new, empty Skin, so elements, colors and properties set on one result are
    /// lost on the next. DevExpress instead returns the active skin's own object with its elements
    /// already loaded.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }
    /// <summary>
    /// The provider argument is ignored and the default skin name is always used. DevExpress
    /// returns the skin that the provider is currently using.
    /// </summary>
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        readonly TextOptions _text = new TextOptions();
        readonly AppearanceOptions _options = new AppearanceOptions();
        Font _font;
        Color _fore = Color.Empty, _back = Color.Empty;
        public event EventHandler Changed;
        public Font Font { get => _font ?? Control.DefaultFont; set { _font = value; _options.UseFont = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => _fore; set { _fore = value; _options.UseForeColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => _back; set { _back = value; _options.UseBackColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        /// <summary>
        /// Reading gives the current font's style, and setting replaces the whole font. DevExpress
        /// keeps FontStyleDelta as a separate delta applied on top of the font.
        /// </summary>
        public FontStyle FontStyleDelta { get => Font.Style; set => Font = new Font(Font, value); }
        /// <summary>
        /// Makes a new SolidBrush on each call and ignores the cache. DevExpress takes the brush
        /// from the cache.
        /// </summary>
        public Brush GetForeBrush(GraphicsCache cache) => new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor);
        public TextOptions TextOptions => _text;
        public AppearanceOptions Options => _options;
        /// <summary>
        /// Leaves the Use flags of Options set and raises no Changed. A DevExpress reset clears
        /// these as well.
        /// </summary>
        public void Reset() { _font = null; _fore = _back = Color.Empty; }
        /// <summary>
        /// TextOptions alignment, trimming and wrapping are ignored here. DevExpress applies them
        /// when drawing text.
        /// </summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds) => cache.Graphics.DrawString(text, Font, new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor), bounds);
        public void FillRectangle(GraphicsCache cache, Rectangle bounds) => cache.Graphics.FillRectangle(new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor), bounds);
        public void Assign(AppearanceObject other) { _font = other._font; _fore = other._fore; _back = other._back; BackColor2 = other.BackColor2; BorderColor = other.BorderColor; }
    }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) => Graphics.FillRectangle(new SolidBrush(c), r);
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        /// <summary>
        /// Does nothing. A DevExpress GraphicsCache releases its cached pens and brushes here.
        /// </summary>
        public void Dispose() { }
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) => _keys[index] = name;
        public Image this[string name] { get { foreach (var p in _keys) if (p.Value == name && p.Key < Count) return this[p.Key]; return null; } }
        public List<string> Keys => new List<string>(_keys.Values);
    }

    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner) { Owner = owner; }
        public ImageCollection Owner { get; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        // a shortcut compared with keys: its key (no shortcut is Keys.None)
        public static bool operator ==(KeyShortcut shortcut, Keys keys) => (shortcut?.Key ?? Keys.None) == keys;
        public static bool operator !=(KeyShortcut shortcut, Keys keys) => !(shortcut == keys);
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageCollectionImages _images = new ImageCollectionImages();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images => _images;
        public Size ImageSize { get; set; } = new Size(16, 16);
        public object ImageStream { get; set; }
        public Color TransparentColor { get; set; }
        public int Count => _images.Count;
        public void AddImage(Image image) => _images.Add(image);
        /// <summary>
        /// The name is dropped, so Images[name] can't find this image. DevExpress stores it as the
        /// image's key.
        /// </summary>
        public void AddImage(Image image, string name) => _images.Add(image);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class ToolTipTitleItem { public string Text { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public class ToolTipItem { public string Text { get; set; } }

    public class ToolTipController : Component
    {
        readonly ToolTip _tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public int AutoPopDelay { get => _tip.AutoPopDelay; set => _tip.AutoPopDelay = value; }
        public void SetToolTip(Control c, string text) => _tip.SetToolTip(c, text);
    }

    public class FlyoutPanelEventArgs : EventArgs
    {
        public FlyoutPanelEventArgs(object button) { Button = button; }
        public object Button { get; }
    }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelEventArgs e);

    public class FlyoutPanelOptions
    {
    }

    // A panel shown over its owner and hidden again.
    public class FlyoutPanel : Panel
    {
        public FlyoutPanel() { Visible = false; }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public bool IsPopupOpen => Visible;
        public void ShowPopup() { if (OwnerControl != null && Parent == null) OwnerControl.Controls.Add(this); BringToFront(); Visible = true; }
        public void HidePopup() { Visible = false; }
    }

    public class FlyoutPanelControl : Panel
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    public class PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class WaitDialogForm : Form
    {
        readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm() : this("Loading", "Please wait") { }
        public WaitDialogForm(string caption) : this(caption, "Please wait") { }
        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(260, 80); Controls.Add(_label); Text = title; _label.Text = caption; ShowInTaskbar = false;
        }
        public void SetCaption(string caption) { _label.Text = caption; _label.Refresh(); }
        public string Caption { get => _label.Text; set => SetCaption(value); }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public bool Checked { get; set; }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public ContextMenuStrip ToContextMenu()
        {
            var cms = new ContextMenuStrip();
            foreach (var item in Items) cms.Items.Add(Build(item));
            return cms;
        }
        static ToolStripItem Build(DXMenuItem item)
        {
            var t = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled, Visible = item.Visible, Tag = item };
            if (item is DXMenuCheckItem c) t.Checked = c.Checked;
            if (item is DXSubMenuItem s) foreach (var i in s.Items) t.DropDownItems.Add(Build(i));
            else t.Click += (o, e) => item.PerformClick();
            return t;
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }
}
