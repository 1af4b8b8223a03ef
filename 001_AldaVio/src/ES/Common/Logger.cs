namespace AldaVio.ES.Common
{
    /// <summary>
    /// Writes the information of the drawing dialogs to the program's log.
    /// </summary>
    public static class Logger
    {
        public static void LogInformation(string message)
        {
            // The message is written at Verbose severity, the level of plain information.
            Gibraltar.Agent.Log.Verbose(message);
        }
    }
}
