using System;
using System.IO;
using AldaVio.HelperClasses;

namespace AldaVio
{
    /// <summary>
    /// Where downloaded files go
    /// </summary>
    public enum DownloadFiles
    {
        Default,
        CurrentLocation,
        Custom
    }

    public partial class ProjectSettings
    {
        /// <summary>
        /// A new installation starts at DownloadFiles.Default.
        /// </summary>
        public DownloadFiles DecideWhere { get; set; }
        public string DesktopLocation { get; set; }
        public string DownloadedLocation { get; set; }
        public string ApplicationDataLocation { get; set; }
        public string RemoteLicenseLocation { get; set; }
        public string RemoteLicenseLink { get; set; }
        public bool DownloadAutocadData { get; set; }
        public bool DownloadWxXaml { get; set; }
        public string DownloadWxXamlLocation { get; set; }
        public bool DownloadUpdates { get; set; }
        /// <summary>
        /// GetDefaults does not set this, so new options hold DateTime.MinValue.
        /// </summary>
        public DateTime LastAutoUpdateDownload { get; set; }
        public string UpdateLink { get; set; }
        public string LicenseLink { get; set; }
        public bool KeepFileAwayFromHome { get; set; }
        public bool RemoveUnnecessaryFiles { get; set; }
    }

    public partial class Workspace
    {
        /// <summary>
        /// The program's help file
        /// </summary>
        public string HelpFullPath
        {
            // HelpFileLocation holds the path without an extension, e.g. "C:\Help\AldaVio" gives
            // "C:\Help\AldaVio.chm".
            get { return HelpFileLocation + ".chm"; }
        }
    }

    /// <summary>
    /// The folders and links of the projects' files, kept in the user's settings folder
    /// </summary>
    public static class ProjectsOptions
    {
        private static string FileName
        {
            get { return Path.Combine(Strings.DirectoryPathForSettingsFiles, "ProjectsOptions.xml"); }
        }

        /// <summary>
        /// The last folder of downloaded files that the user chose
        /// </summary>
        public static string DownloadedLocation
        {
            // When no user setting is saved, the default folder is returned. GetDefaults is built
            // again on every read.
            get { return SettingsUtilities.GetProjectSetting(SettingsPaths.UserApplicationSettings, "DownloadedLocation", GetDefaults().DownloadedLocation); }
            set { Write("DownloadedLocation", value); }
        }

        /// <summary>
        /// The folder of the downloaded WxXaml files
        /// </summary>
        public static string DownWxXamlLocation
        {
            get { return SettingsUtilities.GetProjectSetting(SettingsPaths.UserApplicationSettings, "DownWxXamlLocation", GetDefaults().DownloadWxXamlLocation); }
            set { Write("DownWxXamlLocation", value); }
        }

        /// <summary>
        /// The saved options; the defaults while none are saved
        /// </summary>
        public static ProjectSettings Get()
        {
            // Starts from the defaults, so any key missing from the saved file keeps its default
            // value.
            ProjectSettings settings = GetDefaults();
            if (File.Exists(FileName))
                settings.ReadKeysFromConfig(FileName);
            return settings;
        }

        /// <summary>
        /// The options of a new installation: the folders under the user's documents of the program
        /// </summary>
        public static ProjectSettings GetDefaults()
        {
            string documents = Strings.DirectoryCommonDocuments;
            // RemoteLicenseLink and LicenseLink both start from the same resource.
            return new ProjectSettings
            {
                DecideWhere = DownloadFiles.Default,
                DesktopLocation = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                DownloadedLocation = Path.Combine(documents, Resources.DownloadFolderName),
                ApplicationDataLocation = Strings.DirectoryUserApplicationData,
                RemoteLicenseLocation = Path.Combine(documents, "License"),
                RemoteLicenseLink = Resources.AldaVio_SettingsFormFcnAdded5,
                DownloadAutocadData = true,
                DownloadWxXamlLocation = Path.Combine(documents, Resources.DownloadFolderName),
                DownloadUpdates = true,
                UpdateLink = Resources.AldaVio_SettingsFormFcnAdded6,
                LicenseLink = Resources.AldaVio_SettingsFormFcnAdded5,
            };
        }

        /// <summary>
        /// Saves the options
        /// </summary>
        public static void Set(string desktopLocation, string downloadedLocation, string applicationDataLocation, string remoteLicenseLocation,
            string remoteLicenseLink, bool downloadAutocadData, bool optimizeFirst, bool downloadWxXaml, bool downloadUpdates,
            DateTime lastAutoUpdateDownload, string updateLink, string licenseLink, bool removeUnnecessaryFiles, bool keepFileAwayFromHome)
        {
            // Starts from the saved options, so the fields this method does not assign, such as
            // DecideWhere, keep their saved values.
            ProjectSettings settings = Get();
            settings.DesktopLocation = desktopLocation;
            settings.DownloadedLocation = downloadedLocation;
            settings.ApplicationDataLocation = applicationDataLocation;
            settings.RemoteLicenseLocation = remoteLicenseLocation;
            settings.RemoteLicenseLink = remoteLicenseLink;
            settings.DownloadAutocadData = downloadAutocadData;
            settings.DownloadWxXaml = downloadWxXaml;
            settings.DownloadWxXamlLocation = DownWxXamlLocation;
            settings.DownloadUpdates = downloadUpdates;
            settings.LastAutoUpdateDownload = lastAutoUpdateDownload;
            settings.UpdateLink = updateLink;
            settings.LicenseLink = licenseLink;
            settings.RemoveUnnecessaryFiles = removeUnnecessaryFiles;
            settings.KeepFileAwayFromHome = keepFileAwayFromHome;
            // Creates the settings folder if it is missing; CreateDirectory does nothing when it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            // Any earlier file is removed before writing, so none of its old content stays in
            // place.
            if (File.Exists(FileName))
                File.Delete(FileName);
            settings.WriteKeysToConfig(FileName);
        }

        private static void Write(string name, string value)
        {
            // The settings folder is created before the user setting is written; this does nothing
            // when the folder already exists.
            Directory.CreateDirectory(Strings.DirectoryPathForSettingsFiles);
            SettingsUtilities.SetProjectSetting(SettingsPaths.UserApplicationSettings, name, value);
        }
    }
}
