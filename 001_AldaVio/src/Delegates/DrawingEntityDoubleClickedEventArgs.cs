using System;
using VectorDraw.Professional.vdPrimaries;
using System.Drawing;
namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a Drawing Entity DoubleClicked Event Args, that will be fired by Drawing Entity Double Clicked
    /// delegate
    /// </summary>
    public class DrawingEntityDoubleClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Get or Set The Drawing entity that has been double clicked
        /// </summary>
        private vdFigure _DoubleClickedFigure = null;

        /// <summary>
        /// Null until assigned, so handlers should check it before using the figure.
        /// </summary>
        public vdFigure DoubleClickedFigure
        {
            get { return _DoubleClickedFigure; }
            set { _DoubleClickedFigure = value; }
        }
        /// <summary>
        /// Starts false. Setting it to true marks the double click as dealt with.
        /// </summary>
        private bool _Handled = false;

        /// <summary>
        /// Set or Set if this event has been handled
        /// </summary>
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }
        /// <summary>
        /// Point is a struct, so an unset ScreenPoint reads as (0, 0) rather than null.
        /// </summary>
        private Point _ScreenPoint;

        /// <summary>
        /// Get or Set The mouse screen point
        /// </summary>
        public Point ScreenPoint
        {
            get { return _ScreenPoint; }
            set { _ScreenPoint = value; }
        }
    }
}
