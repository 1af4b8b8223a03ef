// Stand-in for DevExpress.XtraEditors.Registrator, ViewInfo, Drawing, Popup and Accessibility: the registry of custom editors
// and the view-info and painter types that custom editors name when they register; nothing here draws.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Accessibility
{
    public enum AccessibleRole { Default = -1, None = 0, ComboBox = 46, Text = 42, PushButton = 43, CheckButton = 44 }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
        /// <summary>
        /// Draw only calls DrawContent, and the base DrawContent is empty in this stub, while the
        /// DevExpress painter also draws the editor's background and borders.
        /// </summary>
        public virtual void Draw(ControlGraphicsInfoArgs info) => DrawContent(info);
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }
    public class TextEditPainter : BaseEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info) => DrawString(info, info.Bounds, info.ViewInfo?.DisplayText ?? "", info.ViewInfo?.PaintAppearance ?? new Utils.AppearanceObject());
        protected virtual void DrawString(ControlGraphicsInfoArgs info, Rectangle bounds, string text, Utils.AppearanceObject appearance) => appearance.DrawString(info.Cache, text, bounds);
    }
    public class ButtonEditPainter : TextEditPainter { }
    public class ControlGraphicsInfoArgs : EventArgs
    {
        public ControlGraphicsInfoArgs(ViewInfo.BaseControlViewInfo viewInfo, Utils.GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public ViewInfo.BaseControlViewInfo ViewInfo { get; }
        public Utils.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseControlViewInfo
    {
        string _text;
        public BaseControlViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Control Editor => Item?.Owner;
        public BaseEdit OwnerEdit => Item?.OwnerEdit;
        public Rectangle Bounds { get; set; }
        public Rectangle ClientRect { get; set; }
        public virtual object EditValue { get; set; }
        public BaseEdit Owner => OwnerEdit;
        public virtual string DisplayText { get => _text ?? GetDisplayText(); set => _text = value; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject PaintAppearance => Appearance;
        public Utils.Drawing.ObjectState State { get; set; }
        protected virtual string GetDisplayText() => Item != null ? Item.FormatDisplayText(EditValue) : Convert.ToString(EditValue);
        protected virtual void Assign(BaseControlViewInfo info) { if (info == null) return; Bounds = info.Bounds; ClientRect = info.ClientRect; EditValue = info.EditValue; State = info.State; }
    }
    public class EditorButtonObjectInfo
    {
        public EditorButtonObjectInfo(Controls.EditorButton button) { Button = button; }
        public Controls.EditorButton Button { get; }
        public Rectangle Bounds { get; set; }
        public Utils.Drawing.ObjectState State { get; set; }
    }
    public class BaseEditViewInfo : BaseControlViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) : base(item) { }
    }
    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { if (item is RepositoryItemButtonEdit b) foreach (var eb in b.Buttons) (eb.IsLeft ? LeftButtons : RightButtons).Add(new EditorButtonObjectInfo(eb)); }
        public List<EditorButtonObjectInfo> RightButtons { get; } = new List<EditorButtonObjectInfo>();
        public List<EditorButtonObjectInfo> LeftButtons { get; } = new List<EditorButtonObjectInfo>();
    }
    public class PopupBaseEditViewInfo : ButtonEditViewInfo { public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupContainerEditViewInfo : PopupBaseEditViewInfo { public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ComboBoxViewInfo : PopupBaseEditViewInfo { public ComboBoxViewInfo(RepositoryItem item) : base(item) { } }
    public class CheckEditViewInfo : BaseEditViewInfo { public CheckEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ColorEditViewInfo : PopupBaseEditViewInfo { public ColorEditViewInfo(RepositoryItem item) : base(item) { } }
    public class LookUpEditViewInfo : PopupBaseEditViewInfo { public LookUpEditViewInfo(RepositoryItem item) : base(item) { } }
}

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { Image = image; }
        /// <summary>
        /// In this stub role is dropped, while DevExpress keeps it on the registration as the
        /// editor's accessible role.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image, Accessibility.AccessibleRole role)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image) { }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public Drawing.BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] { get { foreach (var e in this) if (e.Name == name) return e; return null; } }
        public bool Contains(string name) => this[name] != null;
    }

    // The registry that custom editors add themselves to.
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        /// <summary>
        /// In this stub the list starts empty, so looking up a built-in editor name gives null,
        /// whereas the DevExpress default registry already lists its own editors.
        /// </summary>
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        public PopupBaseForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        public PopupBaseForm(PopupBaseEdit owner) : this() { OwnerEdit = owner; }
        public PopupBaseEdit OwnerEdit { get; }
        public virtual object ResultValue => OwnerEdit?.EditValue;
        protected virtual Size CalcFormSizeCore() => Size;
    }
    public class PopupContainerForm : PopupBaseForm { public PopupContainerForm(PopupContainerEdit owner) : base(owner) { } }
}
