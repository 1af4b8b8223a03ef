// Stand-in for VectorDraw: a document's properties and view, placing an insert into a layout and removing the
// figures labelled with a layer type; no rendering.
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    // the properties of a document: the icon of its windows
    public class vdDocumentProperties
    {
        public Icon Icon { get; set; }
    }

    // the view of a document: the stand-in draws nothing
    public class vdDocumentView
    {
        /// <summary>
        /// Draws nothing in this stub; VectorDraw repaints the document's view.
        /// </summary>
        public void Redraw() { }
    }

    public static class vdDocumentPlacement
    {
        // puts the figure into the layout at the point
        public static void BlockInsert(this vdDocument doc, vdFigure figure, vdLayout layout, double x, double y, double z)
        {
            figure.Document = doc;
            figure.InsertionPoint = new gPoint(x, y, z);
            layout.Entities.AddItem(figure);
        }

        // removes the figures whose label names the layer type
        public static void RemoveByLayerType(this vdEntities entities, string layerTypeName)
        {
            foreach (var f in entities) if (f.Label == layerTypeName) entities.RemoveItem(f);
        }
    }
}
