using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// The corners and sides of a figure a point or a figure is aligned to.
    /// </summary>
    public enum VdConst
    {
        vdLeftBottom,
        vdRightBottom,
        vdBottom
    }

    /// <summary>
    /// Colours by their number in the colour index.
    /// </summary>
    public enum VdConstColor
    {
        vdColorBlue = 5
    }

    /// <summary>
    /// A point of the drawing studio's figures; a value, so a copy can be moved on its own.
    /// </summary>
    public struct VdPoint
    {
        public double x, y, z;

        public VdPoint(double x, double y, double z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// The point with the pen it is drawn with; a point keeps only its place.
        /// </summary>
        public VdPoint(double x, double y, int colorIndex, VdConstColor colorType) : this(x, y)
        {
        }

        /// <summary>
        /// Copies all three coordinates, z included.
        /// </summary>
        public VdPoint(VdPoint p) : this(p.x, p.y, p.z)
        {
        }

        /// <summary>
        /// The point taken as the given corner of a figure; a point keeps only its place.
        /// </summary>
        public VdPoint(VdPoint p, VdConst corner) : this(p)
        {
        }

        /// <summary>
        /// The direction (radians) from this point to the other.
        /// </summary>
        public double Angle(VdPoint to) => Math.Atan2(to.y - y, to.x - x);

        /// <summary>
        /// Works coordinate by coordinate, z included, so the difference of two points serves as
        /// the offset between them.
        /// </summary>
        public static VdPoint operator +(VdPoint a, VdPoint b) => new VdPoint(a.x + b.x, a.y + b.y, a.z + b.z);

        public static VdPoint operator -(VdPoint a, VdPoint b) => new VdPoint(a.x - b.x, a.y - b.y, a.z - b.z);

        /// <summary>
        /// z carries over, so figures handed to VectorDraw keep their height.
        /// </summary>
        public static implicit operator gPoint(VdPoint p) => new gPoint(p.x, p.y, p.z);
    }

    /// <summary>
    /// A figure of the drawing studio: its pen, and what is done alike to all figures (move, turn, copy, draw).
    /// </summary>
    public abstract class VdEntity : IDisposable
    {
        public int tLayerIndex;
        public int ColorIndex;
        public bool OverSet;
        public VdConst BaseAlignment;
        /// <summary>
        /// The angle (radians) the figure is turned by about its first point when it is drawn.
        /// </summary>
        public double Rotation;

        /// <summary>
        /// ColorIndexType and ColorType read and write the same ColorIndex, so setting either
        /// changes both. ColorType casts any number, so an index with no named member still
        /// round-trips.
        /// </summary>
        public int ColorIndexType { get => ColorIndex; set => ColorIndex = value; }

        public VdConstColor ColorType { get => (VdConstColor)ColorIndex; set => ColorIndex = (int)value; }

        /// <summary>
        /// The points of the figure in their order.
        /// </summary>
        public abstract List<VdPoint> Points { get; }

        /// <summary>
        /// Whether the last point joins the first.
        /// </summary>
        public virtual bool Closed => false;

        /// <summary>
        /// Puts each point of the figure where the function takes it.
        /// </summary>
        public abstract void Transform(Func<VdPoint, VdPoint> f);

        /// <summary>
        /// Nothing to compute again: a figure works its points out when they are asked for.
        /// </summary>
        public virtual void Update()
        {
        }

        /// <summary>
        /// Every point is shifted by the same offset, to minus from. For example, moving from (1,1)
        /// to (4,3) adds (3,2).
        /// </summary>
        public void Move(VdPoint from, VdPoint to) => Transform(p => p + (to - from));

        /// <summary>
        /// Turns the figure by the angle (radians) about the center.
        /// </summary>
        public void Rotate(double angle, VdPoint center)
        {
            // This is a plain rotation about the center that keeps z. For example, (1,0) turned by
            // π/2 about the origin lands on (0,1). Cosine and sine are worked out once, not for
            // each point.
            double c = Math.Cos(angle), s = Math.Sin(angle);
            Transform(p => new VdPoint(center.x + (p.x - center.x) * c - (p.y - center.y) * s, center.y + (p.x - center.x) * s + (p.y - center.y) * c, p.z));
        }

        /// <summary>
        /// A copy of the figure with its own points.
        /// </summary>
        public VdEntity Dublicate()
        {
            // MemberwiseClone shares list and object fields with the original. The copy must get
            // its own through CopyParts before it is returned, or changing one's points in place
            // would change the other's.
            VdEntity copy = (VdEntity)MemberwiseClone();
            copy.CopyParts();
            return copy;
        }

        /// <summary>
        /// Gives a new copy its own lists.
        /// </summary>
        protected virtual void CopyParts()
        {
        }

        public VdEntity CloneWithAttributes => Dublicate();

        /// <summary>
        /// Draws the figure in the studio's drawing.
        /// </summary>
        public void DrawMe() => BodyProviderBase.instance.plugInCalls.DrawEntity(this);

        /// <summary>
        /// Puts the figure, as it now is, into the studio's drawing.
        /// </summary>
        public void ProcessChanges() => DrawMe();

        /// <summary>
        /// The points where the sides of this figure meet the sides of the other; with extend the other's sides run on without end.
        /// </summary>
        public List<VdPoint> Crossings(VdEntity other, bool extend)
        {
            // Each side of this figure is tried against each side of the other. ta is the position
            // along this side and tb the position along the other's, both 0 at a side's first
            // point and 1 at its last. A 1e-9 margin lets the ends count, so a crossing at a
            // shared corner can appear once for each side meeting there.
            List<VdPoint> found = new List<VdPoint>();
            foreach (VdPoint[] a in Sides())
            {
                foreach (VdPoint[] b in other.Sides())
                {
                    double dx = a[1].x - a[0].x, dy = a[1].y - a[0].y, ex = b[1].x - b[0].x, ey = b[1].y - b[0].y;
                    double d = dx * ey - dy * ex;
                    // Parallel sides, overlapping ones included, give no crossing.
                    if (Math.Abs(d) < 1e-12)
                    {
                        continue;
                    }
                    // For example, this side from (0,0) to (2,0) and the other's from (1,-1) to
                    // (1,1) give d = 4, ta = 0.5 and tb = 0.5, a crossing at (1,0).
                    double ta = ((b[0].x - a[0].x) * ey - (b[0].y - a[0].y) * ex) / d;
                    double tb = ((b[0].x - a[0].x) * dy - (b[0].y - a[0].y) * dx) / d;
                    // Only the other's sides are extended, so a crossing always lies on this
                    // figure's own side.
                    if (ta >= -1e-9 && ta <= 1 + 1e-9 && (extend || (tb >= -1e-9 && tb <= 1 + 1e-9)))
                    {
                        found.Add(new VdPoint(a[0].x + ta * dx, a[0].y + ta * dy, a[0].z));
                    }
                }
            }
            return found;
        }

        private IEnumerable<VdPoint[]> Sides()
        {
            List<VdPoint> pts = Points;
            // An open figure of n points has n - 1 sides. A closed one gets one more, from the
            // last point back to the first through i % Count.
            for (int i = 1; i < pts.Count + (Closed ? 1 : 0); i++)
            {
                yield return new[] { pts[i - 1], pts[i % pts.Count] };
            }
        }

        /// <summary>
        /// The figure as a VectorDraw figure of the document: a polyline through its points on the layer of its index, in its colour, turned by its rotation.
        /// </summary>
        public virtual vdFigure ToFigure(vdDocument doc)
        {
            VectorDraw.Professional.vdFigures.vdPolyline f = new VectorDraw.Professional.vdFigures.vdPolyline(doc) { Closed = Closed };
            f.VertexList.AddRange(Points.Select(p => (gPoint)p));
            return Pen(f, doc);
        }

        protected vdFigure Pen(vdFigure f, vdDocument doc)
        {
            // A layer index outside the document's layers leaves the figure on the layer it was
            // created with.
            if (doc != null && tLayerIndex >= 0 && tLayerIndex < doc.Layers.Count)
            {
                f.Layer = doc.Layers[tLayerIndex];
            }
            f.PenColor.ColorIndex = (short)ColorIndex;
            f.Rotation = Rotation;
            return f;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A polyline through a list of points.
    /// </summary>
    public class VdPolyline : VdEntity
    {
        public List<VdPoint> VdPoint = new List<VdPoint>();
        public StatusCodes State;

        /// <summary>
        /// The state a polyline is in.
        /// </summary>
        public class StatusCodes
        {
        }

        public override List<VdPoint> Points => VdPoint;

        /// <summary>
        /// This builds a new list rather than changing the old one, so a list taken earlier from
        /// Points keeps the old positions.
        /// </summary>
        public override void Transform(Func<VdPoint, VdPoint> f) => VdPoint = VdPoint.Select(f).ToList();

        /// <summary>
        /// Without this, a duplicate would share its point list with the original.
        /// </summary>
        protected override void CopyParts() => VdPoint = new List<VdPoint>(VdPoint);

        public void move(VdPoint from, VdPoint to) => Move(from, to);

        /// <summary>
        /// Reverses in place, so a list taken earlier from Points also sees the new order.
        /// </summary>
        public void Reverse() => VdPoint.Reverse();

        /// <summary>
        /// Returns a copy, so changing the grip points leaves the polyline as it is.
        /// </summary>
        public List<VdPoint> GetGripPoints() => new List<VdPoint>(Points);

        public void Append(IEnumerable<VdPoint> points) => VdPoint.AddRange(points);

        /// <summary>
        /// The points where this polyline meets the other; with extend the other's sides run on without end.
        /// </summary>
        public List<VdPoint> Intersect(VdPolyline other, bool extend) => Crossings(other, extend);
    }

    /// <summary>
    /// A line from its start point to its end point; a polyline of these two points.
    /// </summary>
    public class VdLine : VdPolyline
    {
        public VdPoint StartPoint, EndPoint;
        /// <summary>
        /// The pieces of the line after it has been exploded.
        /// </summary>
        public VdSelection Entities = new VdSelection();

        public VdLine()
        {
        }

        public VdLine(VdPoint start, VdPoint end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        /// <summary>
        /// Builds a new list on each call, so changing it does not move the line; set StartPoint
        /// and EndPoint instead.
        /// </summary>
        public override List<VdPoint> Points => new List<VdPoint> { StartPoint, EndPoint };

        public override void Transform(Func<VdPoint, VdPoint> f)
        {
            StartPoint = f(StartPoint);
            EndPoint = f(EndPoint);
        }

        public new VdLine Dublicate() => (VdLine)base.Dublicate();

        protected override void CopyParts()
        {
            base.CopyParts();
            // A duplicate starts with no pieces of its own rather than sharing the original's.
            Entities = new VdSelection();
        }

        /// <summary>
        /// The direction (degrees) from the start point to the end point; setting it turns the line about its start point.
        /// </summary>
        public double Angle
        {
            get
            {
                double a = Math.Atan2(EndPoint.y - StartPoint.y, EndPoint.x - StartPoint.x) * 180 / Math.PI;
                // Atan2 gives -180 to 180 degrees. Adding 360 to negatives keeps the result from 0
                // up to 360, so a line pointing straight down reads 270.
                return a < 0 ? a + 360 : a;
            }
            // Turns by the difference from the current angle, so setting 90 on a line at 30 turns
            // it by 60 degrees.
            set => Rotate((value - Angle) * Math.PI / 180, StartPoint);
        }

        public double LineAngle => Angle;

        public VdPoint Vector => EndPoint - StartPoint;

        /// <summary>
        /// 0 when the line runs to the right (or straight up), else 1.
        /// </summary>
        public int EntityDirection => EndPoint.x > StartPoint.x || (EndPoint.x == StartPoint.x && EndPoint.y >= StartPoint.y) ? 0 : 1;

        /// <summary>
        /// Turns the line round so that it runs to the right (or straight up).
        /// </summary>
        public void Normalize()
        {
            // A zero-length line counts as direction 0 and is left as it is.
            if (EntityDirection != 0)
            {
                VdPoint p = StartPoint;
                StartPoint = EndPoint;
                EndPoint = p;
            }
        }

        /// <summary>
        /// The points where the line, running on without end, meets the polyline.
        /// </summary>
        public List<VdPoint> LineIntersect(VdPolyline pol) => pol.Intersect(this, true);

        /// <summary>
        /// The line from its start to where it first meets the rectangle, or the whole line when it does not.
        /// </summary>
        public VdPolyline BreakLineIntersect(VdRectangle rec)
        {
            // Sorting by the dot product with the line's vector puts the crossing nearest the
            // start first. With extend off, every crossing lies on the line itself. The line is
            // not changed.
            List<VdPoint> at = Crossings(rec, false).OrderBy(p => (p.x - StartPoint.x) * Vector.x + (p.y - StartPoint.y) * Vector.y).ToList();
            return new VdPolyline { VdPoint = { StartPoint, at.Count > 0 ? at[0] : EndPoint } };
        }

        /// <summary>
        /// Cuts the line where it first meets the polyline and keeps the part before the cut (first) or after it.
        /// </summary>
        public void BreakAt(VdPolyline pol, bool first)
        {
            // With no crossing, the line keeps both ends.
            List<VdPoint> at = Crossings(pol, false).OrderBy(p => (p.x - StartPoint.x) * Vector.x + (p.y - StartPoint.y) * Vector.y).ToList();
            if (at.Count > 0 && first)
            {
                EndPoint = at[0];
            }
            else if (at.Count > 0)
            {
                // The start moves to the crossing nearest the old start, and the rest of the line
                // beyond it is kept.
                StartPoint = at[0];
            }
        }

        /// <summary>
        /// Cuts the line at those of the points that lie on it into pieces, which go into the selection (or the line's Entities).
        /// </summary>
        public void Explode(List<VdPoint> at, VdSelection into)
        {
            // A null selection sends the pieces to this line's Entities.
            into = into ?? Entities;
            double len = Math.Sqrt(Vector.x * Vector.x + Vector.y * Vector.y);
            // A point counts when its distance from the line, the cross product divided by the
            // length, is under 1e-9, and its position t lies strictly between the ends, so the
            // ends give no empty pieces. A zero-length line takes no cuts and gives one piece.
            List<VdPoint> cuts = at.Where(p => len > 0 && Math.Abs((p.x - StartPoint.x) * Vector.y - (p.y - StartPoint.y) * Vector.x) / len < 1e-9)
                .Select(p => new { p, t = ((p.x - StartPoint.x) * Vector.x + (p.y - StartPoint.y) * Vector.y) / (len * len) })
                .Where(c => c.t > 1e-9 && c.t < 1 - 1e-9).OrderBy(c => c.t).Select(c => c.p).ToList();
            // For example, (0,0) to (4,0) cut at (3,0), (1,0) and (1,1) gives (0,0)-(1,0),
            // (1,0)-(3,0) and (3,0)-(4,0), since (1,1) is off the line. A point listed twice gives
            // a zero-length piece.
            cuts.Insert(0, StartPoint);
            cuts.Add(EndPoint);
            for (int i = 1; i < cuts.Count; i++)
            {
                // Each piece is a duplicate, so it keeps the line's pen and rotation.
                VdLine piece = Dublicate();
                piece.StartPoint = cuts[i - 1];
                piece.EndPoint = cuts[i];
                into.Add(piece);
            }
        }

        /// <summary>
        /// The outline of the line drawn double: its two sides the width apart, closed at both ends.
        /// </summary>
        public VdPolyline DoublePolyline(double width)
        {
            double len = Math.Sqrt(Vector.x * Vector.x + Vector.y * Vector.y);
            // n is the half-width offset at right angles, to the left of the direction. For
            // example, (0,0) to (10,0) with width 2 gives n = (0,1) and the outline (0,1), (10,1),
            // (10,-1), (0,-1), back to (0,1). A zero-length line puts all five points on its
            // start.
            VdPoint n = len > 0 ? new VdPoint(-Vector.y / len * width / 2, Vector.x / len * width / 2) : new VdPoint();
            // The outline closes by repeating its first point, since a polyline is not Closed.
            return new VdPolyline { VdPoint = { StartPoint + n, EndPoint + n, EndPoint - n, StartPoint - n, StartPoint + n } };
        }

        /// <summary>
        /// Drawn as a VectorDraw line rather than a polyline, with the same pen.
        /// </summary>
        public override vdFigure ToFigure(vdDocument doc) => Pen(new VectorDraw.Professional.vdFigures.vdLine(doc, StartPoint, EndPoint), doc);
    }

    /// <summary>
    /// An upright rectangle between two opposite corners.
    /// </summary>
    public class VdRectangle : VdEntity
    {
        public VdPoint StartPoint, EndPoint;

        /// <summary>
        /// The corners from the start point on: 0 the start point, 1 beside it, 2 the end point, 3 beside that.
        /// </summary>
        public VdPoint GetPoint(int i) => Points[i];

        /// <summary>
        /// The other two corners are built from the stored ones and take z from the start point.
        /// </summary>
        public override List<VdPoint> Points => new List<VdPoint> { StartPoint, new VdPoint(EndPoint.x, StartPoint.y, StartPoint.z), EndPoint, new VdPoint(StartPoint.x, EndPoint.y, StartPoint.z) };

        public override bool Closed => true;

        /// <summary>
        /// Only the two stored corners move, and the rectangle is spanned by where they land. A
        /// turn therefore leaves it upright rather than tilted.
        /// </summary>
        public override void Transform(Func<VdPoint, VdPoint> f)
        {
            StartPoint = f(StartPoint);
            EndPoint = f(EndPoint);
        }

        /// <summary>
        /// Cuts the rectangle where its sides first meet the polyline: the cut becomes its end corner (first) or its start corner.
        /// </summary>
        public void BreakAt(VdPolyline pol, bool first)
        {
            List<VdPoint> at = Crossings(pol, false);
            if (at.Count > 0 && first)
            {
                EndPoint = at[0];
            }
            else if (at.Count > 0)
            {
                StartPoint = at[0];
            }
        }
    }

    /// <summary>
    /// A quadrilateral of the drawing studio's own.
    /// </summary>
    public class VdQuad : VectorDraw.Professional.vdFigures.VdQuad
    {
        public VdQuad()
        {
        }

        public VdQuad(params VdPoint[] corners) : base(corners)
        {
        }
    }

    /// <summary>
    /// An arc of a circle about its StartPoint from StartAngle to EndAngle (radians).
    /// </summary>
    public class VdEllipse
    {
        public VdPoint StartPoint;
        public double Radius, StartAngle, EndAngle;

        /// <summary>
        /// The direction (degrees) from the arc's start to its end.
        /// </summary>
        public double LineAngle => new VdLine(At(StartAngle), At(EndAngle)).Angle;

        /// <summary>
        /// Angles are in radians, measured from the positive x axis about StartPoint.
        /// </summary>
        private VdPoint At(double a) => new VdPoint(StartPoint.x + Radius * Math.Cos(a), StartPoint.y + Radius * Math.Sin(a), StartPoint.z);

        /// <summary>
        /// The arc as a polyline of the given number of equal pieces, from the start angle straight on to the end angle.
        /// </summary>
        public VdPolyline About(int segments = 8)
        {
            VdPolyline pol = new VdPolyline();
            // Gives segments + 1 points with both ends included, so the default 8 gives 9.
            for (int i = 0; i <= segments; i++)
            {
                pol.VdPoint.Add(At(StartAngle + (EndAngle - StartAngle) * i / segments));
            }
            return pol;
        }
    }

    /// <summary>
    /// A set of figures (and sets of figures) picked together.
    /// </summary>
    public class VdSelection : VdEntity
    {
        private List<VdEntity> items = new List<VdEntity>();

        public int Count => items.Count;

        public VdEntity this[int i] => items[i];

        public void Add(VdEntity e) => items.Add(e);

        public void Clear() => items.Clear();

        /// <summary>
        /// Every figure, nested selections included, is duplicated, so the copy shares none of
        /// them.
        /// </summary>
        protected override void CopyParts() => items = items.Select(e => e.Dublicate()).ToList();

        /// <summary>
        /// Puts the figure in the place of the one at the index.
        /// </summary>
        public void Exchange(VdEntity e, int index) => items[index] = e;

        public override void Update() => items.ForEach(e => e.Update());

        /// <summary>
        /// The points of all figures in their order, as one new list; changing it moves nothing.
        /// </summary>
        public override List<VdPoint> Points => items.SelectMany(e => e.Points).ToList();

        public override void Transform(Func<VdPoint, VdPoint> f) => items.ForEach(e => e.Transform(f));

        /// <summary>
        /// The parallelogram through the first three points of the figures: its fourth corner completes the first and third from the second.
        /// </summary>
        public VdQuad BuildParallelogram()
        {
            // Needs at least three points. For example, (0,1), (0,0) and (2,0) give the fourth
            // corner (2,1).
            List<VdPoint> p = Points;
            return new VdQuad(p[0], p[1], p[2], p[0] + p[2] - p[1]);
        }

        /// <summary>
        /// Breaks each figure into lines, one for each side, which go into the selection (or into this one in their place).
        /// </summary>
        public void Explode(VdSelection into)
        {
            List<VdEntity> lines = new List<VdEntity>();
            foreach (VdEntity e in items)
            {
                // Nested selections are broken up first and their lines taken in, so the result
                // holds no selections.
                if (e is VdSelection nested)
                {
                    VdSelection sub = new VdSelection();
                    nested.Explode(sub);
                    lines.AddRange(sub.items);
                    continue;
                }
                List<VdPoint> pts = e.Points;
                for (int i = 1; i < pts.Count + (e.Closed ? 1 : 0); i++)
                {
                    // A line is its own single side and goes in as the same object, not a copy.
                    // Other figures give new lines carrying their layer, colour and overset but
                    // not their rotation.
                    VdLine side = e as VdLine ?? new VdLine(pts[i - 1], pts[i % pts.Count]) { tLayerIndex = e.tLayerIndex, ColorIndex = e.ColorIndex, OverSet = e.OverSet };
                    lines.Add(side);
                }
            }
            // With no selection to fill, this selection's figures are replaced by the lines.
            if (into == null)
            {
                items = lines;
            }
            else
            {
                lines.ForEach(into.Add);
            }
        }
    }
}

namespace VectorDraw.Professional.vdFigures
{
    using AldaVio.BodyProviders;

    /// <summary>
    /// A figure of four corners.
    /// </summary>
    public class VdQuad : VdEntity
    {
        private List<VdPoint> corners = new List<VdPoint>();

        public VdQuad()
        {
        }

        public VdQuad(params VdPoint[] corners)
        {
            this.corners.AddRange(corners);
        }

        /// <summary>
        /// The live list of corners, so changing it changes the quad.
        /// </summary>
        public override List<VdPoint> Points => corners;

        public override bool Closed => true;

        public override void Transform(Func<VdPoint, VdPoint> f) => corners = corners.Select(f).ToList();

        /// <summary>
        /// The quad as a polyline round its corners, back to the first.
        /// </summary>
        public VdPolyline VectorizeMe()
        {
            VdPolyline pol = new VdPolyline { VdPoint = new List<VdPoint>(corners) };
            // Needs at least one corner.
            pol.VdPoint.Add(corners[0]);
            return pol;
        }
    }

    /// <summary>
    /// The drawing studio's rectangle under the name the feather body gives it.
    /// </summary>
    public class VdRectangle : AldaVio.BodyProviders.VdRectangle
    {
    }
}

namespace VectorDraw.Professional.vdCollections
{
    /// <summary>
    /// The drawing studio's selection under the name the feather body gives it.
    /// </summary>
    public class VdSelection : AldaVio.BodyProviders.VdSelection
    {
    }
}

namespace VectorDraw.Actions
{
    /// <summary>
    /// The drawing studio's line under the name the feather body gives it.
    /// </summary>
    public class VdLine : AldaVio.BodyProviders.VdLine
    {
    }
}
