namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Hands out the service that keeps the global settings of a Workspace.
    /// </summary>
    public static class GlobalSettingsServiceProvider
    {
        /// <summary>
        /// Each call gives a new service, but the settings live on the Workspace, so services of
        /// one workspace share them.
        /// </summary>
        public static GlobalSettingsService GetSettingsService(Workspace workspace)
        {
            return new GlobalSettingsService(workspace);
        }
    }

    /// <summary>
    /// Gives the settings of a Workspace, creating them on first use.
    /// </summary>
    public class GlobalSettingsService
    {
        private readonly Workspace _workspace;

        public GlobalSettingsService(Workspace workspace)
        {
            _workspace = workspace;
        }

        public Settings GetSettings(Workspace workspace)
        {
            // A null argument falls back to the workspace given at construction; if both are null,
            // reading ws.Settings throws.
            Workspace ws = workspace ?? _workspace;
            // Settings are created once per workspace and then kept on it.
            if (ws.Settings == null)
            {
                ws.Settings = new Settings(ws);
            }
            return ws.Settings;
        }
    }
}
