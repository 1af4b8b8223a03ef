// Stand-in for DevExpress.Data: the data enums and selection event arguments the program names, and a criteria operator that keeps its filter text.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SelectionChangedAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public SelectionChangedAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        readonly string _text;
        protected CriteriaOperator(string text) { _text = text ?? ""; }
        /// <summary>
        /// Keeps the text unparsed and ignores the parameters, so bad syntax raises nothing, unlike
        /// DevExpress, which parses it, fills ? placeholders and throws on errors.
        /// </summary>
        public static CriteriaOperator Parse(string text, params object[] parameters) => string.IsNullOrWhiteSpace(text) ? null : new CriteriaOperator(text);
        public static string ToString(CriteriaOperator op) => op?._text ?? "";
        public override string ToString() => _text;
    }
}
