using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace AldaVio.Delegates
{
    public class WCActiveDrawingChangedEventArgs : EventArgs
    {
        private string drawingName;
        /// <summary>
        /// The constructor never sets this, so it stays null until a handler or the raiser assigns
        /// TheDocument.
        /// </summary>
        private vdDocument theDocument;

        public WCActiveDrawingChangedEventArgs(string drawingName)
        {
            this.drawingName = drawingName;
        }
        public string DrawingName
        {
            get
            {
                return this.drawingName;
            }
            // Both properties are writable, so any handler can change what later handlers see.
            set
            {
                this.drawingName = value;
            }
        }
        public vdDocument TheDocument
        {
            get
            {
                return this.theDocument;
            }
            set
            {
                this.theDocument = value;
            }
        }
    }
}
