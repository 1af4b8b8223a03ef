using AldaVio.Delegates;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Forms
{
	partial class frmProjectCablesGrid
	{
		/// <summary>
		/// Shows the window's cables in the grid: the collection loaded from the project when it holds none yet
		/// </summary>
		private void FillLocalMiddleSegment()
		{
			// LoadAll runs only while the collection is empty, so cables it already holds, edited
			// ones included, are kept.
			if (this._cableCollection.Count == 0)
			{
				this._cableCollection.LoadAll();
			}
			this.bindingSource1.DataSource = this._cableCollection;
		}

		/// <summary>
		/// A cable number typed into the grid is checked by the workspace: a number that other cables of the project have
		/// is put to the user, who may give the cable a new one
		/// </summary>
		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			Cables cable = this.gridView1.GetRow(e.RowHandle) as Cables;
			// Only edits to the Number column of a Cables row are checked. Other columns and other
			// row types pass.
			if (e.Column == null || e.Column.FieldName != "Number" || cable == null)
			{
				return;
			}
			QueryNextNumberEventArgs ea = new QueryNextNumberEventArgs(cable);
			ea.Mode = QueryNextNumberEventArgs.NextNumberModes.Cable;
			ea.Action = QueryNextNumberEventArgs.NextNumberAction.Validating;
			this.workSpace1.OnValidateCableNumber(ea);
			// The row is redrawn because the check may have given the cable another number.
			this.gridView1.RefreshRow(e.RowHandle);
		}
	}
}
