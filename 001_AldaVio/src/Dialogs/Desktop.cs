using System.Windows.Forms;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The program's windows as the user works with them
    /// </summary>
    public static class Desktop
    {
        /// <summary>The window of the program that was activated last, or null</summary>
        public static Form LastActiveForm
        {
            get { return Form.ActiveForm; }
        }
    }
}
