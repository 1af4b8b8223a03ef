namespace AldaVio.Forms
{
    partial class frmProjectSystemsByDrawing
    {
        /// <summary>Lists the project's systems by the drawings they are placed in</summary>
        public void NeedsRefresh()
        {
            // IsReadOnly is always true, so the grid is never editable here.
            this.gridView1.OptionsBehavior.Editable = !IsReadOnly;
            this.gridControl1.DataSource = AldaVio.ObjectData.SystemOP.LoadProjectSystemsByDrawing(_workspace.ActiveProject);
        }
    }
}
