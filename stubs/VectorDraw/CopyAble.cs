// Stand-in for VectorDraw: a set of figures copied together (vdCopyAbleEntities) and the entity-list look-ups
// that go with it; no rendering.
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Constants
{
    public enum VdConstTextAlignment { vdAlignMiddle = 4 }
}

namespace VectorDraw.Professional.vdCollections
{
    // figures copied as one set, placed by a base point
    public class vdCopyAbleEntities : vdEntities
    {
        public gPoint BasePoint { get; set; }
        // the base point becomes the lower-left corner of the figures when none was set
        public void Evaluate()
        {
            var b = new Box(); foreach (var f in this) b.AddBox(f.BoundingBox);
            if (!b.IsEmpty && BasePoint == null) BasePoint = b.Min.Clone();
        }
        // moves the figures so that the base point lands on the given point
        public void Move(gPoint to)
        {
            var from = BasePoint ?? new gPoint();
            foreach (var f in this) f.Move(from, to);
            BasePoint = to.Clone();
        }
        // the stand-in draws nothing
        public void Paint() { }
    }

    public static class vdEntitiesLookups
    {
        // the figures that carry the given DXF group code: 7, a text style (the texts)
        public static void GetByGroupCode(this vdEntities entities, int groupCode, ref VectorDraw.Professional.vdObjects.vdFigures found)
        {
            if (found == null) found = new VectorDraw.Professional.vdObjects.vdFigures();
            foreach (var f in entities) if (groupCode == 7 && f is VectorDraw.Professional.vdFigures.vdText) found.AddItem(f);
        }
        // a point of the entities' space in world coordinates (the stand-in has no user coordinate systems)
        public static gPoint GlobalModeTranform(this vdEntities entities, gPoint p, bool toWorld) => p.Clone();
        // copies of the block's figures for the document
        public static vdCopyAbleEntities CopyEntities(this vdBlock block, vdDocument doc)
        {
            var copy = new vdCopyAbleEntities();
            foreach (var f in block.Entities) copy.AddItem((vdFigure)f.Clone(doc));
            return copy;
        }
        // a copy of the figure that belongs to the document
        public static object Clone(this vdFigure figure, vdDocument doc)
        {
            var c = (vdFigure)figure.Clone(); c.Document = doc; return c;
        }
    }
}
