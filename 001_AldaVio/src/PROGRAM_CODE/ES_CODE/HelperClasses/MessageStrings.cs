namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Texts of the main window's message boxes.
    /// </summary>
    public static class MessageStrings
    {
        public const string Information = "Information";

        public const string ExitingMessage = "AldaVio is closing. Please wait until the open work is saved.";
    }
}
