namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Texts of the main window's message boxes.
    /// </summary>
    public static class MessageStrings
    {
        public const string Information = "Information";

        /// <summary>
        /// Shown while the program closes, asking the user to wait until open work is saved.
        /// </summary>
        public const string ExitingMessage = "AldaVio wird beendet. Bitte warten, bis die offene Arbeit gespeichert ist.";
    }
}
