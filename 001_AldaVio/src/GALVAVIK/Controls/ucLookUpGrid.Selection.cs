namespace GALVAVIK.Controls
{
    // What the lookup editor's repository item asks of its grid: the rows it lists and the row picked.
    public partial class ucLookUpGrid
    {
        /// <summary>
        /// No parent popup is given; ParentPopup stays null until it is set.
        /// </summary>
        public ucLookUpGrid()
            : this(null)
        {
        }

        /// <summary>
        /// True while a row of the list is focused.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                // A negative focused handle means no data row is focused.
                return TheGridView.RowCount > 0 && TheGridView.FocusedRowHandle >= 0;
            }
        }

        /// <summary>
        /// The focused row's object; setting it focuses the row that holds that object.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                return IsSelected ? TheGridView.GetRow(TheGridView.FocusedRowHandle) : null;
            }
            set
            {
                // Rows are compared with object.Equals, which also matches two nulls; with no
                // match the focus stays where it was.
                for (int i = 0; i < TheGridView.RowCount; i++)
                {
                    if (Equals(TheGridView.GetRow(i), value))
                    {
                        TheGridView.FocusedRowHandle = i;
                        return;
                    }
                }
            }
        }

        public object ListDataSource()
        {
            return DataSource;
        }

        public void ListDataSource(object dataSource)
        {
            DataSource = dataSource;
        }
    }
}
