// Stand-in for DevExpress.XtraEditors: forms, buttons, labels, panels and editors, each built on its Windows Forms twin,
// with EditValue, Properties (the RepositoryItem) and the events that the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ColorPickStyle { Simple, Advanced }
    public enum FindPanelBehavior { Default, Filter, Search }
    public interface IStyleController { }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum GroupStyle { Default, Light, Title, Card, Inherited }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ContentAlignment Location { get; set; }
        public Locations ImageLocation { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraForm : Form
    {
        public XtraForm() { }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormGlass { get; set; }
        public ImageOptions IconOptions { get; } = new ImageOptions();
    }

    public class XtraUserControl : UserControl
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, def);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(owner, text, caption, buttons, icon, def);
        /// <summary>
        /// The look-and-feel argument is ignored in this stub, which shows the plain Windows Forms
        /// box; DevExpress paints the box with the skin of that look-and-feel.
        /// </summary>
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lf, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(LookAndFeel.UserLookAndFeel lf, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
        public SimpleButton() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// Only stored: the button still takes focus when clicked or tabbed to, whereas DevExpress
        /// keeps focus away from it when this is false.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public object PaintStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// SuperTip and ToolTip are only stored; this stub never shows a tooltip, while DevExpress
        /// shows them on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
    }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class CheckButton : CheckBox
    {
        public CheckButton() { base.Appearance = System.Windows.Forms.Appearance.Button; }
        public new AppearanceObject Appearance { get => _app; set { } }
        readonly AppearanceObject _app = new AppearanceObject();
        /// <summary>
        /// Only stored: buttons sharing a GroupIndex do not uncheck each other here, whereas
        /// DevExpress lets only one button of a group be checked.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class LabelControl : Label
    {
        public IStyleController StyleController { get; set; }
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Horizontal and Vertical both turn into the plain AutoSize of Windows Forms, and the
        /// getter gives Default for either; setting Vertical reads back as Default. DevExpress
        /// grows the label only in the named direction.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        /// <summary>
        /// Only stored: HTML tags in the text are shown as typed, while DevExpress renders them
        /// when this is on.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// This stub never raises the event; DevExpress raises it when a link in HTML text is
        /// clicked.
        /// </summary>
        public event EventHandler HyperlinkClick;
    }
    public enum LineStyle { Solid, Dash, Dot, DashDot }

    public class HyperlinkLabelControl : LinkLabel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
        /// <summary>
        /// Both Text and Link carry the whole label text, whereas DevExpress gives the clicked
        /// link's own text and target.
        /// </summary>
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e) { base.OnLinkClicked(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs { public string Text { get; set; } public string Link { get; set; } }

    public class PanelControl : Panel
    {
        /// <summary>
        /// Hides the Windows Forms border property and is only stored, so the panel keeps the base
        /// class's border; DevExpress draws the border it names.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class GroupControl : GroupBox
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored: the GroupBox caption stays visible when this is false, unlike DevExpress,
        /// which hides it.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public GroupStyle GroupStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SplitterControl : Splitter { }

    public class SeparatorControl : Label
    {
        public SeparatorControl() { Height = 2; BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; AutoSize = false; }
        /// <summary>
        /// Only stored: the separator is always a horizontal sunken line two pixels high, whereas
        /// DevExpress draws a vertical line when asked.
        /// </summary>
        public Orientation LineOrientation { get; set; }
        public Color LineColor { get; set; }
    }

    // Base of the text editors: a TextBox with EditValue and Properties.
    public class BaseEdit : TextBox, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        RepositoryItem _props;
        object _value;
        bool _setting;
        public BaseEdit() { }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected RepositoryItem RepositoryProperties { get { if (_props == null) { _props = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateRepositoryItem() ?? CreateRepositoryItem(); _props.Owner = this; } return _props; } }
        public RepositoryItem Properties => RepositoryProperties;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public AppearanceObject Appearance => RepositoryProperties.Appearance;
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public object OldEditValue { get; private set; }
        public virtual string EditorTypeName => GetType().Name; // a registered custom editor gets its own RepositoryItem
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public virtual object EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value) && Text == FormatValue(value)) return;
                if (!RepositoryProperties.RaiseEditValueChanging(this, _value, value)) return;
                var c = new ChangingEventArgs(_value, value);
                EditValueChanging?.Invoke(this, c);
                if (c.Cancel) return;
                OldEditValue = _value;
                _value = c.NewValue;
                _setting = true;
                try { Text = FormatValue(_value); } finally { _setting = false; }
                OnEditValueChanged();
            }
        }
        protected virtual string FormatValue(object value)
        {
            var f = new ConvertEditValueEventArgs(value);
            FormatEditValue?.Invoke(this, f);
            var text = RepositoryProperties.FormatDisplayText(f.Value);
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            RepositoryProperties.RaiseEditValueChanged(this);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_setting) return;
            var p = new ConvertEditValueEventArgs(Text);
            ParseEditValue?.Invoke(this, p);
            object v = p.Value;
            if (_value != null && !(_value is string) && v is string s) { try { v = Convert.ChangeType(s, _value.GetType(), System.Globalization.CultureInfo.CurrentCulture); } catch (Exception) { v = s; } }
            if (Equals(v, _value)) return;
            OldEditValue = _value;
            _value = v;
            OnEditValueChanged();
        }
        public virtual void ApplyProperties()
        {
            var p = RepositoryProperties;
            base.ReadOnly = p.ReadOnly;
            if (p is RepositoryItemTextEdit t)
            {
                MaxLength = t.MaxLength > 0 ? t.MaxLength : 32767;
                if (t.PasswordChar != '\0') PasswordChar = t.PasswordChar;
                UseSystemPasswordChar = t.UseSystemPasswordChar;
                CharacterCasing = t.CharacterCasing;
            }
        }
        public new bool ReadOnly { get => RepositoryProperties.ReadOnly; set => RepositoryProperties.ReadOnly = value; }
        public string DisplayText => Text;
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        public void Reset() { EditValue = null; }
        public new void SelectAll() => base.SelectAll();
        public override string ToString() => Text;
        internal void RaiseButtonPressed(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            (RepositoryProperties as RepositoryItemButtonEdit)?.RaiseButton(this, b);
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); RepositoryProperties.RaiseClick(this); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)RepositoryProperties;
        /// <summary>
        /// This stub never raises the event; DevExpress raises it for the up and down keys and the
        /// mouse wheel.
        /// </summary>
        public event KeyEventHandler Spin;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)RepositoryProperties;
        public override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            ScrollBars = p.ScrollBars; WordWrap = p.WordWrap; AcceptsReturn = p.AcceptsReturn; AcceptsTab = p.AcceptsTab;
        }
    }

    // A TextBox with the editor buttons on its right edge (labels that take clicks: Mono draws no button inside a TextBox).
    public class ButtonEdit : TextEdit
    {
        readonly List<Label> _buttons = new List<Label>();
        public ButtonEdit() { ApplyProperties(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)RepositoryProperties;
        public override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            if (p.TextEditStyle != TextEditStyles.Standard) ((TextBox)this).ReadOnly = true; // the TextBox's own flag, not the item's
            foreach (var b in _buttons) { Controls.Remove(b); b.Dispose(); }
            _buttons.Clear();
            foreach (var eb in p.Buttons)
            {
                if (!eb.Visible) continue;
                var b = new Label { Text = eb.DisplayText, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Width = eb.Width > 0 ? eb.Width : 20, Enabled = eb.Enabled, Tag = eb, Cursor = Cursors.Default, Image = eb.Image, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
                b.Click += (s, e) => PerformClick(eb);
                _buttons.Add(b);
                Controls.Add(b);
            }
        }
        public virtual void PerformClick(EditorButton button) => RaiseButtonPressed(button);
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)RepositoryProperties;
        public event EventHandler OpenLink;
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowBrowser(); }
        /// <summary>
        /// Only raises the events; DevExpress then opens the link itself unless a handler marks it
        /// handled, which never happens here.
        /// </summary>
        public void ShowBrowser() { OpenLink?.Invoke(this, EventArgs.Empty); Properties.RaiseOpenLink(this); }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)RepositoryProperties;
        public bool IsPopupOpen { get; protected set; }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public override void PerformClick(EditorButton button)
        {
            base.PerformClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        public virtual void ShowPopup()
        {
            var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c);
            if (c.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            IsPopupOpen = true;
            Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this);
        }
        public virtual void ClosePopup() => ClosePopup(true);
        public void CancelPopup() => ClosePopup(false);
        protected virtual object PopupResult => EditValue;
        protected void ClosePopup(bool accept)
        {
            if (!IsPopupOpen) return;
            var q = new CancelEventArgs(); QueryCloseUp?.Invoke(this, q);
            if (accept && (q.Cancel || !Properties.RaiseQueryCloseUp(this))) return;
            IsPopupOpen = false;
            var e = new CloseUpEventArgs(PopupResult, accept);
            CloseUp?.Invoke(this, e); Properties.RaiseCloseUp(this, e);
            Closed?.Invoke(this, EventArgs.Empty);
            if (e.AcceptValue) EditValue = e.Value;
        }
    }

    public class PopupContainerControl : Panel
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
    }

    // Shows its PopupControl in a drop-down below the box.
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown _drop;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)RepositoryProperties;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        protected override object PopupResult
        {
            get
            {
                var e = new QueryResultValueEventArgs { Value = EditValue };
                QueryResultValue?.Invoke(this, e);
                return Properties.RaiseQueryResultValue(this, e.Value);
            }
        }
        protected override string FormatValue(object value)
        {
            var text = base.FormatValue(value);
            var e = new QueryDisplayTextEventArgs(value, text);
            QueryDisplayText?.Invoke(this, e);
            return Properties.RaiseQueryDisplayText(this, value, e.DisplayText);
        }
        public override void ShowPopup()
        {
            var pc = Properties.PopupControl;
            base.ShowPopup();
            if (!IsPopupOpen || pc == null || !IsHandleCreated) return;
            pc.OwnerEdit = this;
            _drop = new ToolStripDropDown { AutoClose = Properties.CloseOnOuterMouseClick };
            _drop.Items.Add(new ToolStripControlHost(pc) { AutoSize = false, Size = pc.Size });
            _drop.Closed += (s, e) => ClosePopup(true);
            _drop.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() { base.ClosePopup(); _drop?.Close(); }
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)RepositoryProperties;
        public Color Color { get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : EditValue is string t && t.Length > 0 ? (Color)new ColorConverter().ConvertFromInvariantString(t) : Color.Empty; set => EditValue = value; }
        public event EventHandler ColorChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        protected override string FormatValue(object value) => value is Color c ? (c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}") : base.FormatValue(value);
        /// <summary>
        /// DevExpress drops down a colour palette; here a modal ColorDialog stands in. Closing
        /// without accepting keeps PopupResult from writing the old value over the colour just
        /// chosen.
        /// </summary>
        public override void ShowPopup()
        {
            base.ShowPopup();
            if (!IsPopupOpen) return;
            using (var d = new ColorDialog { Color = Color })
                if (d.ShowDialog() == DialogResult.OK) EditValue = Properties.StoreColorAsInteger ? (object)d.Color.ToArgb() : d.Color;
            ClosePopup(false);
        }
    }

    public class DateEdit : DateTimePicker, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemDateEdit _props = new RepositoryItemDateEdit();
        public DateEdit() { _props.Owner = this; }
        public RepositoryItemDateEdit Properties => _props;
        public DateTime DateTime { get => Value; set => Value = value; }
        /// <summary>
        /// Null and text that does not parse leave the date unchanged, and the getter always
        /// returns a DateTime. DevExpress DateEdit instead takes null and shows an empty box.
        /// </summary>
        public object EditValue { get => Value; set { if (value is DateTime d) Value = d; else if (value != null && DateTime.TryParse(value.ToString(), out d)) Value = d; } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); _props.RaiseEditValueChanged(this); }
        public void ApplyProperties() { Enabled = !_props.ReadOnly; }
    }

    public class TimeEdit : DateEdit { public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; } public DateTime Time { get => Value; set => Value = value; } }

    // Shared behaviour of the drop-down list editors built on ComboBox.
    public class ComboBoxEditBase : ComboBox, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        RepositoryItem _props;
        protected bool Syncing;
        object _value;
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected RepositoryItem RepositoryProperties { get { if (_props == null) { _props = CreateRepositoryItem(); _props.Owner = this; } return _props; } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ProcessNewValueEventHandler ProcessNewValue;
        public bool IsPopupOpen => DroppedDown;
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public object OldEditValue { get; private set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public bool ReadOnly { get => RepositoryProperties.ReadOnly; set => RepositoryProperties.ReadOnly = value; }
        public AppearanceObject Appearance => RepositoryProperties.Appearance;
        public string DisplayText => Text;
        public void ShowPopup() { var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c); if (!c.Cancel) DroppedDown = true; }
        public void ClosePopup() => DroppedDown = false;
        public void CancelPopup() => DroppedDown = false;
        public void Reset() => EditValue = null;
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); Popup?.Invoke(this, e); }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue)); Closed?.Invoke(this, e); }
        protected virtual object ValueOfItem(object item) => item;
        protected virtual int IndexOfValue(object value) { for (int i = 0; i < Items.Count; i++) if (Equals(ValueOfItem(Items[i]), value) || Equals(ValueOfItem(Items[i])?.ToString(), value?.ToString())) return i; return -1; }
        public virtual object EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                var c = new ChangingEventArgs(_value, value);
                EditValueChanging?.Invoke(this, c);
                if (c.Cancel || !RepositoryProperties.RaiseEditValueChanging(this, _value, value)) return;
                OldEditValue = _value; _value = c.NewValue;
                Syncing = true;
                try
                {
                    int i = IndexOfValue(_value);
                    if (i >= 0) SelectedIndex = i;
                    else { SelectedIndex = -1; Text = DisplayOf(_value); }
                }
                finally { Syncing = false; }
                RaiseEditValueChanged();
            }
        }
        protected virtual string DisplayOf(object value)
        {
            var e = new CustomDisplayTextEventArgs(value, RepositoryProperties.FormatDisplayText(value));
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        protected void RaiseEditValueChanged() { IsModified = true; EditValueChanged?.Invoke(this, EventArgs.Empty); RepositoryProperties.RaiseEditValueChanged(this); }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!Syncing && SelectedIndex >= 0)
            {
                var v = ValueOfItem(Items[SelectedIndex]);
                if (!Equals(v, _value)) { OldEditValue = _value; _value = v; RaiseEditValueChanged(); }
            }
            (RepositoryProperties as RepositoryItemComboBox)?.RaiseSelectedIndexChanged(this);
            (RepositoryProperties as RepositoryItemImageComboBox)?.RaiseSelectedIndexChanged(this);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Syncing || SelectedIndex >= 0 || DropDownStyle == ComboBoxStyle.DropDownList) return;
            if (!Equals(Text, _value as string)) { OldEditValue = _value; _value = Text; RaiseEditValueChanged(); }
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // The handler's answer is never read, so the typed text is neither added as an item
            // nor taken as the value, unlike DevExpress when the handler marks it handled.
            if (SelectedIndex < 0 && !string.IsNullOrEmpty(Text) && ProcessNewValue != null) { var p = new ProcessNewValueEventArgs(Text); ProcessNewValue(this, p); }
        }
        public virtual void ApplyProperties()
        {
            var p = RepositoryProperties;
            Enabled = Enabled;
            if (p is RepositoryItemButtonEdit b) DropDownStyle = b.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (p.ReadOnly) DropDownStyle = ComboBoxStyle.DropDownList;
        }
        internal void RaiseButton(EditorButton b) { var e = new ButtonPressedEventArgs(b); ButtonPressed?.Invoke(this, e); ButtonClick?.Invoke(this, e); }
    }

    public class ComboBoxEdit : ComboBoxEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)RepositoryProperties;
        public override void ApplyProperties()
        {
            base.ApplyProperties();
            Syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (var i in Properties.Items) base.Items.Add(i ?? "");
                EndUpdate();
                MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                int idx = IndexOfValue(EditValue);
                if (idx >= 0) SelectedIndex = idx;
            }
            finally { Syncing = false; }
        }
        public new object SelectedItem { get => SelectedIndex >= 0 ? base.Items[SelectedIndex] : EditValue; set => EditValue = value; }
        // the index of the item that is the edit value, as DevExpress counts it (Mono's list can leave its own index
        // unset when an item is chosen with the keyboard)
        public new int SelectedIndex { get => base.SelectedIndex >= 0 ? base.SelectedIndex : IndexOfValue(EditValue); set => base.SelectedIndex = value; }
    }

    public class FontEdit : ComboBoxEdit
    {
        public FontEdit() { foreach (var f in FontFamily.Families) Properties.Items.Add(f.Name); }
    }

    public class ImageComboBoxEdit : ComboBoxEditBase
    {
        /// <summary>
        /// Items are drawn as text only; DevExpress also draws each item's image.
        /// </summary>
        public ImageComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)RepositoryProperties;
        protected override object ValueOfItem(object item) => item is ImageComboBoxItem i ? i.Value : item;
        public override void ApplyProperties()
        {
            Syncing = true;
            try { base.Items.Clear(); foreach (var i in Properties.Items) base.Items.Add(i); int idx = IndexOfValue(EditValue); if (idx >= 0) SelectedIndex = idx; }
            finally { Syncing = false; }
        }
        public new ImageComboBoxItem SelectedItem { get => SelectedIndex >= 0 ? (ImageComboBoxItem)base.Items[SelectedIndex] : null; set => EditValue = value?.Value; }
    }

    // A list of check boxes in a drop-down; EditValue is the checked values joined by the separator.
    public class CheckedComboBoxEdit : ComboBoxEditBase
    {
        public CheckedComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)RepositoryProperties;
        public override object EditValue
        {
            get { var list = new List<string>(); foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) list.Add(i.Value?.ToString()); return string.Join(Properties.SeparatorChar + " ", list); }
            set => SetEditValue(value);
        }
        public void SetEditValue(object value)
        {
            var parts = new HashSet<string>();
            foreach (var s in (value?.ToString() ?? "").Split(Properties.SeparatorChar)) if (s.Trim().Length > 0) parts.Add(s.Trim());
            foreach (var i in Properties.Items) i.CheckState = parts.Contains(i.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            Text = EditValue.ToString();
            RaiseEditValueChanged();
        }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; RaiseEditValueChanged(); }
        public void SetItemChecked(int index, bool value) { Properties.Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; RaiseEditValueChanged(); }
        public List<object> GetCheckedItems() { var l = new List<object>(); foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) l.Add(i.Value); return l; }
        /// <summary>
        /// Left empty, so the drop-down never shows any items and items can be checked only from
        /// code; DevExpress drops down a list of check boxes.
        /// </summary>
        public override void ApplyProperties() { }
    }

    // A ComboBox over the DataSource of its Properties; EditValue is the ValueMember of the chosen row.
    public class LookUpEditBase : ComboBoxEditBase
    {
        public LookUpEditBase() { DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEditBase LookupProps => (RepositoryItemLookUpEditBase)RepositoryProperties;
        protected override object ValueOfItem(object item) => RepositoryItemLookUpEditBase.ReadMember(item, LookupProps.ValueMember);
        public int ItemIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public override void ApplyProperties()
        {
            var p = LookupProps;
            Syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                var rows = p.DataRows;
                if (rows != null) foreach (var r in rows) base.Items.Add(r);
                DisplayMember = p.DisplayMember;
                EndUpdate();
                int idx = IndexOfValue(EditValue);
                SelectedIndex = idx;
            }
            catch (ArgumentException) { }
            finally { Syncing = false; }
        }
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            e.Value = RepositoryItemLookUpEditBase.ReadMember(e.ListItem, LookupProps.DisplayMember)?.ToString() ?? "";
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)RepositoryProperties;
    }

    /// <summary>
    /// A plain drop-down list of the rows: DevExpress shows a grid here, and for SearchLookUpEdit a
    /// search box as well.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)RepositoryProperties;
    }
    public class SearchLookUpEdit : GridLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)RepositoryProperties;
    }

    public class CheckEdit : CheckBox, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemCheckEdit _props;
        bool _setting;
        public CheckEdit() { _props = CreateProperties(); _props.Owner = this; AutoSize = false; }
        protected virtual RepositoryItemCheckEdit CreateProperties() => new RepositoryItemCheckEdit();
        public RepositoryItemCheckEdit Properties => _props;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get => _props.ReadOnly; set => _props.ReadOnly = value; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public object EditValue
        {
            get => CheckState == CheckState.Checked ? _props.ValueChecked : CheckState == CheckState.Unchecked ? _props.ValueUnchecked : _props.ValueGrayed;
            set
            {
                var state = Equals(value, _props.ValueChecked) || (value != null && Equals(value.ToString(), _props.ValueChecked?.ToString())) ? CheckState.Checked
                    : Equals(value, _props.ValueUnchecked) || value == null || (value != null && Equals(value.ToString(), _props.ValueUnchecked?.ToString())) ? CheckState.Unchecked : CheckState.Indeterminate;
                if (value is bool b) state = b ? CheckState.Checked : CheckState.Unchecked;
                CheckState = state;
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && _props.CheckStyle == CheckStyles.Radio && _props.RadioGroupIndex >= 0 && Parent != null) // one radio of a group checked at a time
                foreach (Control c in Parent.Controls) if (c != this && c is CheckEdit o && o._props.CheckStyle == CheckStyles.Radio && o._props.RadioGroupIndex == _props.RadioGroupIndex) o.Checked = false;
            base.OnCheckedChanged(e);
        }
        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (_setting) return;
            IsModified = true;
            _props.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, e);
            _props.RaiseEditValueChanged(this);
        }
        protected override void OnClick(EventArgs e)
        {
            if (_props.ReadOnly) return;
            var next = CheckState == CheckState.Checked ? false : true;
            var c = new ChangingEventArgs(EditValue, next);
            EditValueChanging?.Invoke(this, c);
            if (c.Cancel || !_props.RaiseEditValueChanging(this, c.OldValue, next)) return;
            OldEditValue = EditValue;
            base.OnClick(e);
        }
        public virtual void ApplyProperties()
        {
            if (_props.Caption.Length > 0) Text = _props.Caption;
            ThreeState = _props.AllowGrayed;
            AutoCheck = !_props.ReadOnly;
            if (_props.CheckStyle == CheckStyles.Radio) Appearance = System.Windows.Forms.Appearance.Normal;
        }
        public override string Text { get => base.Text; set { base.Text = value; } }
    }

    public class SpinEdit : NumericUpDown, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemSpinEdit _props = new RepositoryItemSpinEdit();
        public SpinEdit() { _props.Owner = this; ApplyProperties(); }
        public RepositoryItemSpinEdit Properties => _props;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event SpinEventHandler Spin;
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public new bool ReadOnly { get => _props.ReadOnly; set => _props.ReadOnly = value; }
        public object EditValue
        {
            get => Value;
            set
            {
                decimal d;
                try { d = value == null || value is DBNull ? 0 : Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture); } catch (Exception) { return; }
                var c = new ChangingEventArgs(Value, d);
                EditValueChanging?.Invoke(this, c);
                if (c.Cancel) return;
                OldEditValue = Value;
                Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            IsModified = true;
            EditValueChanged?.Invoke(this, e);
            _props.RaiseEditValueChanged(this);
        }
        public override string Text { get => base.Text; set { base.Text = value; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var d) && d != Value) EditValue = d; } }
        public override void UpButton() { var e = new SpinEventArgs(true); Spin?.Invoke(this, e); if (!e.Handled) base.UpButton(); }
        public override void DownButton() { var e = new SpinEventArgs(false); Spin?.Invoke(this, e); if (!e.Handled) base.DownButton(); }
        public void ApplyProperties()
        {
            // DevExpress leaves the value unlimited when MinValue and MaxValue are both 0;
            // NumericUpDown needs bounds, so this stub clamps to ±1,000,000,000.
            bool unbounded = _props.MinValue == 0 && _props.MaxValue == 0;
            Minimum = unbounded ? -1000000000m : _props.MinValue;
            Maximum = unbounded ? 1000000000m : Math.Max(_props.MinValue, _props.MaxValue);
            Increment = _props.Increment;
            DecimalPlaces = _props.IsFloatValue ? Math.Max(DecimalPlaces, 2) : 0;
            base.ReadOnly = _props.ReadOnly;
        }
    }

    public class PictureEdit : PictureBox, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemPictureEdit _props = new RepositoryItemPictureEdit();
        public PictureEdit() { _props.Owner = this; }
        // the context menu, made with the window (Mono gives a new menu the thread's main window as its owner) unless
        // Properties.ShowMenu is off: Load reads an image file chosen in an open-file dialog, Paste takes the clipboard's
        // image, Clear empties the picture
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!_props.ShowMenu || ContextMenuStrip != null) return;
            ContextMenuStrip = new ContextMenuStrip();
            // Only Load, Paste and Clear are offered, with fixed English captions; the DevExpress
            // menu also has cut, copy and save.
            ContextMenuStrip.Items.Add("Load...", null, (s, a) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Image files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) EditValue = System.IO.File.ReadAllBytes(dialog.FileName);
            });
            ContextMenuStrip.Items.Add("Paste", null, (s, a) => { var image = Clipboard.GetImage(); if (image != null) EditValue = image; });
            ContextMenuStrip.Items.Add("Clear", null, (s, a) => EditValue = null);
        }
        protected override void Dispose(bool disposing) { if (disposing) ContextMenuStrip?.Dispose(); base.Dispose(disposing); }
        public RepositoryItemPictureEdit Properties => _props;
        public event EventHandler EditValueChanged;
        public event EventHandler ImageChanged;
        public object EditValue
        {
            get => (object)_bytes ?? Image;
            set
            {
                _bytes = value as byte[];
                if (value is Image img) Image = img;
                else if (_bytes != null && _bytes.Length > 0) { try { Image = Image.FromStream(new System.IO.MemoryStream(_bytes)); } catch (ArgumentException) { Image = null; } }
                else Image = null;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                ImageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        byte[] _bytes;
        public void ApplyProperties()
        {
            // Squeeze becomes Zoom, which also enlarges a small image, whereas DevExpress shows
            // such an image at its own size. Any other mode, such as Clip, gets the unscaled
            // Normal.
            SizeMode = _props.SizeMode switch { PictureSizeMode.Stretch => PictureBoxSizeMode.StretchImage, PictureSizeMode.Zoom => PictureBoxSizeMode.Zoom, PictureSizeMode.Squeeze => PictureBoxSizeMode.Zoom, _ => PictureBoxSizeMode.Normal };
        }
    }

    public class ProgressBarControl : ProgressBar, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemProgressBar _props = new RepositoryItemProgressBar();
        public ProgressBarControl() { _props.Owner = this; }
        public RepositoryItemProgressBar Properties => _props;
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Value; set => Position = Convert.ToInt32(value ?? 0); }
        public event EventHandler PositionChanged;
        public new void PerformStep() { base.PerformStep(); PositionChanged?.Invoke(this, EventArgs.Empty); }
        public int Increment { get => Step; set => Step = value; }
        public void ApplyProperties() { Minimum = _props.Minimum; Maximum = Math.Max(_props.Minimum, _props.Maximum); Step = _props.Step; }
    }

    public class MarqueeProgressBarControl : ProgressBar, IRepositoryOwner
    {
        readonly RepositoryItemMarqueeProgressBar _props = new RepositoryItemMarqueeProgressBar();
        public MarqueeProgressBarControl() { _props.Owner = this; Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties => _props;
        public object EditValue { get; set; }
        public void ApplyProperties() { MarqueeAnimationSpeed = _props.Stopped ? 0 : _props.MarqueeAnimationSpeed; }
    }

    // Radio buttons made from Properties.Items; EditValue is the value of the chosen one.
    public class RadioGroup : Panel, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemRadioGroup _props = new RepositoryItemRadioGroup();
        readonly List<RadioButton> _radios = new List<RadioButton>();
        object _value;
        bool _syncing;
        public RadioGroup() { _props.Owner = this; }
        public RepositoryItemRadioGroup Properties => _props;
        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;
        public event ChangingEventHandler EditValueChanging;
        public object EditValue
        {
            get => _value;
            set { if (Equals(_value, value)) return; var c = new ChangingEventArgs(_value, value); EditValueChanging?.Invoke(this, c); if (c.Cancel) return; _value = value; Sync(); Raise(); }
        }
        public int SelectedIndex { get => _props.Items.GetItemIndexByValue(_value); set => EditValue = value >= 0 && value < _props.Items.Count ? _props.Items[value].Value : null; }
        void Raise() { EditValueChanged?.Invoke(this, EventArgs.Empty); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); _props.RaiseEditValueChanged(this); _props.RaiseSelectedIndexChanged(this); }
        void Sync() { _syncing = true; int idx = SelectedIndex; for (int i = 0; i < _radios.Count; i++) _radios[i].Checked = i == idx; _syncing = false; }
        public void ApplyProperties()
        {
            foreach (var r in _radios) { Controls.Remove(r); r.Dispose(); }
            _radios.Clear();
            int cols = _props.Columns > 0 ? _props.Columns : Math.Max(1, _props.Items.Count);
            for (int i = 0; i < _props.Items.Count; i++)
            {
                var item = _props.Items[i];
                var r = new RadioButton { Text = item.Description, Enabled = item.Enabled, Tag = item, AutoSize = true };
                r.CheckedChanged += (s, e) => { if (!_syncing && r.Checked && !Equals(_value, item.Value)) { _value = item.Value; Raise(); } };
                _radios.Add(r); Controls.Add(r);
            }
            LayoutRadios(cols);
            Sync();
        }
        void LayoutRadios(int cols)
        {
            if (_radios.Count == 0) return;
            int rows = (_radios.Count + cols - 1) / cols, w = Math.Max(1, Width / cols), h = Math.Max(20, Height / Math.Max(1, rows));
            for (int i = 0; i < _radios.Count; i++) _radios[i].Location = new Point((i % cols) * w + 2, (i / cols) * h + 2);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutRadios(_props.Columns > 0 ? _props.Columns : Math.Max(1, _props.Items.Count)); }
    }

    public class TrackBarControl : TrackBar, IRepositoryOwner
    {
        public IStyleController StyleController { get; set; }
        readonly RepositoryItemTrackBar _props;
        public TrackBarControl() { _props = CreateProperties(); _props.Owner = this; }
        protected virtual RepositoryItemTrackBar CreateProperties() => new RepositoryItemTrackBar();
        public RepositoryItemTrackBar Properties => _props;
        public object EditValue { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value ?? 0))); }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); _props.RaiseEditValueChanged(this); }
        public void ApplyProperties() { Minimum = _props.Minimum; Maximum = Math.Max(_props.Minimum, _props.Maximum); TickFrequency = _props.TickFrequency; SmallChange = _props.SmallChange; LargeChange = _props.LargeChange; Orientation = _props.Orientation; TickStyle = _props.TickStyle; }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        protected override RepositoryItemTrackBar CreateProperties() => new RepositoryItemZoomTrackBar();
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        readonly Dictionary<object, string> _descriptions = new Dictionary<object, string>();
        public ListBoxControl() { FormattingEnabled = true; }
        protected override ObjectCollection CreateItemCollection() => new ListBoxItemCollection(this);
        public new ListBoxItemCollection Items => (ListBoxItemCollection)base.Items;
        // an item added with a description shows the description
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            if (e.ListItem != null && _descriptions.TryGetValue(e.ListItem, out var text)) e.Value = text;
            else base.OnFormat(e);
        }
        public class ListBoxItemCollection : ObjectCollection
        {
            readonly ListBoxControl _owner;
            public ListBoxItemCollection(ListBoxControl owner) : base(owner) { _owner = owner; }
            public int Add(object value, string description) { _owner._descriptions[value] = description; return Add(value); }
        }
        public void BeginInit() { }
        public void EndInit() { }
        public IStyleController StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";
        public int ItemCount => Items.Count;
        public new SelectionMode SelectionMode { get => base.SelectionMode; set => base.SelectionMode = value; }
    }

    public class ImageListBoxControl : ListBoxControl
    {
        public object ImageList { get; set; }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
        public IStyleController StyleController { get; set; }
        public CheckedListBoxControl() { CheckOnClick = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public int ItemCount => Items.Count;
    }

    public class RatingControl : Control
    {
        decimal _rating;
        public decimal Rating { get => _rating; set { _rating = value; Invalidate(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public object EditValue { get => _rating; set => Rating = Convert.ToDecimal(value ?? 0); }
        public event EventHandler EditValueChanged;
        public RepositoryItem Properties { get; } = new RepositoryItem();
        /// <summary>
        /// Only the whole filled stars are drawn, as asterisks; a fraction is dropped, so a rating
        /// of 3.7 draws three. DevExpress also draws the unfilled stars.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); e.Graphics.DrawString(new string('*', (int)_rating), Font, Brushes.Goldenrod, 0, 0); }
    }
}
