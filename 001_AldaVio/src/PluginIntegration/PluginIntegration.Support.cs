using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AldaVio.Plugins;

namespace AldaVio.PluginIntegration
{
    /// <summary>
    /// The messages of the exceptions that the plug-in integration throws
    /// </summary>
    internal static class ExceptionLegend
    {
        public const string PLUGIN_INSTANCE_BAD = "Die Plug-ins brauchen einen Workspace.";
        public const string DIR_NOT_FOUND = "Der Plug-in-Ordner fehlt.";
        /// <summary>
        /// Used when the calling thread is not a single-threaded apartment, which the WinForms
        /// controls of the ribbon need.
        /// </summary>
        public const string MTA_THREAD_ERROR = "Plug-ins werden nur im Thread des Hauptfensters (STA) geladen.";
    }

    /// <summary>
    /// Shows an exception that came up while a plug-in loaded
    /// </summary>
    public class ExceptionWindow : XtraForm
    {
        private MemoEdit memoException;
        private SimpleButton btnOK;

        public ExceptionWindow(Exception ex)
        {
            InitializeComponent();
            // ex.ToString() carries the type, message, inner exceptions and stack trace, so the
            // read-only memo shows all of them.
            memoException.Text = ex.ToString();
        }

        private void InitializeComponent()
        {
            memoException = new MemoEdit();
            btnOK = new SimpleButton();
            SuspendLayout();
            memoException.Dock = DockStyle.Fill;
            memoException.Name = "memoException";
            memoException.Properties.ReadOnly = true;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(520, 300);
            Controls.Add(memoException);
            Controls.Add(btnOK);
            Name = "ExceptionWindow";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Plug-in konnte nicht geladen werden";
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// The ribbon button of a plug-in's command: pressed, it runs the command's static method
    /// </summary>
    public class PluginButton : BarButtonItem
    {
        private readonly Workspace _workspace;

        /// <summary>
        /// Caption, hint and glyph come from the plug-in descriptor, not from the command.
        /// </summary>
        public PluginButton(Workspace workspace, PluginInfo plugin, CommandInfo command)
        {
            _workspace = workspace;
            Plugin = plugin;
            Command = command;
            Caption = plugin.Caption;
            Hint = plugin.ToolTip;
            Glyph = plugin.ButtonBitmap;
            ItemClick += (sender, e) => Run();
        }

        public PluginInfo Plugin { get; private set; }

        public CommandInfo Command { get; private set; }

        /// <summary>
        /// The button's place in its ribbon group
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// LastCommand is set before the call, so it names this command even when loading or
        /// invoking throws. GetType(..., true) throws for a missing class, and Invoke(null, ...)
        /// works only for a static method.
        /// </summary>
        private void Run()
        {
            _workspace.LastCommand = Command;
            Assembly.LoadFile(Command.Assembly).GetType(Command.NameSpaceAndClass, true).GetMethod(Command.MethodName).Invoke(null, Command.Args);
        }
    }
}
