using VectorDraw.Professional.vdObjects;

namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window in which a drawing is edited.
    /// </summary>
    public interface IDrawingEditor
    {
        /// <summary>The drawing that the window edits.</summary>
        vdDocument Document { get; }
    }
}
