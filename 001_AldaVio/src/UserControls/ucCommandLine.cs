using System;
using System.Windows.Forms;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The command line: a history of prompts and commands above an input box; Enter hands the command on.
    /// </summary>
    public class ucCommandLine : DevExpress.XtraEditors.XtraUserControl
    {
        private TextBox txtHistory;
        private TextBox txtInput;

        /// <summary>Raised with the text of a command when the user presses Enter.</summary>
        public event EventHandler<CommandEnteredEventArgs> CommandEntered;

        public ucCommandLine()
        {
            InitializeComponent();
        }

        /// <summary>Adds a line to the history.</summary>
        public void WriteLine(string text)
        {
            // A newline is added only between entries, so the history never starts with a blank
            // line.
            txtHistory.AppendText((txtHistory.TextLength > 0 ? Environment.NewLine : "") + text);
        }

        // Enter is taken here, before the main window's key preview sees it.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter elsewhere, for example in the history box, falls through to the base handling.
            if (keyData == Keys.Enter && txtInput.Focused)
            {
                RunInput();
                // True marks the key as handled, so it goes no further.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void RunInput()
        {
            string command = txtInput.Text.Trim();
            // The box is cleared before the empty check, so whitespace-only input is discarded as
            // well.
            txtInput.Clear();
            if (command.Length == 0)
            {
                return;
            }
            WriteLine("Befehl: " + command);
            // The history line is written even when no handler is subscribed.
            CommandEntered?.Invoke(this, new CommandEnteredEventArgs(command));
        }

        private void InitializeComponent()
        {
            this.txtHistory = new TextBox();
            this.txtInput = new TextBox();
            this.SuspendLayout();
            this.txtHistory.Dock = DockStyle.Fill;
            this.txtHistory.Multiline = true;
            this.txtHistory.ReadOnly = true;
            this.txtHistory.ScrollBars = ScrollBars.Vertical;
            this.txtHistory.Name = "txtHistory";
            this.txtInput.Dock = DockStyle.Bottom;
            this.txtInput.Name = "txtInput";
            this.Controls.Add(this.txtHistory);
            this.Controls.Add(this.txtInput);
            this.Name = "ucCommandLine";
            this.Size = new System.Drawing.Size(600, 90);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public class CommandEnteredEventArgs : EventArgs
    {
        public CommandEnteredEventArgs(string command)
        {
            Command = command;
        }

        public string Command { get; }
    }
}
