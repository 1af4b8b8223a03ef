/*
 * Drives the application update flow through a view and a model built around one workspace.
 * CheckForUpdates creates a cancellable BackgroundWorker and calls DownloadUpdate. DownloadUpdate
 * saves projects, checks module licences, starts the worker, asks the model for update info and,
 * when an update is due, downloads a zip into the update folder. When the download finishes, a
 * setup or updater program is started and the application exits. When the worker finishes, its
 * result is checked, listed updates are applied, and a silent MSI install or the download page may
 * follow.
 */
using AldaVio.ProjectFile.DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using AldaVio;
using AldaVio.ES.Common;
using AldaVio.FormPersistence;
using AldaVio.Properties;
using Settings = AldaVio.Properties.Settings;
using Sm;
using Helpers;
using NetReg;
using ModelEvents;
using StatusEvents;

namespace Updates
{
    class UpdateController
    {
        private UpdateViews.UpdateView View
        {
            get;
            set;
        }

        private UpdateModels.UpdateModel Model
        {
            get;
            set;
        }

        private Workspace workspace;
        /// <summary>
        /// Created by CheckForUpdates, and DownloadUpdate uses it without a null check, so
        /// CheckForUpdates must run first; CancelUpdateCheck tolerates null.
        /// </summary>
        private BackgroundWorker Worker { get; set; }

        internal event EventHandler<ModelEventArgs> UpdateChecking;

        internal event EventHandler<DownloadProgressEventArgs> DownloadProgress;

        internal event EventHandler<StatusEventArgs> StatusChanged;

        /// <summary>
        /// Fixed at construction as PendingUpdate.zip in the startup folder and exposed read-only.
        /// </summary>
        private string pendingUpdatePath = Path.Combine(Application.StartupPath, "PendingUpdate.zip");

        internal string PendingUpdatePath { get { return pendingUpdatePath; } }

        public UpdateController(Workspace workspace)
        {
            this.workspace = workspace;
            this.View = new UpdateViews.UpdateView(workspace);
            this.Model = new UpdateModels.UpdateModel(workspace);
        }

        /// <summary>
        /// Prefers the Ethernet adapter and falls back to the wireless one. The counter is
        /// incremented before it is passed, and an empty string is sent when neither adapter is
        /// found.
        /// </summary>
        internal void RegisterMachine()
        {
            NetworkInterface adapter = NetworkAdapters.GetEthernet() ?? NetworkAdapters.GetByType(NetworkInterfaceType.Wireless80211);
            Registration.Client.Register(++NetworkAdapters.RequestCounter, adapter != null ? adapter.GetPhysicalAddress().ToString() : "");
        }

        /// <summary>
        /// Raises UpdateChecking through a local copy of the delegate, so a handler removed
        /// meanwhile cannot cause a null call. It returns OK in every case.
        /// </summary>
        internal DialogResult ConfirmContinue()
        {
            EventHandler<ModelEventArgs> handler = this.UpdateChecking;
            if (handler != null)
                handler(this, new ModelEventArgs() { Model = this.Model });

            return DialogResult.OK;
        }

        /// <summary>
        /// Each call subscribes another pair of handlers to the progress and status events.
        /// </summary>
        internal void AttachProgressHandlers()
        {
            DownloadProgress += (_, b) => { ProgressDisplay.ShowDownloadProgress(this.View.GetOwner(), b); };
            StatusChanged += (_, b) => { ProgressDisplay.ShowStatus(this.View.GetOwner(), b); };
        }

        /// <summary>
        /// Every call builds a new worker and subscribes progress handlers again; DownloadProgress
        /// gets two of them here. DownloadUpdate is async void, so this method returns before the
        /// download is decided.
        /// </summary>
        internal void CheckForUpdates()
        {
            Worker = new BackgroundWorker() { WorkerSupportsCancellation = true };
            this.Worker.DoWork += Worker_DoWork;
            this.Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            DownloadProgress += (_, b) => { ProgressDisplay.ShowDownloadProgress(this.View.GetOwner(), b); };
            StatusChanged += (_, b) => { ProgressDisplay.ShowStatus(this.View.GetOwner(), b); };
            DownloadProgress += (sender, e) => {
                ProgressDisplay.UpdateProgress(this.View.GetOwner(), e);
            };
            DownloadUpdate();
        }

        /// <summary>
        /// Shows each progress report. Once a report reaches 100 percent, it also sends a
        /// notification through the model naming the file in e.Message.
        /// </summary>
        internal void AttachDownloadNotifications()
        {
            NotifyMessage message;
            Task notifyTask;

            DownloadProgress += (sender, e) =>
            {
                ProgressDisplay.UpdateProgress(this.View.GetOwner(), e);
                if (e.Percent >= 100)
                {
                    message = NotifyMessage.Create(UpdateStrings.Downloading_updated_version_of_file___0___, e.Message);
                    notifyTask = this.Model.Notify(message);
                    NotifyHandler.Notify(notifyTask, Constants.LogDest.For(LogTarget.Both));
                }
            };
        }

        /// <summary>
        /// Does nothing when cancelled. If the model finds an error in the result, the view is
        /// closed through OnOkClicked and nothing is installed.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            if (!this.Model.CheckForExceptions(
                e.GetResult(this.Model.ResultKey),
                false,
                UpdateStrings.UccGXUcFjYYrbSBuarP,
                UpdateStrings.Cannot_retrieve_detail_product_info__check_your_internet_connection_)
            )
            {
                View.OnOkClicked(new View_CancelClicked() { View = this.View });
                return;
            }

            try
            {
                Action<NotifyMessage> onMessage = o => { };
                {
                    // The worker result is read as a list of Info, and ApplyUpdates runs only when
                    // that list has entries.
                    List<Info> updates = e.GetResult(this.Model.ResultKey) as List<Info>;

                    if (updates.Any())
                        KnvExtensions.ApplyUpdates(updates);
                }

                // If an update is available, the product info is shown and a silent MSI install is
                // launched. Otherwise, if a manual update is required and product info exists, the
                // download page opens. Otherwise the view is closed.
                ProductInfo productInfo = this.Model.GetProductInfo(onMessage, null);
                if (this.Model.IsUpdateAvailable(productInfo))
                {
                    this.View.ShowProductInfo(this.Model.GetProductInfo());
                    this.View.SetStatus(StatusTexts.Installing());
                    Installer.Launcher launcher = new Installer.Launcher(Installer.Options.Default());
                    
                        // msiexec receives several values: the MSI and setup.exe paths in the
                        // update folder, this app domain's name, the startup and bin folders, the
                        // current command-line arguments joined by spaces and encrypted, and two
                        // log files in the update folder.
                        launcher.CommandLine = "msiexec.exe /i \"" + Path.Combine(Constants.UpdateFolder, "setup.msi") + "\""
                                                    + " /qn"
                                                    + " DISPLAYACTION=Quiet" 
                                                    + " InstallType=\"" + Path.Combine(Constants.UpdateFolder, "setup.exe") + "\""
                                                    + " InstallRef=\"" + AppDomain.CurrentDomain.FriendlyName + "\""
                                                    + " InstallPath=\"" + Application.StartupPath + "\""
                                                    + " InstallPkgPath=\"" + Path.Combine(Application.StartupPath, "bin") + "\""
                                                    + " InstallRemainingParams=" + AESHelper.encrypt(Helpers.KnvExtensions.Join(Environment.GetCommandLineArgs(), ' ', 0))
                                                    + " /l*v \"" + Path.Combine(Constants.UpdateFolder, "MSI_Setup.log") + "\""
                                                    + " /qn /norestart"
                                                    + " /l* \"" + Path.Combine(Constants.UpdateFolder, "setup.log") + "\" " + Constants.GetInstallerArguments();
                        
                        launcher.Run();
                }
                else if (this.Model.RequiresManualUpdate() && productInfo != null)
                    Process.Start(Path.Combine(Constants.DownloadPage).ToWebAddress());
                else
                    View.OnOkClicked(new View_CancelClicked() { View = this.View });
            }
            catch (Exception exc)
            {
                // Any exception while applying or installing ends in one message-box notification;
                // the exception details are not shown.
                NotifyHandler.Notify(NotifyHandler.CreateFinalStateMsg(UpdateStrings.Application_update_failed_, UpdateStrings.Your_solutions_are_up_to_date__but_some_components_require_update_manually__download_from_www_aldavio_pro), Constants.LogDest.For(LogTarget.MessageBox));
            }
        }

        /// <summary>
        /// Runs the licence check on the worker thread; its bool result is not stored.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckModuleLicenses();
        }

        private string GetUpdateServerUrl()
        {
            string server = ServerSettings.Read(Constants.GetUpdateServerKey(), false);
            if (String.IsNullOrEmpty(server))
                return UpdateStrings.Unable_to_retrieve_update_server_path;
            else
                return @"http://" + server;
        }

        internal void CancelUpdateCheck()
        {
            if (Worker != null && Worker.IsBusy)
                Worker.CancelAsync();
        }

        /// <summary>
        /// The first call stores the current version and saves the settings, so it returns true.
        /// Later calls compare the stored version with the current one.
        /// </summary>
        internal bool IsVersionUnchanged() { if (Settings.Default.Xs51e1svol == null) { Settings.Default.Xs51e1svol = Constants.GetVersion(); Settings.Default.Save(); } return Settings.Default.Xs51e1svol == Constants.GetVersion(); }

        /// <summary>
        /// Shows a message and returns an empty string when no server is configured. Otherwise it
        /// builds the URL from the prefix, the server, the product code, the version path and a
        /// query built from the licence key decrypted from settings.
        /// </summary>
        internal string GetUpdateUrl(string key) {

            string server = ServerSettings.Read(Constants.GetUpdateServerKey(), false);

            if (String.IsNullOrEmpty(server))
                MessageBox.Show("Unable to retrieve update server path.");
            else
            {
                ProductInfo productInfo = this.Model.GetProductInfo(o => { }, null);
                return @"http://" + Constants.UrlPrefix + server + @"/" + Constants.UrlPrefix + productInfo.GetProductCode() + productInfo.GetVersionPath() + productInfo.GetQuery(LicenseKey.Parse(AESHelper.decrypt(Settings.Default.aL8JyFvmAhPl1cone9S)));
            }

            return "";
        }

        /// <summary>
        /// Null is ignored. The upgrade and offline links open the matching website page with an
        /// encoded request, and any other link goes to LinkHandler.
        /// </summary>
        internal void OpenLink(string link)
        {
            if (link == null)
                return;

            WebRequestInfo request = new WebRequestInfo();
            request.Source = RequestSource.Application;
            if (link == Constants.SolutionLink(@"/solution/upgradetostandardserver"))
            {
                request.Page = Constants.UpgradePage;
                Process.Start(WebLinks.Build(Constants.WebSiteUrl, QueryEncoder.Encode(request)));
            }
            else if (link == Constants.OtherLink(@"/others/offline"))
            {
                request.Page = Constants.OfflinePage;
                Process.Start(WebLinks.Build(Constants.WebSiteUrl, QueryEncoder.Encode(request)));
            }
            else
            {
                LinkHandler.Open(link);
            }
        }

        internal void OpenPurchasePage()
        {
            WebRequestInfo request = new WebRequestInfo();
            
            request.Page = Constants.PurchasePage;
            request.ProductId = this.Model.GetProductId();
            request.Source = PurchaseSource.Application;

            Process.Start(Constants.BuildUrl(Constants.StoreUrl, RequestSerializer.Serialize(request)));
        }

        internal bool IsEnabled(string name) { return Constants.ListContains(Settings.Default.xjIdfoOblw, name); }

        /// <summary>
        /// CancelAsync only signals, so if the worker still reports busy on the second check,
        /// nothing else happens in this call.
        /// </summary>
        private async void DownloadUpdate()
        {
            if (this.Worker.IsBusy)
            {
                this.Worker.CancelAsync();
            }

            if (!this.Worker.IsBusy)
            {
                // The model refresh starts without being awaited. Projects owned by the view's
                // window are saved with only their Version property, then drives are flushed.
                Tasks.RunAsync(() => { this.Model.Refresh(false); });
                ProjectSaver.Save(Model.Projects, o => { return o.Owner == this.View.GetOwner(); }, new List<string> { ProjectProperty.Version });
                DriveManager.Flush();

                // A missing module licence stops the flow before the worker starts.
                if (!CheckModuleLicenses())
                    return;
                this.Worker.RunWorkerAsync();

                Info updateInfo = await this.Model.GetUpdateInfoAsync(o => { }, null);
                ConfirmContinue();
                if (this.Model.IsUpdateAvailable(updateInfo) && !this.Model.IsPostponed(Constants.GetSetting(6), 3, 30))
                {
                    if (!Directory.Exists(Path.Combine(Constants.UpdateFolder)))
                        Directory.CreateDirectory(Path.Combine(Constants.UpdateFolder));
                    WebClient updateClient = new WebClient();
                    updateClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(UpdateClient_DownloadProgressChanged);
                    updateClient.DownloadFileCompleted += new AsyncCompletedEventHandler(UpdateClient_DownloadFileCompleted);

                    // One file name serves both the server path and the local file. When a full
                    // setup is needed, updates/setup_complete.zip on the model's server is saved
                    // as setup_complete.zip in the update folder; otherwise updates_only.zip is
                    // used for both.
                    updateClient.DownloadFileAsync(
                        new Uri("http://" + this.Model.GetUpdateServer() + @"/updates/" + (Model.NeedsFullSetup() ? @"setup_complete.zip" : @"updates_only.zip")),
                                    Path.Combine(Application.StartupPath,
                                                    Constants.UpdateFolder,
                                                    Model.NeedsFullSetup() ? @"setup_complete.zip" : @"updates_only.zip"));

                }
            }
        }

        /// <summary>
        /// Modules are checked only when the product has a licence, so an unlicensed product
        /// passes. Every unlicensed selected module is reported: with modules 3 and 7 where 7 is
        /// unlicensed, one message names 7 and the result is false.
        /// </summary>
        private bool CheckModuleLicenses()
        {
            ProductInfo productInfo = this.Model.GetProductInfo(e => { });

            List<int> modules = this.Model.GetSelectedModules();
            bool missingLicense = false;

            if (this.Model.HasLicense(productInfo))
            {
                foreach (var item in modules)
                {
                    if (this.Model.IsModuleUnlicensed(item))
                    {
                        LicenseStrings.InstUI_Completed_Automatically(item + ":Insuficient license.");
                        missingLicense = true;
                        MessageBox.Show(LicenseStrings.Client_s_license_does_not_contain_the_selected_module + ":" + item);
                    }
                }

                if (missingLicense)
                    return false;
            }

            return true;
        }

        private void UpdateClient_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            ReportDownloadProgress(e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage);

        }

        /// <summary>
        /// The busy indicator is cancelled on both success and error; after an error nothing else
        /// runs.
        /// </summary>
        private void UpdateClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(DownloadStrings.Null);

            BackgroundBusyIndicatorWorker.CancelAsync();

            if (e.Error != null)
                return;

            // A full setup is unpacked into the update folder first, which is how setup.exe can
            // appear there.
            if (Model.NeedsFullSetup())
                FolderZipper.ZipUtilities.FastUnzip(Path.Combine(Application.StartupPath, Constants.UpdateFolder, "setup_complete.zip"), Path.Combine(Application.StartupPath, Constants.UpdateFolder), null);
            FileInfo updateZip = new FileInfo(Path.Combine(Application.StartupPath, Constants.UpdateFolder, "updates_only.zip"));
            FileInfo setupExe = new FileInfo(Path.Combine(Application.StartupPath, Constants.UpdateFolder, "setup.exe"));

            // setup.exe takes precedence over the updates zip and receives the current directory
            // and this process id. Updater.exe receives the quoted zip path. Either way the
            // application exits after starting the program; if neither file exists, it keeps
            // running.
            if (setupExe.Exists)
            {
                Process process = new Process();
                // Configure the process using the StartInfo properties.
                process.StartInfo.FileName = Path.Combine(Application.StartupPath, Constants.UpdateFolder, "setup.exe");
                process.StartInfo.Arguments = (Directory.GetCurrentDirectory()) + " " + Process.GetCurrentProcess().Id;

                process.Start();
                Application.Exit();
            }
            else if (updateZip.Exists)
            {
                Process process = new Process();
                // Configure the process using the StartInfo properties.

                process.StartInfo.FileName = Path.Combine(Application.StartupPath, "Updater.exe");
                process.StartInfo.Arguments = "\"" + Path.Combine(Application.StartupPath, Constants.UpdateFolder, "updates_only.zip") + "\"";

                process.Start();
                Application.Exit();
            }
        }

        private void ReportDownloadProgress(long bytesReceived, long totalBytes, int percent)
        {
            // The label is updates_only.zip in updates-only mode; otherwise it is the name chosen
            // by NeedsFullSetup, as in DownloadUpdate.
            BackgroundBusyIndicatorWorker.ReportProgress(percent, Model.UpdatesOnly ? @"updates_only.zip" : (Model.NeedsFullSetup() ? @"setup_complete.zip" : @"updates_only.zip"));
        }


    }
}
