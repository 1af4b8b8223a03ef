namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window with changes that can be saved before it closes.
    /// </summary>
    public interface IIsDirtySaveAndClose
    {
    }
}
