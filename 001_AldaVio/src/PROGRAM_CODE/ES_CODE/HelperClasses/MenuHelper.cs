namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Helps the main window build and update its menus.
    /// </summary>
    public class MenuHelper
    {
    }
}
