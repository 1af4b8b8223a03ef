// Stand-in for DevExpress.XtraEditors.Filtering: the filter-control events the program handles and a filter control that keeps its criteria.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Filtering
{
    public class FilterColumn { public string FieldName { get; set; } public string Name => FieldName; }
    public class ShowValueEditorEventArgs : EventArgs
    {
        public ShowValueEditorEventArgs(FilterColumn column) { Column = column; }
        public FilterColumn Column { get; }
        public BaseEdit Editor { get; set; }
        public object Value { get; set; }
    }
    public class ShowFilterControlMenuEventArgs : CancelEventArgs
    {
        public ShowFilterControlMenuEventArgs(FilterColumn column, System.Windows.Forms.ContextMenuStrip menu) { Column = column; Menu = menu; }
        public FilterColumn Column { get; }
        public System.Windows.Forms.ContextMenuStrip Menu { get; }
        public object MenuType { get; set; }
    }
}
