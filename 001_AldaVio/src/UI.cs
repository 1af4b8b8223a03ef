using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio
{
    /// <summary>
    /// The look of the program's windows: their icons and the cursor of long operations
    /// </summary>
    public static class UI
    {
        /// <summary>The parts of the program that have icons</summary>
        public enum Parts
        {
            EdtCirEnts
        }

        /// <summary>The embedded icon of the part in the size and variant (e.g. "Big", "_16"), or none when the program holds none</summary>
        public static Image GetIcon(Parts part, string size, string variant)
        {
            // The resource name is the three parts joined, e.g. EdtCirEnts, "Big" and "_16" give
            // "EdtCirEntsBig_16". A resource that is not an image also yields null.
            return AldaVio.Properties.Resources.ResourceManager.GetObject(part + size + variant) as Image;
        }

        /// <summary>Shows the wait cursor while a long operation runs, and the normal one after it</summary>
        public static void LongOp(bool running)
        {
            // UseWaitCursor covers every open form; Cursor.Current changes the cursor at once.
            Application.UseWaitCursor = running;
            Cursor.Current = running ? Cursors.WaitCursor : Cursors.Default;
        }
    }

    /// <summary>
    /// The program's project: where its help is
    /// </summary>
    public static class UIProject
    {
        /// <summary>The program's help file</summary>
        public static string HelpFile
        {
            get { return Program.MainWorkSpace.HelpFileLocation; }
        }
    }

    /// <summary>
    /// The program's message box
    /// </summary>
    public static class DXMessageBox
    {
        /// <summary>Shows the message with its caption, buttons and icon; the button pressed</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(text, caption, buttons, icon);
        }
    }
}
