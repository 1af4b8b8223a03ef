namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window that the main window shows as one of its MDI children.
    /// </summary>
    public interface IApplicationFormMdi
    {
    }
}
