namespace AldaVio.Forms
{
    partial class frmProjectUnassignedSystems
    {
        /// <summary>Lists the project's systems that are placed in no drawing</summary>
        public void NeedsRefresh()
        {
            this.gridView1.OptionsBehavior.Editable = !IsReadOnly;
            this.gridControl1.DataSource = AldaVio.ObjectData.SystemOP.LoadUnassignedSystems(ws.ActiveProject);
        }

        /// <summary>Runs the window: lists the systems</summary>
        public void Execute()
        {
            NeedsRefresh();
        }
    }
}
