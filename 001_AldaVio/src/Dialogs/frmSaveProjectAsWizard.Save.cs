using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using AldaVio.ES.Common;
using AldaVio.FormPersistence;
using Gibraltar.Agent;

namespace AldaVio.Dialogs
{
  public partial class frmSaveProjectAsWizard
  {
    /// <summary>
    /// The open project, as the save copies it
    /// </summary>
    private BaseProject proj;

    /// <summary>
    /// The open project, as the block definitions are saved into it
    /// </summary>
    private BaseProject project;

    /// <summary>
    /// The back-save: running from the start of the worker to its end, a completed task while none runs
    /// </summary>
    private Task task = Task.FromResult(true);

    /// <summary>
    /// Completes with the outcome of the worker. It is created only when Next actually started the
    /// worker, so task stays completed when BeginSave's checks fail.
    /// </summary>
    private TaskCompletionSource<bool> saving;

    /// <summary>
    /// Whether the wizard keeps its size, position and window state
    /// </summary>
    private bool IsPersistenceEnabled;

    /// <summary>
    /// The kept states of forms, in the settings file of the persistence manager
    /// </summary>
    private TrackingTable TrackingTable
    {
      get { return new TrackingTable(this.formPersistenceManager.Configuration); }
    }

    /// <summary>
    /// Next on the options page starts the save of the open project as the project file
    /// [save folder]\[new name]\[new name].wqp; the save moves on to the completion page itself.
    /// </summary>
    private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
    {
      if (this.saveOptionsWizardPage.Equals(e.Page))
      {
        // Keeps the wizard on the options page; Save moves to the completion page itself.
        e.Handled = true;

        string name = this.txtProjectName.Text.Trim();
        // Both fields refer to the same new object, so a repeated Next never carries progress
        // handlers over from an earlier run.
        this.proj = this.project = new BaseProject(this.workspace);
        // For folder C:\P and name " Neu ", the trimmed name gives C:\P\Neu\Neu.wqp.
        this.proj.ProjectSaveFile = Path.Combine(this.btnBrowseSaveFolder.Text, name, name + ".wqp");

        // Must run before BeginSave, because the worker starts there and Save touches these
        // controls.
        CreateWindows(this.SCUT);
        CreateWindows(this.completionWizardPage);
        this.BeginSave();

        // RunWorkerCompleted is posted to this thread, so it cannot run before this handler
        // returns and finds saving set.
        if (this.backsaveBackgroundWorker.IsBusy)
        {
          this.saving = new TaskCompletionSource<bool>();
          this.task = this.saving.Task;
        }
      }
    }

    /// <summary>
    /// Makes the windows of a control and its children on this thread: the save shows them from the worker
    /// </summary>
    private static void CreateWindows(System.Windows.Forms.Control control)
    {
      // Reading Handle forces the window to be created; the value itself is not used.
      IntPtr handle = control.Handle;
      foreach (System.Windows.Forms.Control child in control.Controls)
      {
        CreateWindows(child);
      }
    }

    private void backsaveBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      this.Save();
    }

    /// <summary>
    /// Logs each message of the save; a message that starts a part of it moves the overall progress on
    /// </summary>
    private void backsaveBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // ReportProgressMessage is the only caller of ReportProgress shown, so UserState is always
      // this type.
      DALProgressEventArgs progress = (DALProgressEventArgs)e.UserState;

      this.DisplayLoggingMessage(progress.Message);

      if (progress.Division)
      {
        // overallProgressBar has Maximum 3 and Step 1, so three division messages fill it.
        this.overallProgressBar.PerformStep();
      }
    }

    /// <summary>
    /// Logs an error of the save; opens the copy once the save has written its project file
    /// </summary>
    private void backsaveBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Completes the task before opening the copy, so the form can close even if WQP_Open throws.
      this.saving.SetResult(e.Error == null);

      if (e.Error != null)
      {
        Log.Verbose("The project back-save failed: " + e.Error);
        this.DisplayLoggingMessage(e.Error.Message);
      }
      else if (File.Exists(this.proj.ProjectSaveFile))
      {
        this.workspace.WQP_Open(this.proj.ProjectSaveFile);
      }
    }

    /// <summary>
    /// True when the file can be opened for reading
    /// </summary>
    private bool IsFileAccessible(string fileName)
    {
      try
      {
        // FileShare.Read makes the open fail while another process holds the file open for
        // writing. A missing file raises FileNotFoundException, an IOException, so it returns
        // false; other exceptions propagate.
        using (File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
          return true;
        }
      }
      catch (IOException)
      {
        return false;
      }
      catch (UnauthorizedAccessException)
      {
        return false;
      }
    }

    /// <summary>
    /// Saves the state of the closed form when persistence is enabled
    /// </summary>
    private void ClosingControl(string name)
    {
      if (this.IsPersistenceEnabled)
      {
        Log.Verbose("Saving the state of " + name + ".");
        this.formPersistenceTracker.Save();
      }
    }
  }
}
