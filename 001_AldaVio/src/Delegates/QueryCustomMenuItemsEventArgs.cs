using System;
using AldaVio.Interfaces;
namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a Query Custom Menu Items Event Args, that will be fired by Query Custom Menu Items
    /// delegate
    /// </summary>
    public class QueryCustomMenuItemsEventArgs : EventArgs
    {
        /// <summary>
        /// Null until the raiser sets it, so handlers should check it before use.
        /// </summary>
        private IRibbonControlForm _RibbonControlForm;
        /// <summary>
        /// Get or Set ribbon control form instance
        /// </summary>
        public IRibbonControlForm RibbonControlForm
        {
            get { return _RibbonControlForm; }
            set { _RibbonControlForm = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _FormName = "";

        /// <summary>
        /// Get or Set the name of the form
        /// </summary>
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }
    }
}
