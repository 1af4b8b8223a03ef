using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraWizard;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using AldaVio;
using AldaVio.ES.Entities;
using AldaVio.FormPersistence;
using WindowsUtilities;
using ConfigurationControllerDAL;
using AldaVio.PackageManagement;
using AldaVio.FolderSync;
using System.Security;
using AldaVio.ProjectFileFunctions;
using AldaVio.SettingsForm;


namespace AldaVio.Dialogs
{
    /// <summary>
    /// Wizard that either checks in a project or extracts a package, depending on IsCheckIn, and
    /// then opens the unpacked project.
    /// </summary>
    public class frmUnPack : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private Workspace frmws;
        /// <summary>
        /// Defaults to check-in; callers set false to extract a package.
        /// </summary>
        private bool isCheckIn = true;

        /// <summary>
        /// When true, Cancel closes the main control. Finish does so only when extracting.
        /// </summary>
        bool CloseApplicationUponcompletion = false;

        public bool IsCheckIn
        {
            get { return isCheckIn; }
            set { isCheckIn = value; }
        }
        #endregion

        #region Constructor


        public frmUnPack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DoSync dereferences frmws, so reaching the completion page needs a non-null workspace.
        /// </summary>
        public frmUnPack(Workspace ws)
        {
            InitializeComponent();
            frmws = ws;
        }

        #endregion

        #region Overrides

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Help is suppressed completely: the help cursor is cancelled, and F1 is marked
            // handled below.
            e.Cancel = true;
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            hevent.Handled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            wizardControl.SelectedPageChanged += wizardControl_SelectedPageChanged;
            wizardControl.FinishClick += wizardControl_FinishClick;
            wizardControl.CancelClick += WizardControl_CancelClick;
            wizardControl.SelectedPageChanging += wizardControl_SelectedPageChanging;
        }

        #endregion

        #region Event Handlers

        private void wizardControl_SelectedPageChanged(object sender, EventArgs e)
        {
            // Every page change resets the range to 0..100. The progress handlers overwrite it
            // with the controller's range.
            progressBarControl1.Properties.Minimum = 0;
            progressBarControl1.Properties.Maximum = 100;
        }

        private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // The whole unpack runs synchronously while switching to the completion page. The form
            // closes at the end whether or not a project was found.
            if (e.Page == completionWizardPage)
            {
                // These defaults are overwritten in both branches below.
                TrackingOperation to = TrackingOperation.ExtractPackage;
                ExtractionMethod em = ExtractionMethod.checkIn;
                if (IsCheckIn)
                {
                    em = ExtractionMethod.checkIn;
                    to = TrackingOperation.CheckedInProject;
                    labelControlCompletion.Text = "Check-In Completed.\n\nClick on the \"Done\" Button to open the Project";
                }
                else
                {
                    em = ExtractionMethod.ExtractPackage;
                    to = TrackingOperation.ExtractPackage;
                    labelControlCompletion.Text = "Package Extraction Completed.\n\nClick on the \"Done\" Button to open the Project";
                }


                wizardControl.CancelText = "Cancel";

                // After this point, Cancel no longer closes the main control.
                wizardControl.CancelClick -= new CancelEventHandler(WizardControl_CancelClick);

                // Lets the new label and page repaint before the blocking sync starts.
                Application.DoEvents();

                DoSync(null);
                Workspace ws = new Workspace();
                ws.UnCheckoutChoice = ProjectLocatorFile.CheckinChoice.subFile;
                // The project file must sit directly in the chosen local folder. If it is missing,
                // the form closes without opening anything.
                string fileToOpen = Path.Combine(buttonEditLocalPath.Text, "Project.wpjz");

                if (!File.Exists(fileToOpen))
                {
                    this.Close();
                    return;
                }
                ws.ExtractMethod = em;
                ProjectLocatorFile.CheckinChoice choice = ws.UnZipProject(fileToOpen);
                // An id of 0 is stored as null before the project is opened.
                if (ws.PackageInfo.PackageInfoId == 0)
                    ws.PackageInfo.PackageInfoId = null;
                MainForm.OpenProject(ws);

                ConfigurationController confCont = new ConfigurationController();
                ConfigurationSettings cs = ws.ConfigurationData;

                // Save it to the database
                confCont.SaveConfigurationData(cs);
                // The configuration is saved before the operation is tracked.
                ws.TrackOperation(ws, to);



                // none leaves NeedsCheckin alone, master needs no check-in, and any other choice,
                // such as subFile, marks the workspace for check-in.
                if (ws != null && choice != ProjectLocatorFile.CheckinChoice.none)
                {
                    if (choice != ProjectLocatorFile.CheckinChoice.master)
                    {
                        ws.NeedsCheckin = true;
                    }
                }

                this.Close();
            }
            else if (e.Page == packageWizardPage)
            {
                simpleLabelItem1.Text = "Browse to the IRS local folder where the project package is located (.wpkz file)\nor to the project location if you are going to Package this project.";
                if (frmws == null)
                {
                    buttonEditPackPath.Text = "";
                    return;
                }
                else if (IsCheckIn == false && frmws.ProjectRecord != null && !SecurityManager.BypassProjectLock)
                {
                    WorkspaceValidationResult wvr = DataManager.validateWorkspaceAsync(frmws);
                    // An issue of any sync type other than TransferProject sends the user back to
                    // the welcome page.
                    if (wvr.SyncType != SyncTypenEnum.TransferProject && wvr.IssueType == IssueTypeEnum.Issue)
                    {
                        wizardControl.SelectedPage = welcomeWizardPage1;
                    }
                }
            }
        }

        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            // The main control is closed only after an extraction. Otherwise the active workspace
            // may be checked in automatically.
            if (CloseApplicationUponcompletion && !IsCheckIn)
            {
                AldaVio.AldaVioControl.W.Close();
            }
            else
            {
                Workspace ws = MainForm.ActiveWorkspace;
                if (ws != null && ws.AutoCheckIn)
                {
                    // NeedsCheckin is cleared in both branches, so a project that is already
                    // closed is not checked in through this path.
                    if (ws.NeedsCheckin)
                    {
                        if (ws.IsProjectOpen)
                        {
                            ws.CheckInProject();
                            ws.NeedsCheckin = false;
                        }
                        else
                        {
                            ws.NeedsCheckin = false;
                        }
                    }
                }
            }
        }

        private void buttonEditPackPath_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                AldaVio.ES.Entities.Controller col = new AldaVio.ES.Entities.Controller();
                PackageInfoCollection packages = new PackageInfoCollection();
                // If LoadAllforUser fails, the picker shows an empty collection.
                if (col.LoadAllforUser())
                {
                    packages.LoadAllByControllerId(col.ControllerId, SecurityManager.UserId);
                }
                PackageInfoForm pif = new PackageInfoForm(packages, new Paradigm[] { (Paradigm)col });
                if (pif.ShowDialog(this) == DialogResult.OK)
                {
                    PackageInfo pi = (PackageInfo)pif.Selected;
                    buttonEditPackPath.Text = pi.Path;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged, and the package path stays as it was.
                frmDisplayException.LogException(ex);
            }
        }

        private void WizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            if (CloseApplicationUponcompletion)
            {
                AldaVio.AldaVioControl.W.Close();
            }
        }

        /// <summary>
        /// Each event reapplies the range and advances one step. For example, with range 0..10, ten
        /// events fill the bar.
        /// </summary>
        void Controller_DALProgressEvent(object sender, AldaVio.ES.Common.DALProgressEventArgs e)
        {
            progressBarControl1.Properties.Minimum = e.MinValue;
            progressBarControl1.Properties.Maximum = e.MaxValue;
            progressBarControl1.Increment = 1;
            progressBarControl1.PerformStep();
            progressBarControl1.Update();
        }

        void Controller_Progress(object sender, ProgressEventArgs e)
        {
            ProgressEventArgs pe = e;
            progressBarControl1.Properties.Maximum = pe.MaxValue;
            progressBarControl1.Properties.Minimum = pe.MinValue;
            progressBarControl1.PerformStep();
            progressBarControl1.Update();
        }

        public void DoSync(string remoteConnStr)
        {
            ConnectionStringSettings csSettings = frmws.GetConnectionSettings();

            // Removing before adding keeps one subscription even when DoSync runs more than once.
            frmws.IRSController.Progress -= Controller_Progress;
            frmws.IRSController.Progress += Controller_Progress;
            frmws.IRSController.DALProgressEvent -= Controller_DALProgressEvent;
            frmws.IRSController.DALProgressEvent += Controller_DALProgressEvent;
            // Must be set before UnPackage, which receives only the package path and connection
            // strings.
            frmws.IRSController.LocalWorkSpacePath = buttonEditLocalPath.Text;
            frmws.IRSController.UnPackage(frmws, buttonEditPackPath.Text,
                                         csSettings.LocalConnectionString,
                                         remoteConnStr);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage packageWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.LabelControl labelControlCompletion;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPackPath;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.ButtonEdit buttonEditLocalPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.packageWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControlCompletion = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.buttonEditPackPath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.buttonEditLocalPath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();

            this.wizardControl.Dock = DockStyle.Fill;
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.Controls.Add(this.packageWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
                this.welcomeWizardPage1,
                this.packageWizardPage,
                this.completionWizardPage});

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.buttonEditPackPath);
            this.layoutControl1.Controls.Add(this.buttonEditLocalPath);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlItem4.Control = this.buttonEditPackPath;
            this.layoutControlItem5.Control = this.buttonEditLocalPath;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.simpleLabelItem1,
                this.layoutControlItem5,
                this.emptySpaceItem2,
                this.emptySpaceItem3});
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup4});
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem4,
                this.emptySpaceItem1,
                this.layoutControlGroup3});
            this.packageWizardPage.Controls.Add(this.layoutControl1);

            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Controls.Add(this.listBoxControl1);
            this.layoutControl2.Controls.Add(this.progressBarControl1);
            this.layoutControl2.Controls.Add(this.progressBarControl2);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlItem1.Control = this.listBoxControl1;
            this.layoutControlItem2.Control = this.progressBarControl1;
            this.layoutControlItem3.Control = this.progressBarControl2;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3});
            this.completionWizardPage.Controls.Add(this.labelControlCompletion);
            this.completionWizardPage.Controls.Add(this.layoutControl2);

            this.buttonEditPackPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPackPath_ButtonPressed);

            this.Controls.Add(this.wizardControl);
        }

        #endregion
    }
}
