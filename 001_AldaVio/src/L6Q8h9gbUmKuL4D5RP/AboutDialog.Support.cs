using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace L6Q8h9gbUmKuL4D5RP
{
    /// <summary>
    /// An update that the about dialog offers: the caption of its button, which is also the link it opens
    /// </summary>
    internal class cwLD7mPy5KrBvB4UGY
    {
        public string ui4BEcYnc { get; set; }
    }
}

namespace jR705Cofant35bc6ue
{
    /// <summary>
    /// The alerts that the about dialog shows beside it
    /// </summary>
    internal class I3gCpdSZJWAUlyf0vk : List<string>
    {
    }
}

namespace KFIIaysws8fXewLKLx
{
    /// <summary>
    /// The texts of the about dialog
    /// </summary>
    internal static class sY3NLvyvEHrTsyZSP24
    {
        internal static string smethod_58() { return "Über AldaVio"; }
        /// <summary>
        /// smethod_59 and smethod_60 are joined around the link, which goes between the quotes they
        /// open and close.
        /// </summary>
        internal static string smethod_59() { return "Der Link \""; }
        internal static string smethod_60() { return "\" ist keine Datei dieses Rechners. Die Hinweise zeigen?"; }
        internal static string smethod_61() { return "AldaVio"; }
    }

    /// <summary>
    /// The empty text that the about information's fields are compared with
    /// </summary>
    internal static class nsriFpBghGPldyvdRLI9
    {
        internal static string smethod_42() { return string.Empty; }
    }

    /// <summary>
    /// The file behind a link of the about dialog
    /// </summary>
    internal static class mOxMGriejFO2UvLNSoC8
    {
        /// <summary>
        /// GetFullPath resolves a relative link against the current directory. It throws on an
        /// invalid path but does not check that the file exists.
        /// </summary>
        internal static string smethod_175(string link) { return Path.GetFullPath(link); }

        /// <summary>
        /// Only writes a trace line; it opens nothing.
        /// </summary>
        internal static void gD6Bi32m3j(string link) { Trace.WriteLine("Opening " + link); }
    }

    /// <summary>
    /// The about dialog's message texts
    /// </summary>
    internal static class xRUmerFL0FZvQ1ynK9a9
    {
        internal static string smethod_0() { return "Der Link konnte nicht geöffnet werden."; }
        internal static IFormatProvider smethod_1() { return CultureInfo.CurrentCulture; }
        /// <summary>
        /// The format has one placeholder for the alert; smethod_1 supplies the current culture to
        /// format it with.
        /// </summary>
        internal static string smethod_2() { return "Hinweis: {0}"; }
    }

    /// <summary>
    /// The message box of the about dialog
    /// </summary>
    internal static class fGQju5yRJfM1JacmJUI
    {
        internal static DialogResult smethod_0(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return XtraMessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>
    /// Opens the link of an offered update
    /// </summary>
    internal static class GaBfWsyGKONs7Y9qaFJ
    {
        /// <summary>
        /// Process.Start hands the link to the shell, so a web address opens in the default browser
        /// and a file in its associated program. It throws when nothing can open it.
        /// </summary>
        internal static void smethod_0(string link) { Process.Start(link); }
    }

    /// <summary>
    /// The registration of the about dialog: the licence server is not to be had, so it is refused
    /// </summary>
    internal static class Operations
    {
        /// <summary>
        /// Whatever place is passed, the call always shows the refusal and registers nothing.
        /// </summary>
        internal static void smethod_1(EmptySpaceItem place)
        {
            XtraMessageBox.Show("Die Registrierung wurde abgelehnt: der Lizenzserver ist nicht erreichbar.", "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// The window of the alerts beside the about dialog
    /// </summary>
    internal class DmFljpwIr2J0OuRPUn : XtraForm
    {
        private readonly ListBoxControl lstAlerts = new ListBoxControl { Dock = DockStyle.Fill, Name = "lstAlerts" };

        public DmFljpwIr2J0OuRPUn()
        {
            Controls.Add(lstAlerts);
            Text = "Hinweise";
        }

        /// <summary>
        /// The list is cleared first, so a second call shows only the new alerts.
        /// </summary>
        internal void Show(IWin32Window owner, jR705Cofant35bc6ue.I3gCpdSZJWAUlyf0vk alerts)
        {
            lstAlerts.Items.Clear();
            foreach (string alert in alerts)
                lstAlerts.Items.Add(alert);
            // This is Form.Show(owner), not this method, since the arguments differ; the window
            // opens modeless.
            Show(owner);
        }
    }

    /// <summary>
    /// The window of one alert's text
    /// </summary>
    internal class ActvyipxaCw23iP07f : XtraForm
    {
        public ActvyipxaCw23iP07f(string text, AldaVio.Workspace workspace)
        {
            Controls.Add(new MemoEdit { Dock = DockStyle.Fill, Name = "memoAlert", Text = text });
            Text = "Hinweis";
        }
    }
}
