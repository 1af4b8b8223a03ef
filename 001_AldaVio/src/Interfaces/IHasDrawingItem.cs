namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window that shows one drawing of the project.
    /// </summary>
    public interface IHasDrawingItem
    {
    }
}
