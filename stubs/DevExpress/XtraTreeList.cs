// Stand-in for DevExpress.XtraTreeList: TreeList is a TreeView; each TreeListNode wraps a TreeNode and keeps one value per column;
// a data source with key and parent fields is turned into nodes. Each row draws the cells of the visible columns side by side;
// a click on a cell, Enter or a typed key opens a text box over the cell that writes its value back when it closes (Enter
// keeps it open on a text that is no value of the field; leaving it drops such a text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        string _caption;
        bool _visible;
        int _visibleIndex = -1;
        public string FieldName { get; set; } = "";
        public string Caption { get => _caption ?? FieldName; set => _caption = value; }
        public string Name { get; set; }
        public bool Visible { get => _visible; set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = AbsoluteIndex; if (!value) _visibleIndex = -1; TreeList?.RefreshTexts(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; _visible = value >= 0; TreeList?.RefreshTexts(); } }
        public int Width { get; set; } = 75;
        /// <summary>
        /// MinWidth and FixedWidth are not applied: with AutoWidth, ColumnLayout scales every width
        /// by the same share. For example, widths 75 and 25 in a 200-pixel client become 150 and
        /// 50. DevExpress keeps minimum and fixed widths.
        /// </summary>
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public object OptionsFilter { get; } = new object();
        public FormatInfo Format { get; } = new FormatInfo();
        public Data.UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// UnboundExpression is not evaluated in this stub. DevExpress computes the column's values
        /// from it.
        /// </summary>
        public string UnboundExpression { get; set; }
        /// <summary>
        /// SortOrder and SortIndex are only stored: nodes keep the order they were added in, and
        /// CustomColumnSort is never raised. DevExpress sorts by these settings.
        /// </summary>
        public Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();
        public int AbsoluteIndex { get; internal set; }
        public TreeList TreeList { get; internal set; }
        /// <summary>
        /// BestFit leaves Width as it is. DevExpress sizes the column to its contents.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => Caption;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList _tree;
        internal TreeListColumnCollection(TreeList tree) { _tree = tree; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public TreeListColumn ColumnByName(string name) { foreach (var c in this) if (c.Name == name) return c; return null; }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, TreeListColumn item) { if (Contains(item)) return; base.InsertItem(index, item); item.TreeList = _tree; Renumber(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Renumber(); }
        void Renumber() { for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; _tree.RefreshTexts(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList _tree;
        readonly TreeListNode _owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { _tree = tree; _owner = owner; }
        TreeNodeCollection Inner => _owner == null ? _tree.BaseNodes : _owner.TreeNode.Nodes;
        public int Count => Inner.Count;
        public TreeListNode this[int index] => (TreeListNode)Inner[index].Tag;
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        public TreeListNode ParentNode => _owner;
        public TreeList TreeList => _tree;
        public TreeListNode Add(object[] values) => _tree.AppendNode(values, _owner);
        public TreeListNode Add(object data) => _tree.AppendNode(data, _owner);
        public void Remove(TreeListNode node) { if (node != null) Inner.Remove(node.TreeNode); }
        public void Clear() => Inner.Clear();
        public int IndexOf(TreeListNode node) => node == null ? -1 : Inner.IndexOf(node.TreeNode);
        public IEnumerator<TreeListNode> GetEnumerator() { foreach (TreeNode n in Inner) yield return (TreeListNode)n.Tag; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TreeListNode
    {
        readonly List<object> _values = new List<object>();
        internal TreeListNode(TreeList tree, int id) { TreeList = tree; Id = id; TreeNode = new TreeNode { Tag = this }; Nodes = new TreeListNodes(tree, this); }
        internal TreeNode TreeNode { get; }
        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNodes Owner => ParentNode?.Nodes ?? TreeList.Nodes;
        public object Tag { get; set; }
        internal object DataRecord { get; set; }
        public TreeListNode ParentNode => TreeNode.Parent?.Tag as TreeListNode;
        public TreeListNode RootNode => ParentNode?.RootNode ?? this;
        public int Level => TreeNode.Level;
        /// <summary>
        /// Setting HasChildren does nothing, so the expand button shows only when child nodes
        /// exist. DevExpress shows the button once this is set, so children can be loaded on
        /// demand.
        /// </summary>
        public bool HasChildren { get => TreeNode.Nodes.Count > 0; set { } }
        public bool Expanded { get => TreeNode.IsExpanded; set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        public bool Checked { get => TreeNode.Checked; set => TreeNode.Checked = value; }
        /// <summary>
        /// Indeterminate is taken as Unchecked and is never returned, because the TreeView check
        /// box has only two states. DevExpress keeps the third state.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public bool Selected { get => TreeList.Selection.Contains(this); set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); } }
        public bool Focused { get => TreeList.FocusedNode == this; set { if (value) TreeList.FocusedNode = this; else if (Focused) TreeList.FocusedNode = null; } }
        /// <summary>
        /// Visible is only stored and the node is still drawn. DevExpress hides nodes whose Visible
        /// is false.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int ImageIndex { get => TreeNode.ImageIndex; set => TreeNode.ImageIndex = value; }
        public int SelectImageIndex { get => TreeNode.SelectedImageIndex; set => TreeNode.SelectedImageIndex = value; }
        public int StateImageIndex { get => TreeNode.StateImageIndex; set => TreeNode.StateImageIndex = value; }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode NextNode => TreeNode.NextNode?.Tag as TreeListNode;
        public TreeListNode PrevNode => TreeNode.PrevNode?.Tag as TreeListNode;
        public TreeListNode NextVisibleNode => TreeNode.NextVisibleNode?.Tag as TreeListNode;
        public TreeListNode PrevVisibleNode => TreeNode.PrevVisibleNode?.Tag as TreeListNode;
        public int Index => TreeNode.Index;
        internal int Count => _values.Count;
        int IndexOf(object column)
        {
            switch (column)
            {
                case TreeListColumn c: return c.AbsoluteIndex;
                case int i: return i;
                case string s: { var c = TreeList.Columns.ColumnByFieldName(s); return c?.AbsoluteIndex ?? -1; }
                default: return -1;
            }
        }
        public object GetValue(object column)
        {
            if (DataRecord != null && column != null)
            {
                var field = column is TreeListColumn c ? c.FieldName : column as string;
                if (field != null) { var v = TreeList.ReadField(DataRecord, field); if (v != null) return v; }
            }
            int i = IndexOf(column);
            var value = i >= 0 && i < _values.Count ? _values[i] : null;
            if (column is TreeListColumn col && col.UnboundType != Data.UnboundColumnType.Bound) value = TreeList.UnboundValue(this, col, value);
            return value;
        }
        public void SetValue(object column, object value)
        {
            int i = IndexOf(column);
            if (i < 0) return;
            while (_values.Count <= i) _values.Add(null);
            _values[i] = value;
            if (DataRecord != null && column is TreeListColumn c && !string.IsNullOrEmpty(c.FieldName)) TreeList.WriteField(DataRecord, c.FieldName, value);
            TreeList.RefreshNode(this);
            TreeList.RaiseCellValueChanged(this, column as TreeListColumn ?? (i < TreeList.Columns.Count ? TreeList.Columns[i] : null), value);
        }
        internal void SetValues(object[] values) { _values.Clear(); if (values != null) _values.AddRange(values); }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
        /// <summary>
        /// The text is the raw value through Convert.ToString, ignoring the Format and ColumnEdit
        /// that CellText uses for drawing. DevExpress returns the text as the cell shows it.
        /// </summary>
        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
        public void ExpandAll() => TreeNode.ExpandAll();
        public void Remove() => TreeNode.Remove();
        public override string ToString() => TreeNode.Text;
    }

    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) => true;
        public virtual bool CanContinueIteration(TreeListNode node) => true;
    }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, Button, Column, Empty, RowIndicator, Row, StateImage, SelectImage, NodeCheckBox }
    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public Point MousePoint { get; internal set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null;
    }

    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs { public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; } public TreeListNode OldNode { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class BeforeFocusNodeEventArgs : NodeEventArgs { public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; } public TreeListNode OldNode { get; } public bool CanFocus { get; set; } = true; }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs { public FocusedColumnChangedEventArgs(TreeListColumn oldColumn, TreeListColumn column) { OldColumn = oldColumn; Column = column; } public TreeListColumn OldColumn { get; } public TreeListColumn Column { get; } }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class BeforeExpandEventArgs : NodeEventArgs { public BeforeExpandEventArgs(TreeListNode node) : base(node) { } public bool CanExpand { get; set; } = true; }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public class BeforeCollapseEventArgs : NodeEventArgs { public BeforeCollapseEventArgs(TreeListNode node) : base(node) { } public bool CanCollapse { get; set; } = true; }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs { public CheckNodeEventArgs(TreeListNode node, CheckState prev, CheckState state) : base(node) { PrevState = prev; State = state; } public CheckState PrevState { get; } public CheckState State { get; set; } public bool CanCheck { get; set; } = true; }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, string text) { Cache = cache; Bounds = bounds; Appearance = appearance; Node = node; Column = column; CellText = text; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public string CellText { get; set; }
        public object CellValue => Node?.GetValue(Column);
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public class TreeListCustomColumnDataEventArgs : EventArgs
    {
        public TreeListCustomColumnDataEventArgs(TreeListColumn column, TreeListNode node, object value, bool isGet) { Column = column; Node = node; Value = value; IsGetData = isGet; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Row => Node?.Tag;
    }
    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(TreeListNode n1, TreeListNode n2, object v1, object v2, TreeListColumn column) { Node1 = n1; Node2 = n2; NodeValue1 = v1; NodeValue2 = v2; Column = column; }
        public TreeListNode Node1 { get; }
        public TreeListNode Node2 { get; }
        public object NodeValue1 { get; }
        public object NodeValue2 { get; }
        public TreeListColumn Column { get; }
        public int Result { get; set; }
        public Data.ColumnSortOrder SortOrder { get; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public class FilterPopupExcelQueryFilterCriteriaEventArgs : EventArgs { public TreeListColumn Column { get; set; } }
    public delegate void FilterPopupExcelQueryFilterCriteriaEventHandler(object sender, FilterPopupExcelQueryFilterCriteriaEventArgs e);
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs { public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; } public TreeListColumn Column { get; } public RepositoryItem RepositoryItem { get; set; } }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs { public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject app) : base(node) { Column = column; Appearance = app; } public TreeListColumn Column { get; } public AppearanceObject Appearance { get; } }
    public class GetStateImageEventArgs : NodeEventArgs { public GetStateImageEventArgs(TreeListNode node) : base(node) { } }
    public class GetSelectImageEventArgs : GetStateImageEventArgs { public GetSelectImageEventArgs(TreeListNode node) : base(node) { } public bool FocusedNode { get; set; } }
    public class ValidateNodeEventArgs : NodeEventArgs { public ValidateNodeEventArgs(TreeListNode node) : base(node) { } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public class PopupMenuShowingEventArgs : EventArgs { public PopupMenuShowingEventArgs(Utils.Menu.DXPopupMenu menu, Point p) { Menu = menu; Point = p; } public Utils.Menu.DXPopupMenu Menu { get; set; } public Point Point { get; } public bool Allow { get; set; } = true; public TreeListHitInfo HitInfo { get; internal set; } }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class TreeListOptionsView
    {
        internal Action Changed;
        bool _checks;
        public bool ShowCheckBoxes { get => _checks; set { _checks = value; Changed?.Invoke(); } }
        /// <summary>
        /// Of these view options, only ShowCheckBoxes (through Changed) and AutoWidth (in
        /// ColumnLayout) have any effect here. The rest are stored without effect, whereas
        /// DevExpress draws the indicator, lines, buttons and row colours from them.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowPreview { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public object FocusRectStyle { get; set; }
        public object ShowFilterPanelMode { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public object CheckBoxStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public object MultiSelectMode { get; set; }
    }
    /// <summary>
    /// No column menu, footer menu or find panel exists in this stub, and columns cannot be moved
    /// or resized by the user, so these options and OptionsFind change nothing.
    /// </summary>
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } }
    public class TreeListOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowQuickHideColumns { get; set; } = true; public bool AllowBandMoving { get; set; } public bool ShowBandsInCustomizationForm { get; set; } }
    public class TreeListOptionsFind { public bool AlwaysVisible { get; set; } public bool AllowFindPanel { get; set; } }
    public class TreeListOptionsPrint { public bool PrintPreview { get; set; } public bool PrintHorzLines { get; set; } public bool PrintVertLines { get; set; } public bool UsePrintStyles { get; set; } }
    public class TreeListOptionsFilter { public bool AllowFilterEditor { get; set; } }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }
    public class TreeListSelection : List<TreeListNode>
    {
        public new void Add(TreeListNode node) { if (node != null && !Contains(node)) base.Add(node); }
        public void Set(TreeListNode node) { Clear(); Add(node); }
        public void Set(IEnumerable<TreeListNode> nodes) { Clear(); foreach (var n in nodes) Add(n); }
        public void SelectAll() { }
        public TreeListNode this[int index, bool unused] => this[index];
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        TreeListNode _lastFocused, _editNode;
        TreeListColumn _focusedColumn, _editColumn;
        TextBox _editor;
        object _dataSource;
        int _nextId, _update;
        readonly Dictionary<(TreeListNode, TreeListColumn), object> _unbound = new Dictionary<(TreeListNode, TreeListColumn), object>();
        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView.Changed = () => CheckBoxes = OptionsView.ShowCheckBoxes;
            HideSelection = false; FullRowSelect = true;
            DrawMode = TreeViewDrawMode.OwnerDrawText; ResizeRedraw = true;
        }
        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        internal TreeNodeCollection BaseNodes => base.Nodes;
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListSelection Selection { get; } = new TreeListSelection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        /// <summary>
        /// Anything but an ImageList becomes null here, so DevExpress image collections give no
        /// state images.
        /// </summary>
        public object StateImageList { get => base.StateImageList; set => base.StateImageList = value as ImageList; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string PreviewFieldName { get; set; }
        public string DataMember { get; set; }
        public object RootValue { get; set; }
        public object MenuManager { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// RowHeight is only stored, and row height follows the TreeView.
        /// </summary>
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public object DataSource { get => _dataSource; set { _dataSource = value; RefreshDataSource(); } }
        /// <summary>
        /// ActiveEditor is always null, even while the text box from ShowEditor is open. DevExpress
        /// returns the open editor.
        /// </summary>
        public XtraEditors.BaseEdit ActiveEditor => null;
        /// <summary>
        /// EditingValue is only stored, and the editor's text never passes through it. In
        /// DevExpress it holds the open editor's value.
        /// </summary>
        public object EditingValue { get; set; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public new event BeforeExpandEventHandler BeforeExpand;
        public new event NodeEventHandler AfterExpand;
        public new event BeforeCollapseEventHandler BeforeCollapse;
        public new event NodeEventHandler AfterCollapse;
        public event NodeEventHandler NodeChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event FilterPopupExcelQueryFilterCriteriaEventHandler FilterPopupExcelQueryFilterCriteria;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// CellValueChanging is never raised in this stub. DevExpress raises it while the editor's
        /// value changes, before CellValueChanged.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler SelectionChanged;

        public TreeListNode FocusedNode
        {
            get => SelectedNode?.Tag as TreeListNode;
            set { SelectedNode = value?.TreeNode; }
        }
        public TreeListColumn FocusedColumn
        {
            get => _focusedColumn;
            set { if (_focusedColumn == value) return; var old = _focusedColumn; _focusedColumn = value; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value)); }
        }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        // puts the node, with its children, under the other node (at the top level when that is null)
        public void MoveNode(TreeListNode sourceNode, TreeListNode destinationNode) { sourceNode.TreeNode.Remove(); (destinationNode == null ? BaseNodes : destinationNode.TreeNode.Nodes).Add(sourceNode.TreeNode); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) => AppendNode(nodeData, parentNode, CheckState.Unchecked, CheckState.Unchecked, tag);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState, CheckState checkStateDefault, object tag)
        {
            var node = new TreeListNode(this, _nextId++) { Tag = tag };
            if (nodeData is object[] values) node.SetValues(values);
            else if (nodeData is System.Data.DataRow row) node.SetValues(row.ItemArray);
            else if (nodeData != null) { node.SetValues(new[] { nodeData }); node.DataRecord = nodeData; }
            node.TreeNode.Checked = checkState == CheckState.Checked;
            (parentNode == null ? base.Nodes : parentNode.TreeNode.Nodes).Add(node.TreeNode);
            RefreshNode(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex)
        { var n = AppendNode(nodeData, parentNode); n.ImageIndex = imageIndex; n.SelectImageIndex = selectImageIndex; n.StateImageIndex = stateImageIndex; return n; }
        public void DeleteNode(TreeListNode node) { if (node == null) return; Selection.Remove(node); node.TreeNode.Remove(); }
        public void DeleteSelectedNodes() { foreach (var n in Selection.ToArray()) DeleteNode(n); if (Selection.Count == 0 && FocusedNode != null) DeleteNode(FocusedNode); }
        public void ClearNodes() { base.Nodes.Clear(); Selection.Clear(); _unbound.Clear(); }
        public void BeginInit() { }
        public void EndInit() => RefreshTexts();
        public void BeginSort() { }
        public void EndSort() { }
        public void ForceInitialize() => RefreshTexts();
        public void PopulateColumns() { var rows = ListBindingHelper.GetList(_dataSource) as IList; if (rows == null || rows.Count == 0) return; Columns.Clear(); foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) Columns.AddVisible(p.Name); }
        public void BestFitColumns() { }
        // the focused cell's editor: a text box over the cell, shown when the tree list and the column allow editing
        public void ShowEditor()
        {
            var node = FocusedNode; var column = FocusedColumn ?? FirstVisibleColumn();
            if (_editor != null || node == null || column == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            _editNode = node; _editColumn = column;
            // A plain TextBox is used for every column whatever ColumnEdit holds, and
            // GetCustomNodeCellEdit is never raised. DevExpress opens the editor of the column's
            // repository item.
            _editor = new TextBox { Bounds = CellBounds(node, column), Text = node.GetDisplayText(column) };
            _editor.KeyPress += (s, e) => { if (e.KeyChar == '\r') CloseEditor(); else if (e.KeyChar == (char)Keys.Escape) HideEditor(); else return; if (_editor == null) Focus(); e.Handled = true; };
            _editor.Leave += (s, e) => { PostEditor(); HideEditor(); };
            Controls.Add(_editor);
            _editor.Focus();
        }
        // writes the editor's text to the cell, as a value of the record's field type; false when the text is no such value
        public bool PostEditor()
        {
            if (_editor == null || _editor.Text == _editNode.GetDisplayText(_editColumn)) return true;
            object value = _editor.Text;
            var record = GetDataRecordByNode(_editNode);
            var field = record == null ? null : TypeDescriptor.GetProperties(record).Find(_editColumn.FieldName, true);
            try { if (field != null && field.PropertyType != typeof(string)) value = _editor.Text.Length == 0 ? null : field.Converter.ConvertFromString(null, CultureInfo.CurrentCulture, _editor.Text); }
            catch (Exception) { _editor.SelectAll(); return false; }
            _editNode.SetValue(_editColumn, value);
            return true;
        }
        public void CloseEditor() { if (PostEditor()) HideEditor(); }
        public void HideEditor() { var editor = _editor; if (editor == null) return; _editor = null; Controls.Remove(editor); editor.Dispose(); }
        public void RefreshNode(TreeListNode node) { if (node == null) return; node.TreeNode.Text = NodeText(node); Invalidate(); NodeChanged?.Invoke(this, new NodeEventArgs(node)); }
        public TreeListNode NextVisibleNode(TreeListNode node) => node?.NextVisibleNode;
        public void MoveFirst() => FocusedNode = Nodes.FirstNode;
        public void MoveLast() => FocusedNode = Nodes.LastNode;
        public void MoveNext() => FocusedNode = FocusedNode?.NextVisibleNode ?? FocusedNode;
        public void MovePrev() => FocusedNode = FocusedNode?.PrevVisibleNode ?? FocusedNode;
        public void SelectAll() { Selection.Set(GetNodeList()); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void CheckAll() { foreach (var n in GetNodeList()) n.Checked = true; }
        public void SetNodeCheckState(TreeListNode node, CheckState state) => SetNodeCheckState(node, state, false);
        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive) { node.CheckState = state; if (recursive) foreach (var c in node.Nodes) SetNodeCheckState(c, state, true); }
        public List<TreeListNode> GetNodeList() { var l = new List<TreeListNode>(); Collect(base.Nodes, l); return l; }
        static void Collect(TreeNodeCollection nodes, List<TreeListNode> into) { foreach (TreeNode n in nodes) { into.Add((TreeListNode)n.Tag); Collect(n.Nodes, into); } }
        public int GetVisibleNodesCount() { int n = 0; for (var t = base.Nodes.Count > 0 ? base.Nodes[0] : null; t != null; t = t.NextVisibleNode) n++; return n; }
        public TreeListNode GetNodeByVisibleIndex(int index) { int i = 0; for (var t = base.Nodes.Count > 0 ? base.Nodes[0] : null; t != null; t = t.NextVisibleNode, i++) if (i == index) return (TreeListNode)t.Tag; return null; }
        public TreeListNode FindNodeByID(int id) { foreach (var n in GetNodeList()) if (n.Id == id) return n; return null; }
        public TreeListNode FindNode(Predicate<TreeListNode> match) { foreach (var n in GetNodeList()) if (match(n)) return n; return null; }
        public object GetDataRecordByNode(TreeListNode node) => node?.DataRecord ?? node?.Tag;
        static void Iterate(TreeListNodes nodes, TreeListOperation op) { foreach (var n in nodes) { if (!op.CanContinueIteration(n)) return; op.Execute(n); if (op.NeedsVisitChildren(n)) Iterate(n.Nodes, op); } }
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var node = GetNodeAt(pt)?.Tag as TreeListNode;
            // Column is the focused or first visible column, not the one under the point, and the
            // type is only Empty or Cell. DevExpress reports the column, header, button or check
            // box that was hit.
            return new TreeListHitInfo { Node = node, MousePoint = pt, HitInfoType = node == null ? HitInfoType.Empty : HitInfoType.Cell, Column = _focusedColumn ?? FirstVisibleColumn() };
        }
        /// <summary>
        /// Printing, preview, export and layout saving do nothing and write no file. DevExpress
        /// prints, exports to the named file, and saves or restores the layout as XML.
        /// </summary>
        public void ShowPrintPreview() { }
        public void Print() { }
        public void ExportToXls(string path) { }
        public void ExportToXlsx(string path) { }
        public void ExportToCsv(string path) { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }

        // Builds the nodes from the data source: a row whose parent field equals another row's key field becomes its child.
        public void RefreshDataSource()
        {
            var expanded = new HashSet<string>();
            foreach (var n in GetNodeList()) if (n.Expanded) expanded.Add(Convert.ToString(n.GetValue(KeyFieldName)));
            BeginUpdate();
            ClearNodes();
            var rows = ListBindingHelper.GetList(_dataSource, DataMember) as IList;
            if (rows != null)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && rows.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) if (p.Name != KeyFieldName && p.Name != ParentFieldName) Columns.AddVisible(p.Name);
                var byKey = new Dictionary<string, TreeListNode>();
                var pending = new List<(TreeListNode node, string parent)>();
                foreach (var r in rows)
                {
                    var node = new TreeListNode(this, _nextId++) { DataRecord = r };
                    var values = new object[Columns.Count];
                    for (int i = 0; i < Columns.Count; i++) values[i] = ReadField(r, Columns[i].FieldName);
                    node.SetValues(values);
                    var key = Convert.ToString(ReadField(r, KeyFieldName));
                    if (key.Length > 0 && !byKey.ContainsKey(key)) byKey[key] = node;
                    pending.Add((node, Convert.ToString(ReadField(r, ParentFieldName))));
                }
                foreach (var (node, parent) in pending)
                {
                    if (parent.Length > 0 && parent != Convert.ToString(RootValue) && byKey.TryGetValue(parent, out var p) && p != node) p.TreeNode.Nodes.Add(node.TreeNode);
                    else base.Nodes.Add(node.TreeNode);
                }
                foreach (var (node, _) in pending) { node.TreeNode.Text = NodeText(node); if (expanded.Contains(Convert.ToString(node.GetValue(KeyFieldName)))) node.TreeNode.Expand(); }
            }
            EndUpdate();
        }
        internal object ReadField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }
        internal void WriteField(object row, string field, object value)
        {
            if (row is System.Data.DataRowView drv) { if (drv.Row.Table.Columns.Contains(field)) drv[field] = value ?? DBNull.Value; return; }
            if (row is System.Data.DataRow dr) { if (dr.Table.Columns.Contains(field)) dr[field] = value ?? DBNull.Value; return; }
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);
            if (p != null && !p.IsReadOnly) { try { p.SetValue(row, value); } catch (Exception) { } }
        }
        internal object UnboundValue(TreeListNode node, TreeListColumn column, object value)
        {
            // CustomUnboundColumnData is raised here only to read values. DevExpress also raises
            // it with IsSetData when an unbound cell is edited, which SetValue here never does.
            if (_unbound.TryGetValue((node, column), out var v)) value = v;
            if (CustomUnboundColumnData == null) return value;
            var e = new TreeListCustomColumnDataEventArgs(column, node, value, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }
        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        TreeListColumn FirstVisibleColumn()
        {
            TreeListColumn best = null;
            foreach (var c in Columns) if (c.Visible && (best == null || c.VisibleIndex < best.VisibleIndex)) best = c;
            return best;
        }
        // the visible columns in their order, each with its left edge and width (shared out over the client width with AutoWidth)
        List<(TreeListColumn column, int left, int width)> ColumnLayout()
        {
            var columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            int total = columns.Sum(c => c.Width), x = 0;
            var layout = new List<(TreeListColumn, int, int)>();
            foreach (var c in columns) { int w = OptionsView.AutoWidth && total > 0 ? c.Width * ClientSize.Width / total : c.Width; layout.Add((c, x, w)); x += w; }
            return layout;
        }
        // a cell: its column's strip of the node's row, the first starting after the node's indent
        Rectangle CellBounds(TreeListNode node, TreeListColumn column)
        {
            var row = node.TreeNode.Bounds;
            foreach (var (c, left, width) in ColumnLayout()) if (c == column) { int x = Math.Max(left, row.X); return new Rectangle(x, row.Y, left + width - x, row.Height); }
            return Rectangle.Empty;
        }
        string CellText(TreeListNode node, TreeListColumn col)
        {
            var value = col != null ? node.GetValue(col) : node.Count > 0 ? node.GetValue(0) : null;
            return col?.ColumnEdit != null ? col.ColumnEdit.FormatDisplayText(value) : col != null ? col.Format.GetDisplayText(value) : Convert.ToString(value);
        }
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // No column header panel, row indicator or horizontal lines are drawn, and the
            // vertical lines are drawn whatever ShowVertLines says. Colours are the system
            // highlight ones rather than Appearance, unlike DevExpress.
            base.OnDrawNode(e);
            var node = (TreeListNode)e.Node.Tag;
            var row = e.Node.Bounds;
            Color back = e.Node.IsSelected ? SystemColors.Highlight : BackColor, fore = e.Node.IsSelected ? SystemColors.HighlightText : ForeColor;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, row.X, row.Y, ClientSize.Width - row.X, row.Height);
            foreach (var (column, left, width) in ColumnLayout())
            {
                var cell = CellBounds(node, column);
                var a = new CustomDrawNodeCellEventArgs(new GraphicsCache(e.Graphics), cell, new AppearanceObject { BackColor = back, ForeColor = fore }, node, column, CellText(node, column));
                CustomDrawNodeCell?.Invoke(this, a);
                if (!a.Handled) TextRenderer.DrawText(e.Graphics, a.CellText, Font, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                e.Graphics.DrawLine(SystemPens.ControlDark, left + width - 1, row.Y, left + width - 1, row.Bottom - 1);
            }
        }
        string NodeText(TreeListNode node)
        {
            var col = FirstVisibleColumn();
            var text = CellText(node, col);
            if (CustomDrawNodeCell != null)
            {
                using (var g = CreateGraphics())
                {
                    var e = new CustomDrawNodeCellEventArgs(new GraphicsCache(g), node.TreeNode.Bounds, new AppearanceObject(), node, col, text);
                    CustomDrawNodeCell(this, e);
                    text = e.CellText;
                }
            }
            return text ?? "";
        }
        internal void RefreshTexts() { if (_update > 0) return; foreach (var n in GetNodeList()) n.TreeNode.Text = NodeText(n); }
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (BeforeFocusNode == null) return;
            var a = new BeforeFocusNodeEventArgs(FocusedNode, e.Node?.Tag as TreeListNode);
            BeforeFocusNode(this, a);
            e.Cancel = !a.CanFocus;
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node?.Tag as TreeListNode;
            // Multiple selection works only with Ctrl held. Shift does not select a range as it
            // does in DevExpress.
            if (!OptionsSelection.MultiSelect || (ModifierKeys & Keys.Control) == 0) Selection.Set(node);
            else Selection.Add(node);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            if (node == _lastFocused) return;
            var old = _lastFocused; _lastFocused = node;
            Invalidate();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || _editor != null || (char.IsControl(e.KeyChar) && e.KeyChar != '\r')) return;
            ShowEditor();
            if (_editor == null || e.KeyChar == '\r') return;
            _editor.Text = e.KeyChar.ToString(); _editor.SelectionStart = 1; e.Handled = true;
        }
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (BeforeCheckNode == null) return;
            var n = (TreeListNode)e.Node.Tag;
            var a = new CheckNodeEventArgs(n, n.CheckState, n.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode(this, a);
            e.Cancel = !a.CanCheck;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var n = (TreeListNode)e.Node.Tag;
            // Only the children follow the node's check here. DevExpress also sets the parents to
            // checked or indeterminate from their children.
            if (OptionsBehavior.AllowRecursiveNodeChecking && e.Action != TreeViewAction.Unknown) foreach (var c in n.Nodes) c.Checked = n.Checked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { base.OnBeforeExpand(e); var a = new BeforeExpandEventArgs((TreeListNode)e.Node.Tag); BeforeExpand?.Invoke(this, a); e.Cancel = !a.CanExpand; }
        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); AfterExpand?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); }
        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e) { base.OnBeforeCollapse(e); var a = new BeforeCollapseEventArgs((TreeListNode)e.Node.Tag); BeforeCollapse?.Invoke(this, a); e.Cancel = !a.CanCollapse; }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); AfterCollapse?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var node = FocusedNode;
            var column = e.Button == MouseButtons.Left && node != null ? ColumnLayout().Select(c => c.column).FirstOrDefault(c => CellBounds(node, c).Contains(e.Location)) : null;
            if (column != null) { FocusedColumn = column; ShowEditor(); }
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var menu = new Utils.Menu.DXPopupMenu();
            var a = new PopupMenuShowingEventArgs(menu, e.Location) { HitInfo = CalcHitInfo(e.Location) };
            PopupMenuShowing(this, a);
            if (a.Allow && a.Menu != null && a.Menu.Items.Count > 0) a.Menu.ToContextMenu().Show(this, e.Location);
        }
    }
}
