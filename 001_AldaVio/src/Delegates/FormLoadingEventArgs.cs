using System;
using System.Windows.Forms;
namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a Form Loading Event Args, that will be fired by the Form Loading
    /// delegate
    /// </summary>
    public class FormLoadingEventArgs : EventArgs
    {
        /// <summary>
        /// Null until the raiser assigns the form, so handlers should check it first.
        /// </summary>
        private Form _Form;
        /// <summary>
        /// Get or Set the form
        /// </summary>
        public Form Form
        {
            get { return _Form; }
            set { _Form = value; }
        }
    }
}
