namespace AldaVio.Dialogs
{
  partial class frmSaveProjectAsWizard
  {
    private System.Windows.Forms.FolderBrowserDialog saveFolderBrowserDialog;
    private DevExpress.XtraEditors.ComboBoxEdit cboSchemaProcedures;
    private DevExpress.XtraEditors.LabelControl labelCompletionDetails;
    private System.ComponentModel.BackgroundWorker backsaveBackgroundWorker;
    private DevExpress.XtraEditors.PanelControl SCUT;
    private DevExpress.XtraEditors.ListBoxControl lstLoggedEvents;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private AldaVio.FormPersistence.FormPersistenceManager formPersistenceManager;
    private AldaVio.FormPersistence.FormPersistenceTracker formPersistenceTracker;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.wizardControl = new DevExpress.XtraWizard.WizardControl();
      this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.lblDescription = new DevExpress.XtraEditors.LabelControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.saveOptionsWizardPage = new DevExpress.XtraWizard.WizardPage();
      this.optionsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
      this.btnBrowseSaveFolder = new DevExpress.XtraEditors.ButtonEdit();
      this.cboSchemaProcedures = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblNoChanges = new DevExpress.XtraEditors.LabelControl();
      this.optionsLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.SCUT = new DevExpress.XtraEditors.PanelControl();
      this.progressLayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.overallProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
      this.blockDefinitionsImportProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
      this.memoStatus = new DevExpress.XtraEditors.MemoEdit();
      this.lstLoggedEvents = new DevExpress.XtraEditors.ListBoxControl();
      this.progressLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
      this.labelCompletionDetails = new DevExpress.XtraEditors.LabelControl();
      this.progressTimer = new System.Windows.Forms.Timer(this.components);
      this.ValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
      this.saveFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.backsaveBackgroundWorker = new System.ComponentModel.BackgroundWorker();
      this.formPersistenceManager = new AldaVio.FormPersistence.FormPersistenceManager(this.components);
      this.formPersistenceTracker = new AldaVio.FormPersistence.FormPersistenceTracker(this.components);
      this.SuspendLayout();
      //
      // wizardControl
      //
      this.wizardControl.Controls.Add(this.welcomeWizardPage);
      this.wizardControl.Controls.Add(this.saveOptionsWizardPage);
      this.wizardControl.Controls.Add(this.completionWizardPage);
      this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardControl.Name = "wizardControl";
      this.wizardControl.NextText = "Weiter >";
      this.wizardControl.PreviousText = "< Zurück";
      this.wizardControl.CancelText = "Abbrechen";
      this.wizardControl.FinishText = "Fertig stellen";
      this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
      this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
      this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.OnFinalizeCancel);
      //
      // welcomeWizardPage
      //
      this.welcomeWizardPage.Controls.Add(this.layoutControl1);
      this.welcomeWizardPage.Name = "welcomeWizardPage";
      this.welcomeWizardPage.Text = "Projekt speichern unter";
      this.layoutControl1.Controls.Add(this.lblDescription);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.AutoSize = false;
      this.lblDescription.Height = 60;
      this.lblDescription.Text = "Der Assistent speichert das geöffnete Projekt mit seinen Zeichnungen, seiner Datenbank und seiner Projektdatei unter einem neuen Namen in einem anderen Ordner und öffnet die Kopie.";
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem8});
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlItem8.Control = this.lblDescription;
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.TextVisible = false;
      //
      // saveOptionsWizardPage
      //
      this.saveOptionsWizardPage.Controls.Add(this.optionsLayoutControl);
      this.saveOptionsWizardPage.Controls.Add(this.SCUT);
      this.saveOptionsWizardPage.Name = "saveOptionsWizardPage";
      this.saveOptionsWizardPage.Text = "Neuer Name und Ordner";
      this.optionsLayoutControl.Controls.Add(this.txtProjectName);
      this.optionsLayoutControl.Controls.Add(this.btnBrowseSaveFolder);
      this.optionsLayoutControl.Controls.Add(this.cboSchemaProcedures);
      this.optionsLayoutControl.Controls.Add(this.lblNoChanges);
      this.optionsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.optionsLayoutControl.Name = "optionsLayoutControl";
      this.optionsLayoutControl.Root = this.optionsLayoutControlGroup;
      this.txtProjectName.Name = "txtProjectName";
      this.ValidationProvider.SetValidationRule(this.txtProjectName, new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
      {
        ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
        ErrorText = "Bitte einen Namen für das Projekt eingeben."
      });
      this.btnBrowseSaveFolder.Name = "btnBrowseSaveFolder";
      this.btnBrowseSaveFolder.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrowseSaveFolder_ButtonPressed);
      this.cboSchemaProcedures.Name = "cboSchemaProcedures";
      this.cboSchemaProcedures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lblNoChanges.Name = "lblNoChanges";
      this.lblNoChanges.Text = "Das geöffnete Projekt bleibt unverändert.";
      this.optionsLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1,
        this.layoutControlItem2,
        this.layoutControlItem3,
        this.layoutControlItem4});
      this.optionsLayoutControlGroup.Name = "optionsLayoutControlGroup";
      this.optionsLayoutControlGroup.TextVisible = false;
      this.layoutControlItem1.Control = this.txtProjectName;
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Text = "Neuer Name";
      this.layoutControlItem2.Control = this.btnBrowseSaveFolder;
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Text = "Ordner";
      this.layoutControlItem3.Control = this.cboSchemaProcedures;
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Text = "Vorgang";
      this.layoutControlItem4.Control = this.lblNoChanges;
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.TextVisible = false;
      //
      // SCUT: the progress of the save, shown once it begins
      //
      this.SCUT.Controls.Add(this.progressLayoutControl);
      this.SCUT.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.SCUT.Height = 220;
      this.SCUT.Name = "SCUT";
      this.SCUT.Visible = false;
      this.progressLayoutControl.Controls.Add(this.overallProgressBar);
      this.progressLayoutControl.Controls.Add(this.blockDefinitionsImportProgressBar);
      this.progressLayoutControl.Controls.Add(this.memoStatus);
      this.progressLayoutControl.Controls.Add(this.lstLoggedEvents);
      this.progressLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.progressLayoutControl.Name = "progressLayoutControl";
      this.progressLayoutControl.Root = this.progressLayoutControlGroup;
      this.overallProgressBar.Name = "overallProgressBar";
      this.overallProgressBar.Maximum = 3;
      this.overallProgressBar.Step = 1;
      this.blockDefinitionsImportProgressBar.Name = "blockDefinitionsImportProgressBar";
      this.memoStatus.Name = "memoStatus";
      this.lstLoggedEvents.Name = "lstLoggedEvents";
      this.progressLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem10,
        this.layoutControlItem11,
        this.layoutControlItem12,
        this.layoutControlItem13});
      this.progressLayoutControlGroup.Name = "progressLayoutControlGroup";
      this.progressLayoutControlGroup.TextVisible = false;
      this.layoutControlItem10.Control = this.overallProgressBar;
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Text = "Gesamt";
      this.layoutControlItem11.Control = this.blockDefinitionsImportProgressBar;
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Text = "Blockdefinitionen";
      this.layoutControlItem12.Control = this.memoStatus;
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Text = "Status";
      this.layoutControlItem13.Control = this.lstLoggedEvents;
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Text = "Protokoll";
      //
      // completionWizardPage
      //
      this.completionWizardPage.Controls.Add(this.labelCompletionDetails);
      this.completionWizardPage.Name = "completionWizardPage";
      this.completionWizardPage.Text = "Projekt gespeichert";
      this.labelCompletionDetails.AutoSize = false;
      this.labelCompletionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelCompletionDetails.Name = "labelCompletionDetails";
      //
      // backsaveBackgroundWorker
      //
      this.backsaveBackgroundWorker.WorkerReportsProgress = true;
      this.backsaveBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backsaveBackgroundWorker_DoWork);
      this.backsaveBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backsaveBackgroundWorker_ProgressChanged);
      this.backsaveBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backsaveBackgroundWorker_RunWorkerCompleted);
      //
      // formPersistenceManager
      //
      this.formPersistenceManager.TrackingOperation += new AldaVio.FormPersistence.Configuration.TrackingOperationEventHandler(this.OnTrackingOperation);
      this.formPersistenceTracker.Form = this;
      //
      // frmSaveProjectAsWizard
      //
      this.ClientSize = new System.Drawing.Size(557, 465);
      this.Controls.Add(this.wizardControl);
      this.Name = "frmSaveProjectAsWizard";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Projekt speichern unter";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaveProjectAsWizard_Closing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSaveProjectAsWizard_FormClosed);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
