namespace AldaVio.Interfaces
{
    /// <summary>
    /// The window that manages the library's signal types
    /// </summary>
    public interface ISignalTypesManager
    {
        /// <summary>Closes the window</summary>
        void Close();
    }
}
