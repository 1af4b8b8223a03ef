using VectorDraw.Professional.vdObjects;

namespace AldaVio.Canvas
{
    /// <summary>
    /// The drawing a pin is drawn on.
    /// </summary>
    public class DrawingCanvas
    {
        /// <summary>
        /// Null until a caller assigns a document.
        /// </summary>
        public vdDocument ActiveDocument { get; set; }
    }
}
