namespace AldaVio.Forms
{
    partial class frmProjectCablesByEquipment
    {
        /// <summary>Reloads the list of the project's cables</summary>
        public void NeedsRefresh()
        {
            // The cable list and the user's permissions are both loaded again.
            RefreshControl();
        }
    }
}
