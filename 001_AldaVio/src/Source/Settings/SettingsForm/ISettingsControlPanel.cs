namespace AldaVio.SettingsForm
{
    public interface ISettingsControlPanel
    {
        void SaveSettings(Workspace ws);
        void GetSettings(Workspace ws);
        void RestoreDefaults(Workspace ws);
        void ShowHelp(Workspace ws);
    }
}
