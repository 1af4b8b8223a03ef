// Stand-in for the DevExpress.XtraEditors tile control: tiles in groups, each shown as a button that raises ItemClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public class TileItemElementCollection : List<TileItemElement> { public void AddRange(TileItemElement[] items) => base.AddRange(items); }

    public class TileItemEventArgs : EventArgs { public TileItemEventArgs(TileItem item) { Item = item; } public TileItem Item { get; } }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    // A tile: shown by its TileControl as a button.
    public class TileItem : System.ComponentModel.Component
    {
        string _text;
        public string Text { get => _text ?? (Elements.Count > 0 ? Elements[0].Text : ""); set { _text = value; Button.Text = value; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => Button.Visible; set => Button.Visible = value; }
        public bool Enabled { get => Button.Enabled; set => Button.Enabled = value; }
        public bool Checked { get; set; }
        public TileItemSize ItemSize { get; set; }
        public Image Image { get => Button.Image; set => Button.Image = value; }
        public Utils.AppearanceObject AppearanceItem { get; } = new Utils.AppearanceObject();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        /// <summary>
        /// Every tile is this fixed 150 by 70 button whatever its ItemSize says, unlike DevExpress,
        /// which sizes each tile from its ItemSize and the control's ItemSize.
        /// </summary>
        public Button Button { get; } = new Button { Size = new Size(150, 70) };
        public TileItem() { Button.Click += (s, e) => PerformItemClick(); }
        public event TileItemClickEventHandler ItemClick;
        public void PerformItemClick() { if (Button.Text != Text) Button.Text = Text; ItemClick?.Invoke(this, new TileItemEventArgs(this)); Group?.Control?.RaiseItemClick(this); }
        internal TileGroup Group { get; set; }
    }

    public class TileItemCollection : System.Collections.ObjectModel.Collection<TileItem>
    {
        readonly TileGroup _group;
        internal TileItemCollection(TileGroup group) { _group = group; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, TileItem item) { base.InsertItem(index, item); item.Group = _group; item.Button.Text = item.Text; _group.Control?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _group.Control?.Rebuild(); }
    }

    public class TileGroup : System.ComponentModel.Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Text { get; set; }
        public string Name { get; set; }
        public TileItemCollection Items { get; }
        /// <summary>
        /// Changing Visible after the group is added does not rebuild the control, so its tiles
        /// stay as they were until an item is added or removed, unlike DevExpress, which shows or
        /// hides the group at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        internal TileControl Control { get; set; }
    }

    public class TileGroupCollection : System.Collections.ObjectModel.Collection<TileGroup>
    {
        readonly TileControl _control;
        internal TileGroupCollection(TileControl control) { _control = control; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        /// <summary>
        /// There is no RemoveItem override, so removing a group leaves its buttons on the control,
        /// unlike DevExpress, which drops that group's tiles.
        /// </summary>
        protected override void InsertItem(int index, TileGroup item) { base.InsertItem(index, item); item.Control = _control; _control.Rebuild(); }
    }

    // Shows its groups' tiles as buttons in flowing rows.
    public class TileControl : FlowLayoutPanel
    {
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public int ItemSize { get; set; } = 70;
        public bool AllowDrag { get; set; }
        public TileItem SelectedItem { get; set; }
        public Utils.AppearanceObject AppearanceItem { get; } = new Utils.AppearanceObject();
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItem item) { SelectedItem = item; ItemClick?.Invoke(this, new TileItemEventArgs(item)); }
        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups) if (g.Visible) foreach (var i in g.Items) Controls.Add(i.Button);
            ResumeLayout();
        }
    }
}
