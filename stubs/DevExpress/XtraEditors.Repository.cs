// Stand-in for DevExpress.XtraEditors.Repository: the settings objects ("Properties") of the editors; an editor that owns one applies its settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    // Implemented by an editor that shows a RepositoryItem's settings.
    public interface IRepositoryOwner { void ApplyProperties(); }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { }
        public string Name { get; set; }
        internal Control Owner { get; set; }
        public BaseEdit OwnerEdit { get => Owner as BaseEdit; internal set => Owner = value; }
        public bool AutoHeight { get; set; } = true;
        bool _readOnly;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool UseParentBackground { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public ExceptionMode ExceptionMode { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event CustomDisplayTextEventHandler GetDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Click;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each setter called before EndUpdate still
        /// calls ApplyProperties on the owner, whereas DevExpress holds change notifications until
        /// EndUpdate; EndUpdate here then applies them once more.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
        protected void OnChanged() => (Owner as IRepositoryOwner)?.ApplyProperties();
        /// <summary>
        /// In this stub Assign copies only ReadOnly, NullText and AutoHeight; the DevExpress Assign
        /// copies the item's other settings as well.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; ReadOnly = item.ReadOnly; NullText = item.NullText; AutoHeight = item.AutoHeight; }
        /// <summary>
        /// Any item that does not override this gets a TextEdit here, while DevExpress creates the
        /// editor registered for the item's type. So in this stub CheckEdit, PictureEdit,
        /// ProgressBar, MarqueeProgressBar, RadioGroup and TrackBar items all get a TextEdit.
        /// </summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();
        public virtual object ConvertEditValue(object value) => value;
        public AppearanceObject CreateAppearance() { var a = new AppearanceObject(); a.Assign(Appearance); return a; }
        public virtual string FormatDisplayText(object editValue)
        {
            var text = DisplayFormat.GetDisplayText(editValue);
            var e = new CustomDisplayTextEventArgs(editValue, text);
            CustomDisplayText?.Invoke(this, e);
            GetDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            var e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging?.Invoke(sender, e);
            return !e.Cancel;
        }
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int _maxLength;
        char _password;
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public char PasswordChar { get => _password; set { _password = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullValuePrompt { get; set; }
        public AutoCompleteMode AutoComplete { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnChanged(); Buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButton(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
        /// <summary>
        /// Items that derive from this one without their own override create a ButtonEdit in this
        /// stub, whereas DevExpress gives each its own editor. These include the DateEdit,
        /// ColorEdit, ImageComboBox, CheckedComboBoxEdit and look-up items.
        /// </summary>
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public ShowDropDown ShowDropDown { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public new bool AutoComplete { get; set; } = true;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool Sorted { get; set; }
        public bool AllowNullInput { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        /// <summary>
        /// This creates a plain TextEdit, unlike DevExpress, where a combo box item creates a
        /// ComboBoxEdit. The MRU and font items inherit this.
        /// </summary>
        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override string FormatDisplayText(object editValue) => Items.GetItem(editValue)?.Description ?? base.FormatDisplayText(editValue);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object _dataSource; string _display = "", _value = "";
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _display; set { _display = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _value; set { _value = value ?? ""; OnChanged(); } }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public IList DataRows => ListBindingHelper.GetList(_dataSource) as IList;
        internal static object ReadMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : row;
        }
        public object GetRowByKeyValue(object keyValue)
        {
            var rows = DataRows;
            if (rows == null) return null;
            foreach (var r in rows) if (Equals(ReadMember(r, ValueMember)?.ToString(), keyValue?.ToString())) return r;
            return null;
        }
        public object GetDisplayValueByKeyValue(object keyValue) { var r = GetRowByKeyValue(keyValue); return r == null ? null : ReadMember(r, DisplayMember); }
        public override string FormatDisplayText(object editValue) => GetDisplayValueByKeyValue(editValue)?.ToString() ?? base.FormatDisplayText(editValue);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnChanged(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AllowNullInput { get; set; }
        public void PopulateColumns() { Columns.Clear(); var list = DataRows; if (list != null && list.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(list[0])) Columns.Add(new LookUpColumnInfo(p.Name)); }
        public int GetDataSourceRowIndex(string fieldName, object value) { var rows = DataRows; if (rows != null) for (int i = 0; i < rows.Count; i++) if (Equals(ReadMember(rows[i], fieldName), value)) return i; return -1; }
        public event ProcessNewValueEventHandler ProcessNewValue;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public XtraGrid.Views.Grid.GridView View { get; set; } = new XtraGrid.Views.Grid.GridView();
        // the grid view that the drop-down shows
        public XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object value) { var e = new QueryResultValueEventArgs { Value = value }; QueryResultValue?.Invoke(sender, e); return e.Value; }
        internal string RaiseQueryDisplayText(object sender, object value, string text) { var e = new QueryDisplayTextEventArgs(value, text); QueryDisplayText?.Invoke(sender, e); return e.DisplayText; }
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowCustomColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        public bool AllowCustomColor { get; set; }
        public DevExpress.XtraEditors.ColorPickStyle ColorListStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public event EventHandler OpenLink;
        internal void RaiseOpenLink(object sender) => OpenLink?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal _min, _max, _inc = 1;
        public RepositoryItemSpinEdit() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); }
        public decimal MinValue { get => _min; set { _min = value; OnChanged(); } }
        public decimal MaxValue { get => _max; set { _max = value; OnChanged(); } }
        public decimal Increment { get => _inc; set { _inc = value; OnChanged(); } }
        public bool IsFloatValue { get; set; } = true;
        public bool AllowNullInput { get; set; }
        public event SpinEventHandler Spin;
        /// <summary>
        /// This creates a plain TextEdit in this stub, while the DevExpress spin item creates a
        /// SpinEdit.
        /// </summary>
        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";
        public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public bool AutoWidth { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode _mode;
        public PictureSizeMode SizeMode { get => _mode; set { _mode = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public PictureStoreMode PictureStoreMode { get; set; }
        public System.Drawing.ContentAlignment PictureAlignment { get; set; } = System.Drawing.ContentAlignment.MiddleCenter;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int _min, _max = 100, _step = 10;
        public int Minimum { get => _min; set { _min = value; OnChanged(); } }
        public int Maximum { get => _max; set { _max = value; OnChanged(); } }
        public int Step { get => _step; set { _step = value; OnChanged(); } }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ProgressKind { Horizontal, Vertical }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public bool Stopped { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        int _columns;
        public int Columns { get => _columns; set { _columns = value; OnChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int _min, _max = 10;
        public int Minimum { get => _min; set { _min = value; OnChanged(); } }
        public int Maximum { get => _max; set { _max = value; OnChanged(); } }
        public int TickFrequency { get; set; } = 1;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public Orientation Orientation { get; set; }
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public event EventHandler ValueChanged;
    }
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public bool ShowClearButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
        public RepositoryItem Add(string editorName) { var t = Type.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName); var r = t == null ? new RepositoryItemTextEdit() : (RepositoryItem)Activator.CreateInstance(t); Add(r); return r; }
    }

    public class PersistentRepository : Component, ISupportInitialize
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
