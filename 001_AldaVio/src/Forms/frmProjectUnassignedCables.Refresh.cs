namespace AldaVio.Forms
{
    partial class frmProjectUnassignedCables
    {
        /// <summary>Lists the project's cables that are drawn in no drawing</summary>
        public void NeedsRefresh()
        {
            // IsReadOnly is always true, so the grid is locked before the cables are bound.
            this.gridView1.OptionsBehavior.Editable = !IsReadOnly;
            this.gridControl1.DataSource = AldaVio.ObjectData.SystemOP.LoadUnassignedCables(ws.ActiveProject);
        }

        /// <summary>Runs the window: lists the cables</summary>
        public void Execute()
        {
            // Running the window is just a refresh.
            NeedsRefresh();
        }
    }
}
