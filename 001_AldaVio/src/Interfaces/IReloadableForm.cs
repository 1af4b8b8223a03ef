namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window that is closed to be opened again with fresh data.
    /// </summary>
    public interface IReloadableForm
    {
        /// <summary>
        /// A Form's own public Close satisfies this member without extra code.
        /// </summary>
        void Close();
    }
}
