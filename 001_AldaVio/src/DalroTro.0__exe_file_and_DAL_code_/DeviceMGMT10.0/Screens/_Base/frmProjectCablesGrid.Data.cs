namespace AldaVio.Forms
{
	partial class frmProjectCablesGrid
	{
		/// <summary>
		/// Shows the window's cables in the grid: the collection loaded from the project when it holds none yet
		/// </summary>
		private void FillLocalMiddleSegment()
		{
			if (this._cableCollection.Count == 0)
			{
				this._cableCollection.LoadAll();
			}
			this.bindingSource1.DataSource = this._cableCollection;
		}
	}
}
