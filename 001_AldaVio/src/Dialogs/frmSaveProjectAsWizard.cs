using Gibraltar.Agent;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Enumerations;
using ProjectDAL7 = AldaVio.ProjectFile.DAL;

namespace AldaVio.Dialogs
{
  using System;
  using System.Data;
  using System.IO;
  using EntitySpaces.Interfaces;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Drawing;

  using PermissionsDAL;
  using LanguagesDAL;
  using System.Data.SqlClient;
  using ICSharpCode.SharpZipLib.Zip;
  using AldaVio.ES.Common;

  public partial class frmSaveProjectAsWizard : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// The workspace is stored before InitializeComponent. InitializePersistence must follow
    /// InitializeComponent because it uses the persistence components created there.
    /// </summary>
    public frmSaveProjectAsWizard(Workspace ws)
    {
      Log.Verbose("Initializing frmSaveProjectAsWizard.cs");

      this.workspace = ws;
      InitializeComponent();
      this.InitializePersistence();

      this.wizardControl.CancelClick += new CancelEventHandler(this.OnCancel);
      this.Load += new System.EventHandler(this.frmSaveProjectAsWizard_Load);

      // Button 0 is the only button btnBrowseSaveFolder_ButtonPressed reacts to.
      this.btnBrowseSaveFolder.Properties.Buttons[0].ImageOptions.Image = IT.scuImageLibrary.Images[IT.X6aMJ5SLkP("400")];

      this.lblNoChanges.Appearance.Image = IT.scuImageLibrary.Images[IT.X6aMJ5SLkP("274")];
    }

    #region Private variables

    private Workspace workspace;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraWizard.WizardControl wizardControl;
    private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
    private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
    private System.Windows.Forms.Timer progressTimer;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidationProvider;
    private DevExpress.XtraWizard.WizardPage saveOptionsWizardPage;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControl optionsLayoutControl;
    private DevExpress.XtraEditors.TextEdit txtProjectName;
    private DevExpress.XtraEditors.LabelControl lblNoChanges;
    private DevExpress.XtraEditors.CheckEdit checkEditOption1;
    private DevExpress.XtraEditors.CheckEdit checkEditOption2;
    private DevExpress.XtraEditors.ButtonEdit btnBrowseSaveFolder;
    private DevExpress.XtraLayout.LayoutControlGroup optionsLayoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.CheckEdit checkEditOption3;
    private DevExpress.XtraEditors.CheckEdit checkEditOption4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private System.Windows.Forms.PictureBox pictureBox;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControl progressLayoutControl;
    private DevExpress.XtraEditors.ProgressBarControl overallProgressBar;
    private DevExpress.XtraEditors.ProgressBarControl blockDefinitionsImportProgressBar;
    private DevExpress.XtraLayout.LayoutControlGroup progressLayoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.MemoEdit memoStatus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

    #endregion

    #region Private methods

    protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
    {
    Log.Verbose("Executing frmSaveProjectAsWizard.OnHelpButtonClicked().");

    // The base method is not called, so no HelpButtonClicked event is raised. Cancel is set so the
    // form does not switch into help mode.
    e.Cancel = true;
    }

    /// <summary>
    /// The base method is not called, so F1 only logs and raises no HelpRequested event.
    /// </summary>
    protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
    {
    Log.Verbose("Executing frmSaveProjectAsWizard.OnHelpRequested().");
    }

    protected override void OnLoad(EventArgs e)
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.OnLoad().");

      // Runs the Load handlers, including frmSaveProjectAsWizard_Load, before the folder and items
      // below are set.
      base.OnLoad(e);

      // Falls back to the startup folder when the preset folder does not exist.
      if (Directory.Exists(IT.X6aMJ5SLkP("47c")) == true)
      {
        this.saveFolderBrowserDialog.SelectedPath = IT.X6aMJ5SLkP("47c");
      }
      else
      {
        this.saveFolderBrowserDialog.SelectedPath = Application.StartupPath;
      }

      // The order of these three items fixes the SelectedIndex values 0, 1 and 2 that Save, the
      // completion text and the block definition methods branch on. DropDownList keeps
      // SelectedItem null until one is picked, which BeginSave checks.
      this.cboSchemaProcedures.Properties.Items.Add(IT.X6aMJ5SLkP("480"));
      this.cboSchemaProcedures.Properties.Items.Add(IT.X6aMJ5SLkP("481"));
      this.cboSchemaProcedures.Properties.Items.Add(IT.X6aMJ5SLkP("482"));
    }

    private void OnCancel(object sender, CancelEventArgs e)
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.OnCancel().");

      // Cancel disposes the wizard directly rather than closing it.
      this.Dispose();
    }

    private void OnFinalizeCancel(object sender, CancelEventArgs e)
    {
      // Only logs; the event is not cancelled.
      Log.Verbose("Executing frmSaveProjectAsWizard.OnFinalizeCancel().");
    }

    private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.wizardControl_SelectedPageChanged().");

      if (this.completionWizardPage.Equals(e.Page))
      {
        // Built each time the completion page is entered. An index outside 0 to 2 leaves out the
        // middle part, keeping only the opening and closing parts.
        this.labelCompletionDetails.Text = IT.X6aMJ5SLkP("4d7");

        this.labelCompletionDetails.Text += IT.X6aMJ5SLkP("13c");

        if (this.cboSchemaProcedures.SelectedIndex == 0)
        {
          this.labelCompletionDetails.Text += IT.X6aMJ5SLkP("4f0");
        }
        else if (this.cboSchemaProcedures.SelectedIndex == 1)
        {
          this.labelCompletionDetails.Text += IT.X6aMJ5SLkP("522");
        }
        else if (this.cboSchemaProcedures.SelectedIndex == 2)
        {
          this.labelCompletionDetails.Text += IT.X6aMJ5SLkP("556");
        }

        this.labelCompletionDetails.Text += IT.X6aMJ5SLkP("13d");
      }
    }

    private void BeginSave()
    {
      // Save repeats these checks on the worker. If any check fails here, no worker starts and,
      // with e.Handled set, Next leaves the wizard on the options page.
      if ((Directory.Exists(this.btnBrowseSaveFolder.Text) == true)
        && (this.ValidationProvider.Validate() == true)
        && (this.cboSchemaProcedures.SelectedItem != null))
      {
        this.backsaveBackgroundWorker.RunWorkerAsync();
      }
    }

    private void btnBrowseSaveFolder_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.btnBrowseSaveFolder_ButtonPressed().");

      if (e.Button.Index == 0)
      {
        if (this.saveFolderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
          this.btnBrowseSaveFolder.Text = this.saveFolderBrowserDialog.SelectedPath;
        }
      }
    }

    private void DisplayLoggingMessage(string message)
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.DisplayLoggingMessage() with message: " + message);

      // Called only from ProgressChanged and RunWorkerCompleted, which run on the thread that
      // started the worker.
      this.lstLoggedEvents.Items.Add(message);
    }

    private void ReportProgressMessage(string value, bool division)
    {
      DALProgressEventArgs e = new DALProgressEventArgs(value, division);

      // The percentage is always 0 and is not read. ReportProgress requires WorkerReportsProgress,
      // which the designer sets; without it the call throws InvalidOperationException.
      this.backsaveBackgroundWorker.ReportProgress(0, e);
    }

    private void frmSaveProjectAsWizard_Load(object sender, EventArgs e)
    {
      // task starts out completed, so Next is enabled unless a save is already running.
      this.wizardControl.NextEnabled = this.task.IsCompleted;
    }

    /// <summary>
    /// Runs on the worker thread from DoWork. An exception from any step ends it at once and
    /// reaches RunWorkerCompleted as e.Error, skipping the completion message and the page change.
    /// </summary>
    private void Save()
    {
      Log.Verbose("Executing frmSaveProjectAsWizard.Save().");

      if (Directory.Exists(this.btnBrowseSaveFolder.Text) == true)
      {
        Log.Verbose("Selected save folder " + this.btnBrowseSaveFolder.Text + " exists.");

        if ((this.ValidationProvider.Validate() == true) && (this.cboSchemaProcedures.SelectedItem != null))
        {
          Log.Verbose("Validations have passed.");

          // Division is false, so this message logs without moving the overall bar.
          this.ReportProgressMessage("Beginning Project Back-Save Operation...", false);

          SCUT.Visible = true;

          Log.Verbose("Successfully made hidden island SCUT visible.");

          this.proj.OperationProgress += new AldaVio.ES.Common.BaseProject.OperationProgressHandler(this.proj_OperationProgress1);
          this.proj.OperationProgress += new AldaVio.ES.Common.BaseProject.OperationProgressHandler(this.proj_OperationProgress2);

          // Geometry, block data and connections run in this order for index 0 and index 1 alike.
          if (this.cboSchemaProcedures.SelectedIndex == 0)
          {
            Log.Verbose("Invoking operation to save project.");

            Log.Verbose("Invoking operation to save project GEOMETRY...");
            this.ReportProgressMessage("Invoking operation to save project GEOMETRY...", false);
            this.proj.SaveBlockGeometryAndSchema();

            Log.Verbose("Invoking operation to save project BLOCK DATA...");
            this.ReportProgressMessage("Invoking operation to save project BLOCK DATA...", false);
            this.proj.SaveProjectBlockAttributeData();

            Log.Verbose("Invoking operation to save project CONNECTS...");
            this.ReportProgressMessage("Invoking operation to save project CONNECTS...", false);
            this.proj.SaveProjectConnections();
          }
          else if (this.cboSchemaProcedures.SelectedIndex == 1)
          {
            Log.Verbose("Invoking operation to save project.");

            // For index 1 a missing source file warns and returns early. The completion message
            // and the page change below are then skipped, and no project file is written.
            if (System.IO.File.Exists(proj.DefaultBlockGeometriesAndSchemaAccessFile) == false)
            {
              MessageBox.Show(
                "The following project geometry and schema building block source file: " +
                Environment.NewLine + Environment.NewLine +
                proj.DefaultBlockGeometriesAndSchemaAccessFile +
                Environment.NewLine + Environment.NewLine +
                "is missing from the project local connections folder [connections] of" +
                Environment.NewLine + Environment.NewLine +
                System.IO.Path.GetDirectoryName(proj.DefaultBlockGeometriesAndSchemaAccessFile) +
                Environment.NewLine + Environment.NewLine +
                "and now seeking from:" +
                Environment.NewLine + Environment.NewLine +
                proj.ProjectSaveFile,

                "Project Block Geometry And Schema Access File Missing...",

                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

              Log.Verbose("Project Block Geometry And Schema Access File Missing...");

              Log.Verbose(
                "The following project geometry and schema building block source file: " +
                proj.DefaultBlockGeometriesAndSchemaAccessFile +
                " is missing from the project local connections folder [connections] of " +
                System.IO.Path.GetDirectoryName(proj.DefaultBlockGeometriesAndSchemaAccessFile) +
                " and now seeking from: " +
                proj.ProjectSaveFile
              );

              return;
            }

            Log.Verbose("Invoking operation to save project GEOMETRY...");
            this.ReportProgressMessage("Invoking operation to save project GEOMETRY...", false);
            this.proj.SaveBlockGeometryAndSchema();

            Log.Verbose("Invoking operation to save project BLOCK DATA...");
            this.ReportProgressMessage("Invoking operation to save project BLOCK DATA...", false);
            this.proj.SaveProjectBlockAttributeData();

            Log.Verbose("Invoking operation to save project CONNECTS...");
            this.ReportProgressMessage("Invoking operation to save project CONNECTS...", false);
            this.proj.SaveProjectConnections();
          }
        }
      }
      else
      {
        Log.Verbose("The selected save folder " + this.btnBrowseSaveFolder.Text + " does not exist.");
      }

      // Also reached when the folder is missing or validation fails, so completion is reported
      // even when nothing was saved.
      this.ReportProgressMessage("Project Back-Save Operation Completed.", false);

      this.wizardControl.NextEnabled = true;
      // This page move is the step that e.Handled in wizardControl_NextClick leaves to the save.
      this.wizardControl.SelectedPage = this.wizardControl.Pages[IT.X6aMJ5SLkP("8ba")];
      // After a save, Back stays off so the options cannot be changed and resubmitted.
      this.wizardControl.BackEnabled = false;
      this.wizardControl.CancelText = IT.X6aMJ5SLkP("8bf");
    }

    private void proj_OperationProgress1(object sender, DALProgressEventArgs e)
    {
      Log.Verbose("Executing proj_OperationProgress1: " + e.Message);

      // Goes through ReportProgress so the message reaches the list on the thread that started the
      // worker.
      ReportProgressMessage(e.Message, e.Division);

      this.progressTimer.Enabled = true;
    }

    private void proj_OperationProgress2(object sender, DALProgressEventArgs e)
    {
      Log.Verbose("Executing proj_OperationProgress2: " + e.Message);

      ReportProgressMessage(e.Message, e.Division);

      this.progressTimer.Enabled = true;
    }

    private void ImportBlockDefinition(string directoryName, AldaVio.ProjectFileFunctions.ProjectLocatorFile blockDefinition)
    {
      this.memoStatus.Text = blockDefinition.Header.BlockName;

      // A definition whose summary equals this text is skipped without moving the import bar.
      if (this.GetBlockDefinitionSummary(blockDefinition) == IT.X6aMJ5SLkP("307"))
      {
        this.memoStatus.Text = IT.X6aMJ5SLkP("8e4") + blockDefinition.Header.BlockName;

        return;
      }

      if (this.SaveBlockDefinitionFromFile(blockDefinition.Header.BlockName, blockDefinition, new SqlConnection()) == false)
      {
        // The import bar counts definitions that stopped on an error; a fully imported definition
        // does not move it.
        IncrementImportProgress();

        return;
      }

      #region Check the block image being available for this new block

      Log.Verbose("Checking for existence of pertinent block image PDF file...");

      ProjectDAL7.BlockImage blockImage = new ProjectDAL7.BlockImage();

      // A missing block image only changes the status text; the import goes on.
      if (blockImage.LoadByBlockAcronym(blockDefinition.Header.BlockCode) == false)
      {
        this.memoStatus.Text = blockDefinition.Header.BlockName + Environment.NewLine + "with block code: " + blockDefinition.Header.BlockCode + Environment.NewLine + "[no supporting PDF file exists]";
      }

      #endregion

      ProjectDAL7.BlockGeometry blockGeometry = new ProjectDAL7.BlockGeometry();

      blockGeometry.LoadByPrimaryKey(blockDefinition.Header.BlockName);

      ProjectDAL7.BlockData blockData = new ProjectDAL7.BlockData();

      blockData.LoadByPrimaryKey(blockDefinition.Header.BlockName);

      if (this.cboSchemaProcedures.SelectedIndex == 0)
      {
        blockGeometry.BlockGeometryName = blockDefinition.Header.BlockName;
        blockData.BlockName = blockDefinition.Header.BlockName;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 1)
      {
        // Paths are joined by concatenation, so directoryName must end with a separator. For
        // example, "C:\Blocks\" + "K1" + the extension gives C:\Blocks\K1 with the extension
        // appended.
        if (File.Exists(directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VisioWiringTemplateFileExtension) == false)
        {
          IncrementImportProgress();

          this.memoStatus.Text = IT.X6aMJ5SLkP("914") + directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VisioWiringTemplateFileExtension;

          return;
        }

        // Checked after existence so a missing file and a locked file report different messages.
        if (this.IsFileAccessible(directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VisioWiringTemplateFileExtension) == false)
        {
          IncrementImportProgress();

          this.memoStatus.Text = blockDefinition.Header.BlockName + IT.X6aMJ5SLkP("8f1");

          return;
        }

        blockGeometry.BlockGeometryName = blockDefinition.Header.BlockName;
        blockGeometry.LastVisioEditDateTime = DateTime.Now;

        FileStream fs = new FileStream(directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VisioWiringTemplateFileExtension, FileMode.Open, FileAccess.Read);
        BinaryReader reader = new BinaryReader(fs);
        // Reads the whole file at once. A length above int.MaxValue makes Convert.ToInt32 throw
        // OverflowException.
        byte[] ms = reader.ReadBytes(Convert.ToInt32(fs.Length));

        blockGeometry.BlockGeometryVisioDocument = ms;

        reader.Close();
        fs.Close();

        // Complex definitions need two more files. If either cannot be read, the method returns
        // before the saves at the end, so nothing of this block is stored.
        if (blockDefinition.Header.BlockDefinitionTypeID.Equals(BlockDefinitionTypes.Complex))
        {
          if (this.IsFileAccessible(directoryName + blockDefinition.Header.BlockName + IT.X6aMJ5SLkP("942")) == false)
          {
            IncrementImportProgress();

            this.memoStatus.Text = blockDefinition.Header.BlockName + IT.X6aMJ5SLkP("8f1");

            return;
          }

          fs = new FileStream(directoryName + blockDefinition.Header.BlockName + IT.X6aMJ5SLkP("942"), FileMode.Open, FileAccess.Read);

          reader = new BinaryReader(fs);
          ms = reader.ReadBytes(Convert.ToInt32(fs.Length));

          blockGeometry.BlockInsertGeometryVdmlDocument = ms;

          reader.Close();
          fs.Close();

          if (this.IsFileAccessible(directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VDrawCircuitInsertGeometryFileExtension) == false)
          {
            IncrementImportProgress();

            this.memoStatus.Text = blockDefinition.Header.BlockName + IT.X6aMJ5SLkP("8f1");

            return;
          }

          fs = new FileStream(directoryName + blockDefinition.Header.BlockName + AldaVio.ES.Common.Defines.VDrawCircuitInsertGeometryFileExtension, FileMode.Open, FileAccess.Read);
          reader = new BinaryReader(fs);
          ms = reader.ReadBytes(Convert.ToInt32(fs.Length));

          blockGeometry.BlockInsertGeometryVDFDocument = ms;

          reader.Close();
          fs.Close();
        }

        blockData.BlockName = blockDefinition.Header.BlockName;
        blockData.BlockType = blockDefinition.Header.BlockType;
        blockData.BlockManufacturer = blockDefinition.Header.BlockManufacturer;
        blockData.BlockManufacturerPartNumber = blockDefinition.Header.BlockManufacturerPartNumber;
        blockData.BlockDisplayTag = blockDefinition.Header.BlockDisplayTag;
        blockData.BlockBaseTag = blockDefinition.Header.BlockBaseTag;
        blockData.BlockArticleNumber = blockDefinition.Header.BlockArticleNumber;
        blockData.BlockCode = blockDefinition.Header.BlockCode;
        blockData.BlockOwner = blockDefinition.Header.BlockOwner;
        blockData.BlockGroup = blockDefinition.Header.BlockGroup;
        blockData.BlockRevision = blockDefinition.Header.BlockRevision;
        blockData.BlockDescription = blockDefinition.Header.BlockDescription;
        blockData.BlockGroup = blockDefinition.Header.BlockGroup;
        blockData.BlockArea = blockDefinition.Header.BlockArea;
        blockData.BlockSubarea = blockDefinition.Header.BlockSubarea;
        blockData.BlockDefinitionTypeID = blockDefinition.Header.BlockDefinitionTypeID;
        blockData.BlockArrowheadDirectionID = blockDefinition.Header.BlockArrowheadDirectionID;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 2)
      {
        blockGeometry.BlockGeometryName = blockDefinition.Header.BlockName;
        blockData.BlockName = blockDefinition.Header.BlockName;
      }

      // Reached only when every file was read; each early return above skips both saves.
      blockGeometry.Save();
      blockData.Save();

      this.memoStatus.Text = blockDefinition.Header.BlockName;
    }

    private string GetBlockDefinitionSummary(AldaVio.ProjectFileFunctions.ProjectLocatorFile blockDefinition)
    {
      // Each part ends with a line break. For index 0, three empty values still give a summary of
      // three line breaks, and an index outside 0 to 2 gives an empty string.
      if (this.cboSchemaProcedures.SelectedIndex == 0)
      {
        string summary = string.Empty;

        summary += blockDefinition.SchematicResetRelay + Environment.NewLine;
        summary += blockDefinition.SchematicResetSequence + Environment.NewLine;
        summary += blockDefinition.SchematicBikPointsDefinitionBlock + Environment.NewLine;

        return summary;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 1)
      {
        string summary = string.Empty;

        summary += blockDefinition.Geometry3DOutlineAnglesDefinition + Environment.NewLine;
        summary += blockDefinition.Geometry3DEulerExtrusions + Environment.NewLine;

        summary += blockDefinition.Geometry2DBasicsSymbol + Environment.NewLine;

        summary += blockDefinition.Geometry2DBasicsRatedCurrentAttributes + Environment.NewLine;
        summary += blockDefinition.Geometry2DBasicsRatedVoltageAttributes + Environment.NewLine;

        summary += blockDefinition.Geometry2DCompiledPointCodeSegments + Environment.NewLine;

        summary += blockDefinition.SchematicPowerResistorValues + Environment.NewLine;

        summary += blockDefinition.SchematicMultipleTerminalContactsPins + Environment.NewLine;

        summary += blockDefinition.SchematicMovable + Environment.NewLine;

        summary += blockDefinition.Geometry2DBasicsNone + Environment.NewLine;

        summary += blockDefinition.SchematicCutArcResistorGeometry + Environment.NewLine;

        summary += blockDefinition.SchematicInsulationJacketing + Environment.NewLine;

        return summary;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 2)
      {
        string summary = string.Empty;

        summary += blockDefinition.SchematicResetRelay + Environment.NewLine;
        summary += blockDefinition.SchematicResetSequence + Environment.NewLine;
        summary += blockDefinition.SchematicBikPointsDefinitionBlock + Environment.NewLine;

        return summary;
      }
      else
      {
        return string.Empty;
      }
    }

    private bool SaveBlockDefinition(AldaVio.ProjectFileFunctions.ProjectLocatorFile blockDefinition)
    {
      if (this.cboSchemaProcedures.SelectedIndex == 0)
      {
        // The as cast passes null when blockDefinition is not a BlockDefinition.
        return this.project.SaveBlockGeometryAndSchemaAndIntelliTagAndSchemaBlocksAndBlockData((blockDefinition as AldaVio.ProjectFileFunctions.BlockDefinition));
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 1)
      {
        // Index 1 reports success without writing anything.
        return true;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 2)
      {
        return this.project.SaveBlockGeometryAndSchemaAndIntelliTagAndSchemaBlocksAndBlockData((blockDefinition as AldaVio.ProjectFileFunctions.BlockDefinition));
      }
      else
      {
        return false;
      }
    }

    private bool SaveBlockDefinitionFromFile(string sourceFile, AldaVio.ProjectFileFunctions.ProjectLocatorFile blockDefinition, SqlConnection connection)
    {
      if (this.cboSchemaProcedures.SelectedIndex == 0)
      {
        return this.project.SaveBlockGeometryAndSchemaAndIntelliTagAndSchemaBlocksAndBlockData((blockDefinition as AldaVio.ProjectFileFunctions.BlockDefinition));
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 1)
      {
        ProjectDAL7.BlockGeometry blockGeometry = new ProjectDAL7.BlockGeometry();

        blockGeometry.LoadByPrimaryKey(blockDefinition.Header.BlockName);

        ProjectDAL7.BlockData blockData = new ProjectDAL7.BlockData();

        blockData.LoadByPrimaryKey(blockDefinition.Header.BlockName);

        // Only the names are set before both records are saved, under the block name as key.
        blockGeometry.BlockGeometryName = blockDefinition.Header.BlockName;
        blockData.BlockName = blockDefinition.Header.BlockName;

        blockGeometry.Save();
        blockData.Save();

        return true;
      }
      else if (this.cboSchemaProcedures.SelectedIndex == 2)
      {
        return this.project.SaveBlockGeometryAndSchemaAndIntelliTagAndSchemaBlocksAndBlockData((blockDefinition as AldaVio.ProjectFileFunctions.BlockDefinition));
      }
      else
      {
        return false;
      }
    }

    private void IncrementImportProgress()
    {
      if (this.blockDefinitionsImportProgressBar.Tag is int)
      {
        // Tag holds the running count. While Tag is not an int, the first call sets it to 1, so
        // three calls leave Tag and Position at 3.
        this.blockDefinitionsImportProgressBar.Tag = ((int)(this.blockDefinitionsImportProgressBar.Tag) + 1);
      }
      else
      {
        this.blockDefinitionsImportProgressBar.Tag = 1;
      }

      this.blockDefinitionsImportProgressBar.Position = (int)(this.blockDefinitionsImportProgressBar.Tag);
    }
    private void frmSaveProjectAsWizard_FormClosed(object sender, EventArgs e)
    {
      // Stores size, position and window state when the form closes, if persistence is enabled.
      this.ClosingControl(this.GetType().Name);
    }

    private void frmSaveProjectAsWizard_Closing(object sender, CancelEventArgs e)
    {
      // The close is refused from the moment Next starts the worker until RunWorkerCompleted
      // completes the task.
      if (this.task.IsCompleted == false)
      {
        this.progressTimer.Enabled = false;

        e.Cancel = true;
      }
    }

    protected override void Dispose(bool disposing)
    {
      Log.Verbose("Disposing frmSaveProjectAsWizard.cs");

      base.Dispose(disposing);
    }

    private void InitializePersistence()
    {
      this.IsPersistenceEnabled = true;
      this.formPersistenceTracker.Configuration = this.formPersistenceManager.Configuration;
      this.formPersistenceTracker.ApplyOnFormLoad = true;
      // These defaults apply when no state is stored. The size matches the designer's ClientSize
      // of 557 by 465.
      this.formPersistenceTracker.DefaultSettings.Location = new TrackingSetting<System.Drawing.Point>(new System.Drawing.Point(228, 130));
      this.formPersistenceTracker.DefaultSettings.Size = new TrackingSetting<System.Drawing.Size>(new System.Drawing.Size(557, 465));
      this.formPersistenceTracker.DefaultSettings.WindowState = new TrackingSetting<System.Windows.Forms.FormWindowState>(System.Windows.Forms.FormWindowState.Normal);
      this.formPersistenceTracker.TrackingTable = this.TrackingTable;
      this.formPersistenceTracker.UniqueKeyFieldValue = "";
    }

    private void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
    {
      // Loading needs no work here. Saving reloads the stored row, and Handled is then set.
      if (AldaVio.FormPersistence.Enumerations.TrackingOperation.Loading.Equals(e.Operation) == true)
      {
      }
      else if (AldaVio.FormPersistence.Enumerations.TrackingOperation.Saving.Equals(e.Operation) == true)
      {
        if (this.formPersistenceTracker.TrackingTable != null)
        {
          // The stored row is overwritten rather than checked for conflicting changes.
          this.formPersistenceTracker.TrackingTable.Conflict = System.Data.ConflictOption.OverwriteChanges;

          // Holding the right mouse button while the state is saved sets IgnoreResizeStartameters.
          if ((Control.MouseButtons & System.Windows.Forms.MouseButtons.Right) == System.Windows.Forms.MouseButtons.Right)
          {
            this.formPersistenceTracker.IgnoreResizeStartameters = true;
          }

          // Name is "frmSaveProjectAsWizard" from the designer, so the row is looked up by that
          // value.
          this.formPersistenceTracker.TrackingTable.Where.FormName.Value = this.Name;
          this.formPersistenceTracker.TrackingTable.Query.Load();
        }

        e.Handled = true;
      }
    }
    #endregion
  }
}
