using System;
using AldaVio.Delegates;
using AldaVio.Forms;

namespace AldaVio.Delegates
{
    public delegate void WCCurrentProjectChangedEventHandler(object sender, WCCurrentProjectChangedEventArgs e);
}

namespace AldaVio
{
    // The start page of the workspace: shown in the main window at start and with its Startseite item.
    public partial class Workspace
    {
        private readonly FormDesign _formDesign = new FormDesign();
        private frmStartUp _startPage;

        /// <summary>
        /// Raised when another project becomes the current one
        /// </summary>
        public event WCCurrentProjectChangedEventHandler CurrentProjectChanged;

        /// <summary>
        /// The localisation of the program's forms
        /// </summary>
        public FormDesign FormDesign
        {
            get { return _formDesign; }
        }

        /// <summary>
        /// Shows the start page in the main window, as the user's settings ask, and lets its Startseite item show
        /// and close it
        /// </summary>
        internal void ShowStartPage()
        {
            // The handler closes over this Workspace and reads _startPage on every change of the
            // item, not once here.
            MainForm.bciStartPage.CheckedChanged += (sender, e) =>
            {
                // A page closed earlier is disposed, so a new one is created instead of showing
                // the old one again.
                if (MainForm.bciStartPage.Checked && (_startPage == null || _startPage.IsDisposed))
                {
                    _startPage = new frmStartUp(this);
                    // Keeps the item in step when the page is closed from its own window.
                    _startPage.FormClosed += (s, a) => MainForm.bciStartPage.Checked = false;
                    MainForm.ShowChildForm(_startPage);
                }
                else if (!MainForm.bciStartPage.Checked && _startPage != null && !_startPage.IsDisposed)
                {
                    _startPage.Close();
                }
            };
            // Set after the handler is attached, so a change of the value here opens the page;
            // with no user settings the page is shown.
            MainForm.bciStartPage.Checked = Settings.UserSettings == null || Settings.UserSettings.ShowStartPage;
        }

        private void RaiseCurrentProjectChanged(WCCurrentProjectChangedEventArgs ea)
        {
            if (CurrentProjectChanged != null)
                CurrentProjectChanged(this, ea);
        }
    }

    /// <summary>
    /// The localisation of the program's forms
    /// </summary>
    public class FormDesign
    {
        private readonly Pabo.Locale.LocaleManager _locales = new Pabo.Locale.LocaleManager();

        public Pabo.Locale.LocaleManager Locales
        {
            get { return _locales; }
        }
    }
}
