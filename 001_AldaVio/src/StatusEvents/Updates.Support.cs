using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using AldaVio;
using NetReg;
using Sm;

namespace StatusEvents
{
    /// <summary>
    /// The status text of an update step
    /// </summary>
    internal class StatusEventArgs : EventArgs
    {
        public string Status { get; set; }
    }
}

namespace AldaVio.ProjectFile.DAL
{
    /// <summary>
    /// A project that is open while the program updates
    /// </summary>
    internal class UpdateProject
    {
        public IWin32Window Owner { get; set; }
        public Action<List<string>> Save { get; set; }
    }

    /// <summary>
    /// The project properties that an update keeps
    /// </summary>
    internal static class ProjectProperty
    {
        public const string Version = "Version";
    }

    /// <summary>
    /// Saves the open projects before an update
    /// </summary>
    internal static class ProjectSaver
    {
        /// <summary>
        /// Each chosen project must have Save set, or the loop throws at that project. Projects
        /// before it are already saved.
        /// </summary>
        public static void Save(List<UpdateProject> projects, Func<UpdateProject, bool> which, List<string> properties)
        {
            foreach (UpdateProject project in projects.Where(which))
                project.Save(properties);
        }
    }
}

namespace Helpers
{
    /// <summary>
    /// Helpers of the update: joining the command line and applying the updates that the check found
    /// </summary>
    internal static class KnvExtensions
    {
        /// <summary>
        /// Joins the items from index start on: ["a","b","c"] with ' ' and 1 gives "b c". A start
        /// past the end gives an empty string.
        /// </summary>
        public static string Join(string[] items, char separator, int start)
        {
            return string.Join(separator.ToString(), items.Skip(start));
        }

        public static void ApplyUpdates(List<Info> updates)
        {
            foreach (Info update in updates)
                Trace.WriteLine("Update " + update.Version + ": " + string.Join(", ", update.Files));
        }

        /// <summary>
        /// The result that the update worker left under the key, null when it left none
        /// </summary>
        public static object GetResult(this RunWorkerCompletedEventArgs e, string key)
        {
            // Reading Result throws when the worker failed or was cancelled. A result that is not
            // a string-keyed dictionary, or lacks the key, gives null.
            IDictionary<string, object> results = e.Result as IDictionary<string, object>;
            object result;
            return results != null && results.TryGetValue(key, out result) ? result : null;
        }
    }
}

namespace Installer
{
    /// <summary>
    /// How the installer is started
    /// </summary>
    internal class Options
    {
        public static Options Default()
        {
            return new Options();
        }
    }

    /// <summary>
    /// Starts the installer's command line
    /// </summary>
    internal class Launcher
    {
        private readonly Options _options;

        public Launcher(Options options)
        {
            _options = options;
        }

        public string CommandLine { get; set; }

        /// <summary>
        /// Splits CommandLine into program and arguments. A quoted program is taken up to the
        /// closing quote: "\"C:\Program Files\x.exe\" /s" starts that file with "/s". A null
        /// CommandLine throws at Trim.
        /// </summary>
        public void Run()
        {
            string file = CommandLine.Trim();
            string arguments = "";
            if (file.StartsWith("\""))
            {
                int end = file.IndexOf('"', 1);
                // A quote with no closing quote leaves the whole line, quote included, as the
                // program.
                if (end > 0)
                {
                    arguments = file.Substring(end + 1).Trim();
                    file = file.Substring(1, end - 1);
                }
            }
            else if (!File.Exists(file))
            {
                // An unquoted line that is not itself a file is cut at each space in turn until
                // the part before it exists. For "C:\My Tools\setup.exe -q", "C:\My" is no file,
                // so the cut moves on to the space after setup.exe.
                int split = file.IndexOf(' ');
                int first = split;
                while (split >= 0 && !File.Exists(file.Substring(0, split)))
                    split = file.IndexOf(' ', split + 1);
                // When no prefix names a file, the cut falls back to the first space. A line
                // without spaces is started whole.
                if (split < 0)
                    split = first;
                if (split >= 0)
                {
                    arguments = file.Substring(split + 1);
                    file = file.Substring(0, split);
                }
            }
            Process.Start(file, arguments);
        }
    }
}

namespace UpdateViews
{
    /// <summary>
    /// The window that an update shows its progress in: the main window
    /// </summary>
    internal class UpdateView
    {
        private readonly Workspace _workspace;

        public UpdateView(Workspace workspace)
        {
            _workspace = workspace;
        }

        public string Status { get; private set; }

        public IWin32Window GetOwner()
        {
            return _workspace.MainForm;
        }

        public void SetStatus(string status)
        {
            Status = status;
        }

        public void ShowProductInfo(ProductInfo productInfo)
        {
            Status = productInfo.Code + " " + productInfo.Version;
        }

        public void OnOkClicked(View_CancelClicked e)
        {
            Status = null;
        }
    }
}

namespace UpdateModels
{
    /// <summary>
    /// What the update knows: the running product, the licence, the modules chosen for updates and what the update
    /// server holds
    /// </summary>
    internal class UpdateModel
    {
        private readonly Workspace _workspace;

        public UpdateModel(Workspace workspace)
        {
            _workspace = workspace;
            // Projects starts empty, never null, so callers can add to it at once.
            Projects = new List<AldaVio.ProjectFile.DAL.UpdateProject>();
        }

        public string ResultKey
        {
            get { return "updates"; }
        }

        public List<AldaVio.ProjectFile.DAL.UpdateProject> Projects { get; private set; }

        /// <summary>
        /// What the update server held when it was last asked
        /// </summary>
        public Info UpdateInfo { get; private set; }

        public bool UpdatesOnly
        {
            get { return !NeedsFullSetup(); }
        }

        public void Refresh(bool full)
        {
            // Drops what the server said, so IsUpdateAvailable and NeedsFullSetup report no update
            // until the server is asked again.
            UpdateInfo = null;
        }

        public Task Notify(NotifyMessage message)
        {
            return Task.FromResult(message);
        }

        public bool CheckForExceptions(object result, bool silent, string title, string message)
        {
            // A result counts as success. Without one, the title and message go to the trace
            // unless silent.
            if (result != null)
                return true;
            if (!silent)
                Trace.WriteLine(title + ": " + message);
            return false;
        }

        public ProductInfo GetProductInfo()
        {
            return new ProductInfo { Code = "ALDAVIO", Version = Constants.GetVersion(), Licensed = true };
        }

        public ProductInfo GetProductInfo(Action<NotifyMessage> onMessage)
        {
            return GetProductInfo();
        }

        public ProductInfo GetProductInfo(Action<NotifyMessage> onMessage, object state)
        {
            return GetProductInfo();
        }

        public int GetProductId()
        {
            return 1;
        }

        public bool IsUpdateAvailable(ProductInfo productInfo)
        {
            // Needs a fetched server answer that is newer than this build and also differs from
            // the product's version text.
            return UpdateInfo != null && IsUpdateAvailable(UpdateInfo) && productInfo.Version != UpdateInfo.Version;
        }

        public bool IsUpdateAvailable(Info info)
        {
            // Versions compare by number, so "1.10" is newer than "1.9". Text without at least a
            // major and a minor part, such as "2", makes the Version constructor throw.
            return info != null && new Version(info.Version) > new Version(Constants.GetVersion());
        }

        public bool RequiresManualUpdate()
        {
            return UpdateInfo != null && NeedsFullSetup();
        }

        /// <summary>
        /// Whether the user put the update off: the setting holds the day it was put off, which holds for the days given
        /// </summary>
        public bool IsPostponed(string postponedOn, int times, int days)
        {
            DateTime day;
            // A setting that is empty or not a date, in the current culture's format, means not
            // postponed. Put off at noon with days 3, it holds until noon three days later.
            return DateTime.TryParse(postponedOn, out day) && day.AddDays(days) > DateTime.Now;
        }

        public string GetUpdateServer()
        {
            return ServerSettings.Read(Constants.GetUpdateServerKey(), false);
        }

        /// <summary>
        /// Asks the update server for the version it offers (updates/version.txt) and the files of its update folder
        /// </summary>
        public Task<Info> GetUpdateInfoAsync(Action<NotifyMessage> onMessage, object state)
        {
            // The server is checked before any download, so a missing setting throws here rather
            // than as a web error.
            if (string.IsNullOrEmpty(GetUpdateServer()))
                throw new InvalidOperationException(UpdateStrings.Unable_to_retrieve_update_server_path);
            using (WebClient client = new WebClient())
            {
                string address = "http://" + GetUpdateServer() + "/updates/";
                // The folder address must answer with one file name per line. Blank lines are
                // dropped, and the later Trim removes the '\r' of CRLF endings.
                string[] files = client.DownloadString(address).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string version = client.DownloadString(address + "version.txt").Trim();
                // UpdateInfo changes only when both downloads succeed. A web error throws from
                // this call, not from the returned task, which is already complete.
                UpdateInfo = new Info { Version = version, Files = files.Select(f => f.Trim()).ToList() };
            }
            return Task.FromResult(UpdateInfo);
        }

        public bool NeedsFullSetup()
        {
            // Only a higher major version needs the full setup: 3.2 to 3.5 is an update, 3.2 to
            // 4.0 is not. Without server info this is false, so UpdatesOnly is then true.
            return UpdateInfo != null && new Version(UpdateInfo.Version).Major > new Version(Constants.GetVersion()).Major;
        }

        /// <summary>
        /// The modules chosen for updates, their numbers kept comma separated in the settings
        /// </summary>
        public List<int> GetSelectedModules()
        {
            string modules = AldaVio.Properties.Settings.Default.xjIdfoOblw ?? "";
            // "1, 3,,7" gives [1, 3, 7]. A missing setting gives an empty list, and an entry that
            // is not a whole number throws FormatException.
            return modules.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m => int.Parse(m.Trim())).ToList();
        }

        public bool HasLicense(ProductInfo productInfo)
        {
            return productInfo.Licensed;
        }

        /// <summary>
        /// Whether the licence key of the settings lacks the module; without a key every module is unlicensed
        /// </summary>
        public bool IsModuleUnlicensed(int module)
        {
            // Stored text that is not Base64, or not decryptable with the key, throws instead of
            // counting as unlicensed.
            return !LicenseKey.Parse(AESHelper.decrypt(AldaVio.Properties.Settings.Default.aL8JyFvmAhPl1cone9S)).Modules.Contains(module);
        }
    }
}

namespace Sm
{
    /// <summary>
    /// What the update server offers: its version and the files of its update folder
    /// </summary>
    internal class Info
    {
        public string Version { get; set; }
        public List<string> Files { get; set; }
    }

    /// <summary>
    /// The running product as the update sees it
    /// </summary>
    internal class ProductInfo
    {
        public string Code { get; set; }
        public string Version { get; set; }
        public bool Licensed { get; set; }

        public string GetProductCode() { return Code.ToLowerInvariant(); }

        public string GetVersionPath() { return "/" + Version; }

        /// <summary>
        /// Modules 1, 2 and 5 give "?modules=1,2,5".
        /// </summary>
        public string GetQuery(LicenseKey key) { return "?modules=" + string.Join(",", key.Modules); }
    }

    /// <summary>
    /// A licence key: the modules it licenses, given as "AV-1-2-5"
    /// </summary>
    internal class LicenseKey
    {
        public List<int> Modules { get; private set; }

        public static LicenseKey Parse(string key)
        {
            LicenseKey parsed = new LicenseKey { Modules = new List<int>() };
            if (!string.IsNullOrEmpty(key) && key.StartsWith("AV-"))
                parsed.Modules.AddRange(key.Substring(3).Split('-').Select(int.Parse));
            return parsed;
        }
    }

    /// <summary>
    /// Encrypts and decrypts the texts the update keeps (the licence key, the installer's arguments)
    /// </summary>
    internal static class AESHelper
    {
        /// <summary>
        /// Key and IV must encode to valid AES sizes, 32 or another key size and 16 bytes, or
        /// creating the transform throws. Changing either makes text stored earlier undecryptable.
        /// </summary>
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("AldaVio.Updates.Key.32.bytes.000");
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("AldaVio.Update.I");

        public static string encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                // A null text throws here, whereas decrypt returns null for null or empty input.
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(aes.CreateEncryptor(Key, IV).TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            using (Aes aes = Aes.Create())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(aes.CreateDecryptor(Key, IV).TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }

    /// <summary>
    /// The server settings, key=value lines in ServerSettings.txt beside the program
    /// </summary>
    internal static class ServerSettings
    {
        public static string Read(string key, bool throwIfMissing)
        {
            // The file is read again on every call. A missing file is treated like a missing key.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerSettings.txt");
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (line.StartsWith(key + "="))
                        return line.Substring(key.Length + 1).Trim();
            if (throwIfMissing)
                throw new KeyNotFoundException(key);
            return null;
        }
    }

    internal enum LogTarget { Both, MessageBox }

    /// <summary>
    /// Where an update message goes
    /// </summary>
    internal class LogDestination
    {
        public LogTarget Target { get; set; }
    }

    /// <summary>
    /// The update's fixed names, pages and settings
    /// </summary>
    internal static class Constants
    {
        public static string UpdateFolder { get { return Path.Combine(Application.StartupPath, "Updates"); } }
        public const string DownloadPage = "download";
        public const string UrlPrefix = "";
        public const string UpgradePage = "upgrade";
        public const string OfflinePage = "offline";
        public const string PurchasePage = "purchase";

        public static string WebSiteUrl { get { return "http://" + ServerSettings.Read("WebSite", false); } }
        public static string StoreUrl { get { return "http://" + ServerSettings.Read("Store", false); } }

        public static class LogDest
        {
            public static LogDestination For(LogTarget target) { return new LogDestination { Target = target }; }
        }

        public static string GetInstallerArguments() { return ""; }

        public static string GetUpdateServerKey() { return "UpdateServer"; }

        public static string GetVersion() { return typeof(Constants).Assembly.GetName().Version.ToString(); }

        /// <summary>
        /// Nothing is inserted between address and path, so path must start with "/".
        /// </summary>
        public static string SolutionLink(string path) { return WebSiteUrl + path; }

        public static string OtherLink(string path) { return WebSiteUrl + path; }

        public static string BuildUrl(string url, string query) { return url + "?" + query; }

        public static bool ListContains(string list, string name)
        {
            // Names match exactly with no trimming: "a, b" holds " b" but not "b".
            return (list ?? "").Split(',').Contains(name);
        }

        /// <summary>
        /// The update setting of the number, from the server settings
        /// </summary>
        public static string GetSetting(int number)
        {
            // Number 3 reads the key "Setting3".
            return ServerSettings.Read("Setting" + number, false);
        }

        /// <summary>
        /// The address of a page of the web site
        /// </summary>
        public static string ToWebAddress(this string page)
        {
            // "download" becomes the web site address followed by "/download". Anything starting
            // with "http" is returned as it is.
            return page.StartsWith("http") ? page : WebSiteUrl + "/" + page;
        }
    }

    internal static class UpdateStrings
    {
        public const string Downloading_updated_version_of_file___0___ = "Die neue Version der Datei {0} wird geladen.";
        public const string UccGXUcFjYYrbSBuarP = "Update";
        public const string Cannot_retrieve_detail_product_info__check_your_internet_connection_ = "Die Angaben zum Produkt sind nicht zu haben; bitte die Verbindung prüfen.";
        public const string Application_update_failed_ = "Das Update ist fehlgeschlagen.";
        public const string Your_solutions_are_up_to_date__but_some_components_require_update_manually__download_from_www_aldavio_pro = "Die Projekte sind aktuell, einige Teile müssen aber von Hand aktualisiert werden.";
        public const string Unable_to_retrieve_update_server_path = "Der Update-Server ist nicht eingestellt.";
    }

    internal static class StatusTexts
    {
        public static string Installing() { return "Das Update wird installiert …"; }
    }

    internal static class DownloadStrings
    {
        public const string Null = "Das Update konnte nicht geladen werden.";
    }

    internal static class LicenseStrings
    {
        public const string Client_s_license_does_not_contain_the_selected_module = "Die Lizenz enthält das gewählte Modul nicht";

        public static void InstUI_Completed_Automatically(string text)
        {
            Trace.WriteLine(text);
        }
    }

    /// <summary>
    /// A message of the update
    /// </summary>
    internal class NotifyMessage
    {
        public string Text { get; set; }

        public static NotifyMessage Create(string format, string argument)
        {
            // The format takes the argument as {0}; other braces in it throw FormatException.
            return new NotifyMessage { Text = string.Format(format, argument) };
        }
    }

    /// <summary>
    /// Tells the user or the log an update's messages
    /// </summary>
    internal static class NotifyHandler
    {
        public static NotifyMessage CreateFinalStateMsg(string title, string text)
        {
            // Title and text go on separate lines.
            return new NotifyMessage { Text = title + Environment.NewLine + text };
        }

        public static void Notify(Task notifyTask, LogDestination destination)
        {
            // The task must be a Task<NotifyMessage>, as UpdateModel.Notify returns, or the cast
            // throws. Result blocks until the task is done.
            NotifyMessage message = ((Task<NotifyMessage>)notifyTask).Result;
            Notify(message, destination);
        }

        public static void Notify(NotifyMessage message, LogDestination destination)
        {
            // The text is traced and then shown in a message box.
            Trace.WriteLine(message.Text);
            MessageBox.Show(message.Text, "AldaVio");
        }
    }

    internal class View_CancelClicked : EventArgs
    {
        public UpdateViews.UpdateView View { get; set; }
    }

    /// <summary>
    /// The network adapters of this machine, by which it is registered
    /// </summary>
    internal static class NetworkAdapters
    {
        public static int RequestCounter;

        public static NetworkInterface GetEthernet()
        {
            return GetByType(NetworkInterfaceType.Ethernet);
        }

        public static NetworkInterface GetByType(NetworkInterfaceType type)
        {
            // The first adapter of the type in the order the system lists them, or null when there
            // is none.
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType == type);
        }
    }

    /// <summary>
    /// The registration of this machine with the licence server, which is not to be had: it refuses
    /// </summary>
    internal static class Registration
    {
        public static class Client
        {
            public static bool Register(int request, string macAddress)
            {
                return false;
            }
        }
    }

    internal static class ProgressDisplay
    {
        public static void ShowDownloadProgress(IWin32Window owner, DownloadProgressEventArgs e)
        {
            BackgroundBusyIndicatorWorker.ReportProgress(e.Percent, e.Message);
        }

        public static void ShowStatus(IWin32Window owner, StatusEvents.StatusEventArgs e)
        {
            Trace.WriteLine(e.Status);
        }

        public static void UpdateProgress(IWin32Window owner, DownloadProgressEventArgs e)
        {
            BackgroundBusyIndicatorWorker.ReportProgress(e.Percent, e.Message);
        }
    }

    /// <summary>
    /// Passes the download's progress on to the main window's status bar
    /// </summary>
    internal static class BackgroundBusyIndicatorWorker
    {
        public static event EventHandler<DownloadProgressEventArgs> ProgressChanged;

        public static void ReportProgress(int percent, object file)
        {
            if (ProgressChanged != null)
                ProgressChanged(null, new DownloadProgressEventArgs { Percent = percent, Message = Convert.ToString(file) });
        }

        public static void CancelAsync()
        {
            ReportProgress(0, null);
        }
    }

    internal enum RequestSource { Application }

    internal static class PurchaseSource
    {
        public const RequestSource Application = RequestSource.Application;
    }

    /// <summary>
    /// A request for a page of the web site
    /// </summary>
    internal class WebRequestInfo
    {
        public RequestSource Source { get; set; }
        public string Page { get; set; }
        public int ProductId { get; set; }
    }

    internal static class QueryEncoder
    {
        public static string Encode(WebRequestInfo request)
        {
            // Only the page is escaped. Page "download" of product 1 gives
            // "page=download&source=Application&product=1".
            return "page=" + Uri.EscapeDataString(request.Page) + "&source=" + request.Source + "&product=" + request.ProductId;
        }
    }

    internal static class RequestSerializer
    {
        public static string Serialize(WebRequestInfo request)
        {
            return QueryEncoder.Encode(request);
        }
    }

    internal static class WebLinks
    {
        public static string Build(string url, string query)
        {
            return Constants.BuildUrl(url, query);
        }
    }

    internal static class LinkHandler
    {
        public static void Open(string link)
        {
            Process.Start(link);
        }
    }

    internal static class Tasks
    {
        public static Task RunAsync(Action action)
        {
            // The action runs on the thread pool, so it must not touch forms directly.
            return Task.Run(action);
        }
    }

    internal static class DriveManager
    {
        /// <summary>
        /// Writes what the program holds for its files before the update replaces them
        /// </summary>
        public static void Flush()
        {
            Trace.Flush();
        }
    }
}
