namespace AldaVio.Forms
{
	partial class frmProjectOrphanedCables
	{
		/// <summary>What the check of the open project finds orphaned</summary>
		private AldaVio.OrphansReport dtorph_
		{
			// A new report is built on every read, so each refresh sees the project as it is now.
			get { return new AldaVio.OrphansReport(ws_); }
		}

		/// <summary>Lists the orphaned cables of the project again</summary>
		public void NeedsRefresh()
		{
			this.gridControl1.DataSource = AldaVio.Orphans.GetOrphansTable(dtorph_.OrphanedCables);
		}
	}
}
