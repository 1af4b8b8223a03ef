using System;

namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a Do Custom Ripple Event Args, that will be fired by Do Custom Ripple
    /// delegate
    /// </summary>
    public class DoCustomRippleEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false. A handler sets it to true so the raiser can tell the event was dealt with.
        /// </summary>
        private bool _Handled = false;

        /// <summary>
        /// Get or Set if this event has been handled
        /// </summary>
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, so reading FormName before it is set never yields
        /// null.
        /// </summary>
        private string _FormName = "";

        /// <summary>
        /// Get or Set The name of the form
        /// </summary>
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }
        /// <summary>
        /// Null until the raiser assigns it.
        /// </summary>
        private EntitySpaces.Core.esEntityCollectionBase _Collection;

        /// <summary>
        /// Get or Set the entity collection
        /// </summary>
        public EntitySpaces.Core.esEntityCollectionBase Collection
        {
            get { return _Collection; }
            set { _Collection = value; }
        }
    }
}
