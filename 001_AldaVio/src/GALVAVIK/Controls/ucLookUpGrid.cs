using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Summary description for ucLookUpGrid
    /// </summary>
    public partial class ucLookUpGrid : XtraUserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for the explicit PropertyChanged accessors.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Filled from the focused row each time the focus moves.
        /// </summary>
        private object _lastSelectedObjectValue;
        private string _lastSelectedObjectDisplayText;
        private PopupContainerControl _parentPopup;
        private string _displayColumn;
        private string _valueColumn;
        private IContainer components;
        private GridControl gridControl;
        public GridView TheGridView;

        /// <summary>
        /// parent may be null, as the parameterless constructor passes it.
        /// </summary>
        public ucLookUpGrid(PopupContainerControl parent)
        {
            InitializeComponent();
            ParentPopup = parent;
            TheGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(OnTheGridView_FocusedRowChanged);
            TheGridView.MouseDown += new MouseEventHandler(OnTheGridView_MouseDown);
        }

        public object DataSource
        {
            get
            {
                return gridControl.DataSource;
            }

            set
            {
                gridControl.DataSource = value;
            }
        }

        public object SelectedObjectValue
        {
            get
            {
                return _lastSelectedObjectValue;
            }

            // Stored without raising PropertyChanged, unlike SelectedObjectDisplayText.
            set
            {
                _lastSelectedObjectValue = value;
            }
        }

        public string SelectedObjectDisplayText
        {
            get
            {
                return _lastSelectedObjectDisplayText;
            }

            set
            {
                _lastSelectedObjectDisplayText = value;
                // Raised only when the property is set; focus changes write the field directly and
                // raise nothing.
                if (_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs("SelectedObjectDisplayText"));
                }
            }
        }

        public PopupContainerControl ParentPopup
        {
            get
            {
                return _parentPopup;
            }

            set
            {
                _parentPopup = value;
            }
        }

        /// <summary>
        /// Column read for the focused row's display text; ValueColumn names the column read for
        /// its value.
        /// </summary>
        public string DisplayColumn
        {
            get
            {
                return _displayColumn;
            }

            set
            {
                _displayColumn = value;
            }
        }

        public string ValueColumn
        {
            get
            {
                return _valueColumn;
            }

            set
            {
                _valueColumn = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {

            add
            {
                // Combine and Remove accept null, so the first add and the last remove need no
                // check.
                _propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(_propertyChanged, value);
            }

            remove
            {
                _propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(_propertyChanged, value);
            }
        }

        /// <summary>
        /// Selects the grid row whose value in the specified column matches the specified text.
        /// </summary>
        /// <param name="columnName">name of the column to compare</param>
        /// <param name="valueString">value for the row</param>
        public void SelectRow(string columnName, string valueString)
        {
            // Compares each cell's ToString with the text. Null cells never match, the first match
            // wins, and with no match the focus stays.
            int rh = TheGridView.RowCount;
            for (int i = 0; i < rh; i++)
            {
                object cellValue = TheGridView.GetRowCellValue(TheGridView.GetRowHandle(i), TheGridView.Columns[columnName]);
                if (cellValue != null)
                {
                    if (valueString == cellValue.ToString())
                    {
                        this.TheGridView.FocusedRowHandle = TheGridView.GetRowHandle(i);
                        break;
                    }
                }
            }
        }

        private void OnTheGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gv = (GridView)sender;
            // Both values come from the newly focused row by the columns named in ValueColumn and
            // DisplayColumn; the text is formatted as the grid shows it.
            _lastSelectedObjectValue = gv.GetRowCellValue(e.FocusedRowHandle, gv.Columns[_valueColumn]);
            _lastSelectedObjectDisplayText = gv.GetRowCellDisplayText(e.FocusedRowHandle, gv.Columns[_displayColumn]);
        }

        private void OnTheGridView_RowClick(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gv = (GridView)sender;
            _lastSelectedObjectValue = gv.GetRowCellValue(e.FocusedRowHandle, gv.Columns[_valueColumn]);
            _lastSelectedObjectDisplayText = gv.GetRowCellDisplayText(e.FocusedRowHandle, gv.Columns[_displayColumn]);
        }

        private void OnTheGridView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.TheGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TheGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.TheGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(187, 121);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TheGridView});
            // 
            // TheGridView
            // 
            this.TheGridView.GridControl = this.gridControl;
            this.TheGridView.Name = "TheGridView";
            this.TheGridView.OptionsBehavior.Editable = false;
            // 
            // ucLookUpGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "ucLookUpGrid";
            this.Size = new System.Drawing.Size(187, 121);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TheGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
