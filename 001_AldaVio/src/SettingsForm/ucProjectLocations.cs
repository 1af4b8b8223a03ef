using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;

namespace AldaVio.SettingsForm
{
    /// <summary>
    ///  Locations tab functionality
    /// </summary>
    public class ucProjectLocations : XtraUserControl, ISettingsControlPanel
    {
        private ProjectSettings currentSettings;
        private System.ComponentModel.IContainer components;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutRoot;

        private global::DevExpress.XtraEditors.TextEdit txtDesktopLocation;
        private global::DevExpress.XtraEditors.TextEdit txtDownloadLocation;
        private global::DevExpress.XtraEditors.TextEdit txtApplicationDataLocation;
        private global::DevExpress.XtraEditors.TextEdit txtRemoteLicenseLocation;
        private global::DevExpress.XtraEditors.TextEdit txtRemoteLicenseLink;
        private global::DevExpress.XtraEditors.CheckEdit chkDownloadAutocadData;
        private global::DevExpress.XtraEditors.CheckEdit chkDownloadWxXaml;
        private global::DevExpress.XtraEditors.CheckEdit chkDownloadUpdates;
        private global::DevExpress.XtraEditors.CheckEdit chkKeepFilesAwayFromHome;
        private global::DevExpress.XtraEditors.CheckEdit chkRemoveUnnecessaryFiles;

        private global::DevExpress.XtraLayout.LayoutControlItem itemDesktopLocation;
        private global::DevExpress.XtraLayout.LayoutControlItem itemDownloadLocation;
        private global::DevExpress.XtraLayout.LayoutControlItem itemRemoteLicenseLink;
        private global::DevExpress.XtraLayout.LayoutControlItem itemRemoteLicenseLocation;
        private global::DevExpress.XtraLayout.LayoutControlItem itemApplicationDataLocation;
        private global::DevExpress.XtraLayout.LayoutControlItem itemDownloadAutocadData;
        private global::DevExpress.XtraLayout.LayoutControlItem itemLaunchFirst;
        private global::DevExpress.XtraLayout.LayoutControlItem itemDownloadWxXaml;
        private global::DevExpress.XtraLayout.LayoutControlItem itemDownloadUpdates;
        private global::DevExpress.XtraLayout.LayoutControlItem itemLastAutoUpdate;
        private global::DevExpress.XtraEditors.TextEdit txtUpdateLink;
        private global::DevExpress.XtraEditors.TextEdit txtLicenseLink;
        private global::DevExpress.XtraEditors.CheckEdit chkLastAutoUpdate;
        private global::DevExpress.XtraLayout.LayoutControlGroup groupUpdateRegistration;
        private global::DevExpress.XtraLayout.LayoutControlItem itemUpdateLink;
        private global::DevExpress.XtraLayout.LayoutControlItem itemLicenseLink;
        private global::DevExpress.XtraLayout.LayoutControlItem itemWxXamlLocation;
        private global::DevExpress.XtraLayout.SimpleLabelItem lblCloudLicenseRegistration;
        private global::DevExpress.XtraLayout.SimpleLabelItem lblUpdateRegistration;
        private global::DevExpress.XtraLayout.SimpleSeparator separator1;
        private global::DevExpress.XtraLayout.SimpleSeparator separator2;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpace1;
        private global::DevExpress.XtraLayout.SimpleLabelItem lblSolutionWorkingDirectory;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpace2;
        private global::DevExpress.XtraLayout.SimpleLabelItem lblRemoteLicenseRegistration;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceHelp;
        private global::DevExpress.XtraEditors.CheckEdit chkLaunchFirst;
        private LayoutControlItem itemRemoveUnnecessaryFiles;
        private global::DevExpress.XtraEditors.TextEdit txtWxXamlLocation;
        private LayoutControlItem itemKeepFilesAwayFromHome;
        private LayoutControlItem itemDownloadChoice;
        private ComboBoxEdit cboDownloadChoice;

        private ProjectSettings CurrentSettings
        {
            get { return currentSettings; }
            set { currentSettings = value; }
        }

        /// <summary>
        ///  Constructor
        /// </summary>
        public ucProjectLocations()
        {
            InitializeComponent();
        }

        #region ISettingsControlPanel Member

        /// <summary>
        ///  Save our settings
        /// </summary>
        public void SaveSettings(Workspace ws)
        {
            var desktopDirectory = txtDesktopLocation.Text;
            var downloadedDirectory = txtDownloadLocation.Text;
            var updatedDirectory = txtApplicationDataLocation.Text;
            var licenseDirectory = txtRemoteLicenseLocation.Text;
            // This is always saved as false, whatever any control shows.
            const bool optimizeFirst = false;
            var licenseRemoteDirectory = txtRemoteLicenseLink.Text;
            var downloadAutocadData = chkDownloadAutocadData.Checked;
            var downloadWxXaml = chkDownloadWxXaml.Checked;
            var downloadUpdates = chkDownloadUpdates.Checked;
            var keepFilesAwayFromHome = chkKeepFilesAwayFromHome.Checked;
            var removeUnnecessaryFiles = chkRemoveUnnecessaryFiles.Checked;
            // CurrentSettings is only filled by ApplySettingsToGui. If no settings were ever
            // applied, the last auto-update time is saved as DateTime.MinValue.
            var lastAutoUpdateDownload = CurrentSettings != null ? CurrentSettings.LastAutoUpdateDownload : DateTime.MinValue;
            var updateLink = txtUpdateLink.Text;
            var licenseLink = txtLicenseLink.Text;
            // The typed download folder is stored only when this entry is chosen. Otherwise it is
            // replaced by a fixed subfolder under the stored download location.
            if (cboDownloadChoice.Text == Resources.AldaVio_SettingsFormFcnAdded4)
            {
                ProjectsOptions.DownloadedLocation = downloadedDirectory;
            }
            else
            {
                // This reads the value already held in ProjectsOptions, not the text box. For
                // example, a stored "C:\Data" is saved as "C:\Data\Project-25014-LastLocation".
                downloadedDirectory = ProjectsOptions.DownloadedLocation + @"\Project-25014-LastLocation";
            }

            // With the first combo entry chosen, the WxXaml location in ProjectsOptions is left as
            // it was.
            if (cboDownloadChoice.Text != Resources.AldaVio_SettingsFormFcnAdded)
            {
                ProjectsOptions.DownWxXamlLocation = txtWxXamlLocation.Text;
            }

            // The arguments are positional, so their order must match the parameter order of Set.
            ProjectsOptions.Set(desktopDirectory,
                                downloadedDirectory,
                                updatedDirectory,
                                licenseDirectory,
                                licenseRemoteDirectory,
                                downloadAutocadData,
                                optimizeFirst,
                                downloadWxXaml,
                                downloadUpdates,
                                lastAutoUpdateDownload,
                                updateLink,
                                licenseLink,
                                removeUnnecessaryFiles,
                                keepFilesAwayFromHome);
        }

        /// <summary>
        ///  Load our settings
        /// </summary>
        public void GetSettings(Workspace ws)
        {
            var settings = ProjectsOptions.Get();

            // With no stored settings, the GUI and CurrentSettings keep their previous values.
            if (settings != null)
            {
                ApplySettingsToGui(settings);
            }
        }

        /// <summary>
        ///  Restore the default settings
        /// </summary>
        public void RestoreDefaults(Workspace ws)
        {
            var settings = ProjectsOptions.GetDefaults();

            // With no defaults, the GUI and CurrentSettings keep their previous values.
            if (settings != null)
            {
                ApplySettingsToGui(settings);
            }
        }

        /// <summary>
        ///  Show help for settings in control
        /// </summary>
        public void ShowHelp(Workspace ws)
        {
            // This uses the ws argument rather than the ws property, so the caller must pass a
            // non-null workspace.
            Help.ShowHelp(this, ws.HelpFullPath, HelpNavigator.Index, "Help/Settings/Locations.htm");
        }

        /// <summary>
        /// This must be set before installForm or Save are called, because both pass it on.
        /// </summary>
        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            // Settings are loaded before the panel is added, so it joins the list already showing
            // the stored values.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        #endregion

        /// <summary>
        /// The two blocks are independent. When both conditions hold, the second runs last, so its
        /// WxXaml location and the checked AutoCAD box win.
        /// </summary>
        private void cboDownloadChoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDownloadChoice.Text == Resources.AldaVio_SettingsFormFcnAdded4)
            {
                // The paths are built from the download text as it stands at the moment of the
                // change. Later edits to that text do not update them. For example, "D:\Dl" gives
                // "D:\Dl\Project-25014-InstallerFilesLocation".
                txtApplicationDataLocation.Text = txtDownloadLocation.Text + @"\Project-25014-InstallerFilesLocation";
                txtRemoteLicenseLocation.Text = txtDownloadLocation.Text + @"\Project-25014-ProjectDataLocation";
                txtWxXamlLocation.Text = txtDownloadLocation.Text + Path.DirectorySeparatorChar + Resources.DownloadFolderName;
                chkDownloadAutocadData.Checked = false;
            }
            if (cboDownloadChoice.Text != Resources.AldaVio_SettingsFormFcnAdded)
            {
                txtWxXamlLocation.Text = Application.StartupPath + Path.DirectorySeparatorChar + Resources.DownloadFolderName;
                chkDownloadAutocadData.Checked = true;
            }
        }

        /// <summary>
        ///  Set our Gui settings based on the settings sent
        /// </summary>
        public void ApplySettingsToGui(ProjectSettings settings)
        {
            // The combo index is set before the fields below. A changed index fires
            // cboDownloadChoice_SelectedIndexChanged, which rewrites several paths, and the stored
            // values assigned afterwards must overwrite those derived ones. Any DecideWhere other
            // than Default or CurrentLocation maps to index 2.
            if (settings.DecideWhere == DownloadFiles.Default)
            {
                cboDownloadChoice.SelectedIndex = 0;
            }
            else if (settings.DecideWhere == DownloadFiles.CurrentLocation)
            {
                cboDownloadChoice.SelectedIndex = 1;
            }
            else
            {
                cboDownloadChoice.SelectedIndex = 2;
            }

            txtDesktopLocation.Text = settings.DesktopLocation;
            txtDownloadLocation.Text = settings.DownloadedLocation;
            txtApplicationDataLocation.Text = settings.ApplicationDataLocation;
            txtRemoteLicenseLocation.Text = settings.RemoteLicenseLocation;
            txtRemoteLicenseLink.Text = settings.RemoteLicenseLink;
            chkDownloadAutocadData.Checked = settings.DownloadAutocadData;
            chkDownloadWxXaml.Checked = settings.DownloadWxXaml;
            txtWxXamlLocation.Text = settings.DownloadWxXamlLocation;
            chkDownloadUpdates.Checked = settings.DownloadUpdates;
            // This is kept so SaveSettings can carry the last auto-update time through unchanged.
            CurrentSettings = settings;
            txtUpdateLink.Text = settings.UpdateLink;
            txtLicenseLink.Text = settings.LicenseLink;
            chkKeepFilesAwayFromHome.Checked = settings.KeepFileAwayFromHome;
            chkRemoveUnnecessaryFiles.Checked = settings.RemoveUnnecessaryFiles;
        }

        /// <summary>
        ///  Get our Gui settings inot the settings class
        /// </summary>
        public ProjectSettings RetrieveSettingFromGui(ProjectSettings s)
        {
            return null;
        }

        /// <summary>
        ///  Dispose of resources that need disposing
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Initialize user control with the components we need
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.cboDownloadChoice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.itemDownloadChoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtWxXamlLocation = new DevExpress.XtraEditors.TextEdit();
            this.chkLaunchFirst = new DevExpress.XtraEditors.CheckEdit();
            this.chkLastAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.txtLicenseLink = new DevExpress.XtraEditors.TextEdit();
            this.txtUpdateLink = new DevExpress.XtraEditors.TextEdit();
            this.chkRemoveUnnecessaryFiles = new DevExpress.XtraEditors.CheckEdit();
            this.chkKeepFilesAwayFromHome = new DevExpress.XtraEditors.CheckEdit();
            this.chkDownloadUpdates = new DevExpress.XtraEditors.CheckEdit();
            this.chkDownloadWxXaml = new DevExpress.XtraEditors.CheckEdit();
            this.chkDownloadAutocadData = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemoteLicenseLink = new DevExpress.XtraEditors.TextEdit();
            this.txtRemoteLicenseLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtApplicationDataLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtDownloadLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtDesktopLocation = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDesktopLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDownloadLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRemoteLicenseLink = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRemoteLicenseLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemApplicationDataLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDownloadAutocadData = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLaunchFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDownloadWxXaml = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDownloadUpdates = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastAutoUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupUpdateRegistration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemUpdateLink = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLicenseLink = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemWxXamlLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRemoveUnnecessaryFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeepFilesAwayFromHome = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCloudLicenseRegistration = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblUpdateRegistration = new DevExpress.XtraLayout.SimpleLabelItem();
            this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.separator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpace1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblSolutionWorkingDirectory = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpace2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblRemoteLicenseRegistration = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceHelp = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDownloadChoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWxXamlLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaunchFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveUnnecessaryFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepFilesAwayFromHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadUpdates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadWxXaml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadAutocadData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteLicenseLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteLicenseLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationDataLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesktopLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDesktopLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteLicenseLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteLicenseLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplicationDataLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadAutocadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLaunchFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadWxXaml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastAutoUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUpdateRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdateLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenseLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWxXamlLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoveUnnecessaryFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepFilesAwayFromHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCloudLicenseRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpdateRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolutionWorkingDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemoteLicenseRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.cboDownloadChoice);
            this.layoutControl.Controls.Add(this.txtWxXamlLocation);
            this.layoutControl.Controls.Add(this.chkLaunchFirst);
            this.layoutControl.Controls.Add(this.chkLastAutoUpdate);
            this.layoutControl.Controls.Add(this.txtLicenseLink);
            this.layoutControl.Controls.Add(this.txtUpdateLink);
            this.layoutControl.Controls.Add(this.chkRemoveUnnecessaryFiles);
            this.layoutControl.Controls.Add(this.chkKeepFilesAwayFromHome);
            this.layoutControl.Controls.Add(this.chkDownloadUpdates);
            this.layoutControl.Controls.Add(this.chkDownloadWxXaml);
            this.layoutControl.Controls.Add(this.chkDownloadAutocadData);
            this.layoutControl.Controls.Add(this.txtRemoteLicenseLink);
            this.layoutControl.Controls.Add(this.txtRemoteLicenseLocation);
            this.layoutControl.Controls.Add(this.txtApplicationDataLocation);
            this.layoutControl.Controls.Add(this.txtDownloadLocation);
            this.layoutControl.Controls.Add(this.txtDesktopLocation);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(714, 466);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // cboDownloadChoice
            // 
            this.cboDownloadChoice.Location = new System.Drawing.Point(194, 12);
            this.cboDownloadChoice.Name = "cboDownloadChoice";
            this.cboDownloadChoice.Properties.Items.AddRange(new object[] {
            Resources.AldaVio_SettingsFormFcnAdded,
            Resources.AldaVio_SettingsFormFcnAdded2,
            Resources.AldaVio_SettingsFormFcnAdded3});
            this.cboDownloadChoice.Size = new System.Drawing.Size(504, 20);
            this.cboDownloadChoice.StyleController = this.layoutControl;
            this.cboDownloadChoice.TabIndex = 25;
            this.cboDownloadChoice.SelectedIndexChanged += new System.EventHandler(this.cboDownloadChoice_SelectedIndexChanged);
            // 
            // itemDownloadChoice
            // 
            this.itemDownloadChoice.Control = this.cboDownloadChoice;
            this.itemDownloadChoice.Location = new System.Drawing.Point(0, 0);
            this.itemDownloadChoice.Name = "itemDownloadChoice";
            this.itemDownloadChoice.Size = new System.Drawing.Size(690, 24);
            this.itemDownloadChoice.Text = "Decide where to download updates to";
            this.itemDownloadChoice.TextSize = new System.Drawing.Size(122, 13);
            // 
            // txtWxXamlLocation
            // 
            this.txtWxXamlLocation.EditValue = "";
            this.txtWxXamlLocation.Enabled = false;
            this.txtWxXamlLocation.Location = new System.Drawing.Point(144, 221);
            this.txtWxXamlLocation.Name = "txtWxXamlLocation";
            this.txtWxXamlLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWxXamlLocation.Properties.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.txtWxXamlLocation.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.txtWxXamlLocation.Properties.Appearance.Options.UseBackColor = true;
            this.txtWxXamlLocation.Size = new System.Drawing.Size(558, 20);
            this.txtWxXamlLocation.StyleController = this.layoutControl;
            this.txtWxXamlLocation.TabIndex = 24;
            // 
            // chkLaunchFirst
            // 
            this.chkLaunchFirst.Location = new System.Drawing.Point(194, 426);
            this.chkLaunchFirst.Name = "chkLaunchFirst";
            this.chkLaunchFirst.Properties.AutoWidth = true;
            this.chkLaunchFirst.Properties.Caption = "";
            // 
            // chkLastAutoUpdate
            // 
            this.chkLastAutoUpdate.Location = new System.Drawing.Point(513, 449);
            this.chkLastAutoUpdate.Name = "chkLastAutoUpdate";
            this.chkLastAutoUpdate.Properties.AutoWidth = true;
            this.chkLastAutoUpdate.Size = new System.Drawing.Size(17, 19);
            this.chkLastAutoUpdate.StyleController = this.layoutControl;
            this.chkLastAutoUpdate.TabIndex = 22;
            this.chkLastAutoUpdate.Visible = false;
            // 
            // txtLicenseLink
            // 
            this.txtLicenseLink.EditValue = Resources.AldaVio_SettingsFormFcnAdded5;
            this.txtLicenseLink.Location = new System.Drawing.Point(357, 403);
            this.txtLicenseLink.Name = "txtLicenseLink";
            this.txtLicenseLink.Properties.ReadOnly = true;
            this.txtLicenseLink.Size = new System.Drawing.Size(345, 20);
            this.txtLicenseLink.StyleController = this.layoutControl;
            this.txtLicenseLink.TabIndex = 21;
            // 
            // txtUpdateLink
            // 
            this.txtUpdateLink.EditValue = Resources.AldaVio_SettingsFormFcnAdded6;
            this.txtUpdateLink.Location = new System.Drawing.Point(357, 379);
            this.txtUpdateLink.Name = "txtUpdateLink";
            this.txtUpdateLink.Properties.ReadOnly = true;
            this.txtUpdateLink.Size = new System.Drawing.Size(345, 20);
            this.txtUpdateLink.StyleController = this.layoutControl;
            this.txtUpdateLink.TabIndex = 20;
            // 
            // chkRemoveUnnecessaryFiles
            // 
            this.chkRemoveUnnecessaryFiles.Location = new System.Drawing.Point(144, 187);
            this.chkRemoveUnnecessaryFiles.Name = "chkRemoveUnnecessaryFiles";
            this.chkRemoveUnnecessaryFiles.Properties.AutoWidth = true;
            this.chkRemoveUnnecessaryFiles.Properties.Caption = "";
            this.chkRemoveUnnecessaryFiles.Size = new System.Drawing.Size(19, 19);
            this.chkRemoveUnnecessaryFiles.StyleController = this.layoutControl;
            this.chkRemoveUnnecessaryFiles.TabIndex = 17;
            // 
            // chkKeepFilesAwayFromHome
            // 
            this.chkKeepFilesAwayFromHome.EditValue = true;
            this.chkKeepFilesAwayFromHome.Location = new System.Drawing.Point(144, 127);
            this.chkKeepFilesAwayFromHome.Name = "chkKeepFilesAwayFromHome";
            this.chkKeepFilesAwayFromHome.Properties.AutoWidth = true;
            this.chkKeepFilesAwayFromHome.Properties.Caption = "";
            this.chkKeepFilesAwayFromHome.Size = new System.Drawing.Size(19, 19);
            this.chkKeepFilesAwayFromHome.StyleController = this.layoutControl;
            this.chkKeepFilesAwayFromHome.TabIndex = 16;
            // 
            // chkDownloadUpdates
            // 
            this.chkDownloadUpdates.EditValue = true;
            this.chkDownloadUpdates.Location = new System.Drawing.Point(194, 403);
            this.chkDownloadUpdates.Name = "chkDownloadUpdates";
            this.chkDownloadUpdates.Properties.AutoWidth = true;
            this.chkDownloadUpdates.Properties.Caption = "";
            this.chkDownloadUpdates.Size = new System.Drawing.Size(17, 19);
            this.chkDownloadUpdates.StyleController = this.layoutControl;
            this.chkDownloadUpdates.TabIndex = 15;
            // 
            // chkDownloadWxXaml
            // 
            this.chkDownloadWxXaml.EditValue = true;
            this.chkDownloadWxXaml.Location = new System.Drawing.Point(201, 248);
            this.chkDownloadWxXaml.Name = "chkDownloadWxXaml";
            this.chkDownloadWxXaml.Properties.AutoWidth = true;
            this.chkDownloadWxXaml.Properties.Caption = "";
            this.chkDownloadWxXaml.Size = new System.Drawing.Size(335, 19);
            this.chkDownloadWxXaml.StyleController = this.layoutControl;
            this.chkDownloadWxXaml.TabIndex = 12;
            // 
            // chkDownloadAutocadData
            // 
            this.chkDownloadAutocadData.EditValue = true;
            this.chkDownloadAutocadData.Location = new System.Drawing.Point(194, 348);
            this.chkDownloadAutocadData.Name = "chkDownloadAutocadData";
            this.chkDownloadAutocadData.Properties.AutoWidth = true;
            this.chkDownloadAutocadData.Properties.Caption = "";
            this.chkDownloadAutocadData.Size = new System.Drawing.Size(17, 19);
            this.chkDownloadAutocadData.StyleController = this.layoutControl;
            this.chkDownloadAutocadData.TabIndex = 11;
            // 
            // txtRemoteLicenseLink
            // 
            this.txtRemoteLicenseLink.Location = new System.Drawing.Point(144, 67);
            this.txtRemoteLicenseLink.Name = "txtRemoteLicenseLink";
            this.txtRemoteLicenseLink.Size = new System.Drawing.Size(558, 20);
            this.txtRemoteLicenseLink.StyleController = this.layoutControl;
            this.txtRemoteLicenseLink.TabIndex = 10;
            // 
            // txtRemoteLicenseLocation
            // 
            this.txtRemoteLicenseLocation.Location = new System.Drawing.Point(144, 97);
            this.txtRemoteLicenseLocation.Name = "txtRemoteLicenseLocation";
            this.txtRemoteLicenseLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemoteLicenseLocation.Size = new System.Drawing.Size(558, 20);
            this.txtRemoteLicenseLocation.StyleController = this.layoutControl;
            this.txtRemoteLicenseLocation.TabIndex = 9;
            // 
            // txtApplicationDataLocation
            // 
            this.txtApplicationDataLocation.Location = new System.Drawing.Point(144, 247);
            this.txtApplicationDataLocation.Name = "txtApplicationDataLocation";
            this.txtApplicationDataLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplicationDataLocation.Size = new System.Drawing.Size(558, 20);
            this.txtApplicationDataLocation.StyleController = this.layoutControl;
            this.txtApplicationDataLocation.TabIndex = 8;
            // 
            // txtDownloadLocation
            // 
            this.txtDownloadLocation.Location = new System.Drawing.Point(144, 187);
            this.txtDownloadLocation.Name = "txtDownloadLocation";
            this.txtDownloadLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDownloadLocation.Size = new System.Drawing.Size(558, 20);
            this.txtDownloadLocation.StyleController = this.layoutControl;
            this.txtDownloadLocation.TabIndex = 7;
            // 
            // txtDesktopLocation
            // 
            this.txtDesktopLocation.EditValue = "";
            this.txtDesktopLocation.Enabled = false;
            this.txtDesktopLocation.Location = new System.Drawing.Point(144, 67);
            this.txtDesktopLocation.Name = "txtDesktopLocation";
            this.txtDesktopLocation.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDesktopLocation.Properties.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.txtDesktopLocation.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.txtDesktopLocation.Properties.Appearance.Options.UseBackColor = true;
            this.txtDesktopLocation.Size = new System.Drawing.Size(558, 20);
            this.txtDesktopLocation.StyleController = this.layoutControl;
            this.txtDesktopLocation.TabIndex = 6;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDownloadChoice,
            this.itemDesktopLocation,
            this.itemDownloadLocation,
            this.itemRemoteLicenseLink,
            this.itemRemoteLicenseLocation,
            this.itemApplicationDataLocation,
            this.itemDownloadAutocadData,
            this.itemLaunchFirst,
            this.itemDownloadWxXaml,
            this.itemDownloadUpdates,
            this.itemLastAutoUpdate,
            this.groupUpdateRegistration,
            this.separator1,
            this.separator2,
            this.emptySpace1,
            this.lblSolutionWorkingDirectory,
            this.emptySpace2,
            this.lblRemoteLicenseRegistration,
            this.emptySpaceHelp});
            this.layoutRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutRoot.Size = new System.Drawing.Size(714, 466);
            this.layoutRoot.TextVisible = false;
            // 
            // itemDesktopLocation
            // 
            this.itemDesktopLocation.Control = this.txtDesktopLocation;
            this.itemDesktopLocation.CustomizationFormText = "Actual Location:";
            this.itemDesktopLocation.Location = new System.Drawing.Point(0, 55);
            this.itemDesktopLocation.Name = "itemDesktopLocation";
            this.itemDesktopLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemDesktopLocation.Size = new System.Drawing.Size(690, 30);
            this.itemDesktopLocation.Text = "Desktop location:";
            this.itemDesktopLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDesktopLocation.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemDownloadLocation
            // 
            this.itemDownloadLocation.Control = this.txtDownloadLocation;
            this.itemDownloadLocation.CustomizationFormText = "Setup Files Location:";
            this.itemDownloadLocation.Location = new System.Drawing.Point(0, 175);
            this.itemDownloadLocation.Name = "itemDownloadLocation";
            this.itemDownloadLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemDownloadLocation.Size = new System.Drawing.Size(690, 30);
            this.itemDownloadLocation.Text = "Download location:";
            this.itemDownloadLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDownloadLocation.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemRemoteLicenseLink
            // 
            this.itemRemoteLicenseLink.Control = this.txtRemoteLicenseLink;
            this.itemRemoteLicenseLink.CustomizationFormText = "Remote License Url:";
            this.itemRemoteLicenseLink.Location = new System.Drawing.Point(0, 55);
            this.itemRemoteLicenseLink.Name = "itemRemoteLicenseLink";
            this.itemRemoteLicenseLink.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemRemoteLicenseLink.Size = new System.Drawing.Size(690, 30);
            this.itemRemoteLicenseLink.Text = "Remote license link:";
            this.itemRemoteLicenseLink.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemRemoteLicenseLink.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemRemoteLicenseLocation
            // 
            this.itemRemoteLicenseLocation.Control = this.txtRemoteLicenseLocation;
            this.itemRemoteLicenseLocation.CustomizationFormText = "Remote Licenses Location:";
            this.itemRemoteLicenseLocation.Location = new System.Drawing.Point(0, 85);
            this.itemRemoteLicenseLocation.Name = "itemRemoteLicenseLocation";
            this.itemRemoteLicenseLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemRemoteLicenseLocation.Size = new System.Drawing.Size(690, 30);
            this.itemRemoteLicenseLocation.Text = "Remote licenses location:";
            this.itemRemoteLicenseLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemRemoteLicenseLocation.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemApplicationDataLocation
            // 
            this.itemApplicationDataLocation.Control = this.txtApplicationDataLocation;
            this.itemApplicationDataLocation.CustomizationFormText = "Application Local Data Location:";
            this.itemApplicationDataLocation.Location = new System.Drawing.Point(0, 235);
            this.itemApplicationDataLocation.Name = "itemApplicationDataLocation";
            this.itemApplicationDataLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemApplicationDataLocation.Size = new System.Drawing.Size(690, 30);
            this.itemApplicationDataLocation.Text = "Project locations:";
            this.itemApplicationDataLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemApplicationDataLocation.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemDownloadAutocadData
            // 
            this.itemDownloadAutocadData.Control = this.chkDownloadAutocadData;
            this.itemDownloadAutocadData.CustomizationFormText = "Download Autocad Xrefs:";
            this.itemDownloadAutocadData.Location = new System.Drawing.Point(0, 336);
            this.itemDownloadAutocadData.Name = "itemDownloadAutocadData";
            this.itemDownloadAutocadData.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemDownloadAutocadData.Size = new System.Drawing.Size(690, 30);
            this.itemDownloadAutocadData.Text = "Download Autocad Xrefs:";
            this.itemDownloadAutocadData.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDownloadAutocadData.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemLaunchFirst
            // 
            this.itemLaunchFirst.Control = this.chkLaunchFirst;
            this.itemLaunchFirst.CustomizationFormText = "Launch First:";
            this.itemLaunchFirst.Location = new System.Drawing.Point(0, 414);
            this.itemLaunchFirst.Name = "itemLaunchFirst";
            this.itemLaunchFirst.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemLaunchFirst.Size = new System.Drawing.Size(690, 30);
            this.itemLaunchFirst.Text = "Launch first:";
            this.itemLaunchFirst.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemLaunchFirst.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemDownloadWxXaml
            // 
            this.itemDownloadWxXaml.Control = this.chkDownloadWxXaml;
            this.itemDownloadWxXaml.CustomizationFormText = "Download Wx XAML:";
            this.itemDownloadWxXaml.Location = new System.Drawing.Point(0, 236);
            this.itemDownloadWxXaml.Name = "itemDownloadWxXaml";
            this.itemDownloadWxXaml.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemDownloadWxXaml.Size = new System.Drawing.Size(690, 30);
            this.itemDownloadWxXaml.Text = "Download Wx XAML:";
            this.itemDownloadWxXaml.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDownloadWxXaml.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemDownloadUpdates
            // 
            this.itemDownloadUpdates.Control = this.chkDownloadUpdates;
            this.itemDownloadUpdates.CustomizationFormText = "Auto-Download Product Updates:";
            this.itemDownloadUpdates.Location = new System.Drawing.Point(0, 391);
            this.itemDownloadUpdates.Name = "itemDownloadUpdates";
            this.itemDownloadUpdates.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemDownloadUpdates.Size = new System.Drawing.Size(690, 30);
            this.itemDownloadUpdates.Text = "Automatically check for product updates:";
            this.itemDownloadUpdates.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDownloadUpdates.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemLastAutoUpdate
            // 
            this.itemLastAutoUpdate.Control = this.chkLastAutoUpdate;
            this.itemLastAutoUpdate.CustomizationFormText = "Last Auto-Update Download:";
            this.itemLastAutoUpdate.Location = new System.Drawing.Point(449, 437);
            this.itemLastAutoUpdate.Name = "itemLastAutoUpdate";
            this.itemLastAutoUpdate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.itemLastAutoUpdate.Size = new System.Drawing.Size(241, 29);
            this.itemLastAutoUpdate.Text = "Last check for update:";
            this.itemLastAutoUpdate.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemLastAutoUpdate.TextSize = new System.Drawing.Size(127, 13);
            this.itemLastAutoUpdate.TextToControlDistance = 5;
            this.itemLastAutoUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupUpdateRegistration
            // 
            this.groupUpdateRegistration.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Normal;
            this.groupUpdateRegistration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemUpdateLink,
            this.itemLicenseLink,
            this.itemWxXamlLocation,
            this.itemRemoveUnnecessaryFiles,
            this.itemKeepFilesAwayFromHome,
            this.lblCloudLicenseRegistration,
            this.lblUpdateRegistration});
            this.groupUpdateRegistration.Location = new System.Drawing.Point(0, 85);
            this.groupUpdateRegistration.Name = "groupUpdateRegistration";
            this.groupUpdateRegistration.Size = new System.Drawing.Size(694, 381);
            this.groupUpdateRegistration.Text = "Update registration:";
            // 
            // itemUpdateLink
            // 
            this.itemUpdateLink.Control = this.txtUpdateLink;
            this.itemUpdateLink.CustomizationFormText = "itemUpdateLink";
            this.itemUpdateLink.Location = new System.Drawing.Point(213, 299);
            this.itemUpdateLink.Name = "itemUpdateLink";
            this.itemUpdateLink.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 2);
            this.itemUpdateLink.Size = new System.Drawing.Size(455, 34);
            this.itemUpdateLink.Text = "Update link:";
            this.itemUpdateLink.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemUpdateLink.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemLicenseLink
            // 
            this.itemLicenseLink.Control = this.txtLicenseLink;
            this.itemLicenseLink.CustomizationFormText = "itemLicenseLink";
            this.itemLicenseLink.Location = new System.Drawing.Point(213, 323);
            this.itemLicenseLink.Name = "itemLicenseLink";
            this.itemLicenseLink.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 2);
            this.itemLicenseLink.Size = new System.Drawing.Size(455, 34);
            this.itemLicenseLink.Text = "Product link:";
            this.itemLicenseLink.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemLicenseLink.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemWxXamlLocation
            // 
            this.itemWxXamlLocation.Control = this.txtWxXamlLocation;
            this.itemWxXamlLocation.CustomizationFormText = "Download WxXaml Location:";
            this.itemWxXamlLocation.Location = new System.Drawing.Point(0, 210);
            this.itemWxXamlLocation.Name = "itemWxXamlLocation";
            this.itemWxXamlLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.itemWxXamlLocation.Size = new System.Drawing.Size(690, 30);
            this.itemWxXamlLocation.Text = "Wx Xaml Installation Package location:";
            this.itemWxXamlLocation.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemWxXamlLocation.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemRemoveUnnecessaryFiles
            // 
            this.itemRemoveUnnecessaryFiles.Control = this.chkRemoveUnnecessaryFiles;
            this.itemRemoveUnnecessaryFiles.CustomizationFormText = "Remove Unnecessary Files:";
            this.itemRemoveUnnecessaryFiles.Location = new System.Drawing.Point(0, 166);
            this.itemRemoveUnnecessaryFiles.Name = "itemRemoveUnnecessaryFiles";
            this.itemRemoveUnnecessaryFiles.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 2);
            this.itemRemoveUnnecessaryFiles.Size = new System.Drawing.Size(670, 31);
            this.itemRemoveUnnecessaryFiles.Text = "Remove unnecessary files:";
            this.itemRemoveUnnecessaryFiles.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemRemoveUnnecessaryFiles.TextSize = new System.Drawing.Size(127, 13);
            // 
            // itemKeepFilesAwayFromHome
            // 
            this.itemKeepFilesAwayFromHome.Control = this.chkKeepFilesAwayFromHome;
            this.itemKeepFilesAwayFromHome.CustomizationFormText = "Keep Files Away From Home:";
            this.itemKeepFilesAwayFromHome.Location = new System.Drawing.Point(0, 106);
            this.itemKeepFilesAwayFromHome.Name = "itemKeepFilesAwayFromHome";
            this.itemKeepFilesAwayFromHome.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 2);
            this.itemKeepFilesAwayFromHome.Size = new System.Drawing.Size(670, 31);
            this.itemKeepFilesAwayFromHome.Text = "Keep files away from home:";
            this.itemKeepFilesAwayFromHome.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemKeepFilesAwayFromHome.TextSize = new System.Drawing.Size(127, 13);
            // 
            // lblCloudLicenseRegistration
            // 
            this.lblCloudLicenseRegistration.AllowHotTrack = false;
            this.lblCloudLicenseRegistration.Location = new System.Drawing.Point(0, 0);
            this.lblCloudLicenseRegistration.Name = "lblCloudLicenseRegistration";
            this.lblCloudLicenseRegistration.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 0);
            this.lblCloudLicenseRegistration.Size = new System.Drawing.Size(670, 27);
            this.lblCloudLicenseRegistration.Text = "Cloud License Registration";
            this.lblCloudLicenseRegistration.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // lblUpdateRegistration
            // 
            this.lblUpdateRegistration.AllowHotTrack = false;
            this.lblUpdateRegistration.Location = new System.Drawing.Point(0, 132);
            this.lblUpdateRegistration.Name = "lblUpdateRegistration";
            this.lblUpdateRegistration.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 0);
            this.lblUpdateRegistration.Size = new System.Drawing.Size(670, 34);
            this.lblUpdateRegistration.Text = "Update Registration";
            this.lblUpdateRegistration.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // separator1
            // 
            this.separator1.CustomizationFormText = "simpleSeparator1";
            this.separator1.Location = new System.Drawing.Point(0, 30);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(690, 2);
            // 
            // separator2
            // 
            this.separator2.CustomizationFormText = "simpleSeparator2";
            this.separator2.Location = new System.Drawing.Point(0, 41);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(690, 2);
            // 
            // emptySpace1
            // 
            this.emptySpace1.AllowHotTrack = false;
            this.emptySpace1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpace1.Location = new System.Drawing.Point(0, 445);
            this.emptySpace1.Name = "emptySpace1";
            this.emptySpace1.Size = new System.Drawing.Size(690, 21);
            this.emptySpace1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblSolutionWorkingDirectory
            // 
            this.lblSolutionWorkingDirectory.AllowHotTrack = false;
            this.lblSolutionWorkingDirectory.Location = new System.Drawing.Point(0, 30);
            this.lblSolutionWorkingDirectory.Name = "lblSolutionWorkingDirectory";
            this.lblSolutionWorkingDirectory.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.lblSolutionWorkingDirectory.Size = new System.Drawing.Size(690, 11);
            this.lblSolutionWorkingDirectory.Text = "Solution Working Directory";
            this.lblSolutionWorkingDirectory.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // emptySpace2
            // 
            this.emptySpace2.AllowHotTrack = false;
            this.emptySpace2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpace2.Location = new System.Drawing.Point(0, 43);
            this.emptySpace2.Name = "emptySpace2";
            this.emptySpace2.Size = new System.Drawing.Size(690, 12);
            this.emptySpace2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblRemoteLicenseRegistration
            // 
            this.lblRemoteLicenseRegistration.AllowHotTrack = false;
            this.lblRemoteLicenseRegistration.Location = new System.Drawing.Point(0, 162);
            this.lblRemoteLicenseRegistration.Name = "lblRemoteLicenseRegistration";
            this.lblRemoteLicenseRegistration.Size = new System.Drawing.Size(690, 13);
            this.lblRemoteLicenseRegistration.Text = "Remote License Registration";
            this.lblRemoteLicenseRegistration.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // emptySpaceHelp
            // 
            this.emptySpaceHelp.AllowHotTrack = false;
            this.emptySpaceHelp.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceHelp.Location = new System.Drawing.Point(0, 445);
            this.emptySpaceHelp.Name = "emptySpaceHelp";
            this.emptySpaceHelp.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.emptySpaceHelp.Size = new System.Drawing.Size(690, 12);
            this.emptySpaceHelp.Text = "additional help";
            this.emptySpaceHelp.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // ucProjectLocations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ucProjectLocations";
            this.Size = new System.Drawing.Size(714, 466);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDownloadChoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWxXamlLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaunchFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveUnnecessaryFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepFilesAwayFromHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadUpdates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadWxXaml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownloadAutocadData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteLicenseLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteLicenseLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationDataLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownloadLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesktopLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDesktopLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteLicenseLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteLicenseLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplicationDataLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadAutocadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLaunchFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadWxXaml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDownloadUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastAutoUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUpdateRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdateLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenseLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWxXamlLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoveUnnecessaryFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepFilesAwayFromHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCloudLicenseRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpdateRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolutionWorkingDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemoteLicenseRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceHelp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
