namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The program's shared helper functions, held by the Workspace and the main window.
    /// </summary>
    public class Utilities
    {
    }
}
