using System;
using System.Drawing;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Raised before a context menu shows, so that the handler can add items to it or cancel it.
    /// </summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.XtraBars.PopupMenu menu, object hitObject, Point location)
        {
            Menu = menu;
            HitObject = hitObject;
            Location = location;
            // The menu shows unless a handler sets Allow to false.
            Allow = true;
        }

        public DevExpress.XtraBars.PopupMenu Menu { get; }

        /// <summary>
        /// Whatever lay under the pointer, of any type; handlers must check its type before using
        /// it.
        /// </summary>
        public object HitObject { get; }

        public Point Location { get; }

        public bool Allow { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
