// Stand-in for VectorDraw: the plain entities (lines, circles, arcs, points, texts, hatches).
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects // ePlotStyles
{
    public enum ePlotStyles { clPlotStyle_ByLayer = 0, clPlotStyle_ByBlock = 1, clPlotStyle_Named = 2 }
}

namespace VectorDraw.Professional.vdFigures // vdLine
{
    public class vdLine : vdFigure
    {
        // a line from (x1, y1) to (x2, y2) on the layer, added to the block
        public static vdLine CreateVertexLine(double x1, double y1, double x2, double y2, vdColor color, vdLayer layer, vdLineType lineType, vdBlock block, ePlotStyles plotStyle, object data, int flags, double scale)
        {
            var l = new vdLine(block?.Document ?? layer?.Document) { StartPoint = new gPoint(x1, y1), EndPoint = new gPoint(x2, y2), Layer = layer, EntityData = data };
            if (color != null) l.SetColor(color);
            if (lineType != null) l.LineType = lineType;
            block?.Entities.AddItem(l);
            return l;
        }
        public vdLine() { }
        public vdLine(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdLine(gPoint s, gPoint e) { StartPoint = s; EndPoint = e; }
        public vdLine(vdDocument doc, gPoint s, gPoint e) : this(doc) { StartPoint = s; EndPoint = e; }
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
        public string TagString { get; set; }
        public void Set(gPoint s, gPoint e) { StartPoint = s; EndPoint = e; }
        public double Length => StartPoint.Distance3D(EndPoint);
        public double Angle => StartPoint.GetAngle(EndPoint);
        public gPoint MidPoint => gPoint.GetMidPoint(StartPoint, EndPoint);
        public override gPoints GetPoints() => new gPoints { StartPoint, EndPoint };
        public override void Transformby(Matrix m) { StartPoint = m.Transform(StartPoint); EndPoint = m.Transform(EndPoint); }
        public override object Clone() { var c = (vdLine)base.Clone(); c.StartPoint = StartPoint.Clone(); c.EndPoint = EndPoint.Clone(); return c; }
    }
}

namespace VectorDraw.Professional.vdFigures // vdCircle
{
    public class vdCircle : vdFigure
    {
        public vdCircle() { }
        public vdCircle(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdCircle(vdDocument doc, gPoint center, double radius) : this(doc) { Center = center; Radius = radius; }
        public gPoint Center { get; set; } = new gPoint();
        public gPoint CenterPoint { get => Center; set => Center = value; }
        public double Radius { get; set; }
        // how the circle is filled (none when null)
        public vdHatchProperties HatchProperties { get; set; }
        public override gPoints GetPoints() { var r = new gPoints(); for (int i = 0; i < 4; i++) r.Add(Center.Polar(i * Math.PI / 2, Radius)); return r; }
        public override gPoint BasePoint { get => Center; set => Center = value; }
        public override void Transformby(Matrix m) { var e = m.Transform(Center.Polar(0, Radius)); Center = m.Transform(Center); Radius = Center.Distance3D(e); }
        public override object Clone() { var c = (vdCircle)base.Clone(); c.Center = Center.Clone(); return c; }
    }
}

namespace VectorDraw.Professional.vdFigures // vdArc
{
    public class vdArc : vdCircle
    {
        public vdArc() { }
        public vdArc(vdDocument doc) : base(doc) { }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public ArcTypeEnum Type { get; set; }
        gPoint _p1, _p2, _p3;
        public gPoint StartPoint { get => _p1 ?? getStartPoint; set { _p1 = value; FromThreePoints(); } }
        public gPoint SecondPoint { get => _p2; set { _p2 = value; FromThreePoints(); } }
        public gPoint EndPoint { get => _p3 ?? getEndPoint; set { _p3 = value; FromThreePoints(); } }
        // the circle through start, second and end point; the arc runs from start to end through the second point
        void FromThreePoints()
        {
            if (_p1 == null || _p2 == null || _p3 == null) return;
            double ax = _p1.x, ay = _p1.y, bx = _p2.x, by = _p2.y, cx = _p3.x, cy = _p3.y;
            double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
            if (Math.Abs(d) < 1e-12) return;
            double ux = ((ax * ax + ay * ay) * (by - cy) + (bx * bx + by * by) * (cy - ay) + (cx * cx + cy * cy) * (ay - by)) / d;
            double uy = ((ax * ax + ay * ay) * (cx - bx) + (bx * bx + by * by) * (ax - cx) + (cx * cx + cy * cy) * (bx - ax)) / d;
            Center = new gPoint(ux, uy, _p1.z); Radius = Center.Distance2D(_p1);
            double a1 = Center.GetAngle(_p1), a2 = Center.GetAngle(_p2), a3 = Center.GetAngle(_p3);
            bool ccw = GeoMath.NormalizeAngle(a2 - a1) < GeoMath.NormalizeAngle(a3 - a1);
            StartAngle = ccw ? a1 : a3; EndAngle = ccw ? a3 : a1;
        }
        gPoint getStartPoint => Center.Polar(StartAngle, Radius);
        gPoint getEndPoint => Center.Polar(EndAngle, Radius);
        public override gPoints GetPoints()
        {
            var r = new gPoints(); double sweep = GeoMath.NormalizeAngle(EndAngle - StartAngle); if (sweep == 0) sweep = 2 * Math.PI;
            for (int i = 0; i <= 8; i++) r.Add(Center.Polar(StartAngle + sweep * i / 8, Radius));
            return r;
        }
        public override void Transformby(Matrix m)
        {
            // the ends move with the transform; a mirror (negative determinant) swaps them to keep the arc counter-clockwise
            var s = m.Transform(getStartPoint); var e = m.Transform(getEndPoint);
            base.Transformby(m);
            double a1 = Center.GetAngle(s), a2 = Center.GetAngle(e);
            bool mirror = m.A00 * m.A11 - m.A01 * m.A10 < 0;
            StartAngle = mirror ? a2 : a1; EndAngle = mirror ? a1 : a2;
            if (_p1 != null) _p1 = m.Transform(_p1); if (_p2 != null) _p2 = m.Transform(_p2); if (_p3 != null) _p3 = m.Transform(_p3);
        }
    }
}

namespace VectorDraw.Professional.vdObjects // vdPoint
{
    public class vdPoint : vdFigure
    {
        public vdPoint() { }
        public vdPoint(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdPoint(vdDocument doc, gPoint p) : this(doc) { InsertionPoint = p; }
        public vdPoint(double x, double y, double z) { InsertionPoint = new gPoint(x, y, z); }
        public vdPoint(double x, double y) : this(x, y, 0) { }
        public new vdPoint Clone() => new vdPoint(x, y, z) { Document = Document, Layer = Layer };
        public static vdPoint operator +(vdPoint a, gPoint b) => new vdPoint(a.x + b.x, a.y + b.y, a.z + b.z);
        public static vdPoint operator -(vdPoint a, gPoint b) => new vdPoint(a.x - b.x, a.y - b.y, a.z - b.z);
        gPoint _p = new gPoint();
        public override gPoint InsertionPoint { get => _p; set => _p = value ?? new gPoint(); }
        public override gPoint BasePoint { get => _p; set => _p = value ?? new gPoint(); }
        public double x { get => _p.x; set => _p.x = value; }
        public double y { get => _p.y; set => _p.y = value; }
        public double z { get => _p.z; set => _p.z = value; }
        public static implicit operator gPoint(vdPoint p) => p?._p;
        public static implicit operator vdPoint(gPoint p) => p == null ? null : new vdPoint(p.x, p.y, p.z);
        public override gPoints GetPoints() => new gPoints { InsertionPoint };
        public override void Transformby(Matrix m) => InsertionPoint = m.Transform(InsertionPoint);
    }
}

namespace VectorDraw.Professional.vdObjects // vdMathUtility
{
    public static class vdMathUtility
    {
        public static gPoint Mul(gPoint p, double f) => p * f;
        // the point at the given distance from 'from' towards 'to'
        public static gPoint PointAtDistance(gPoint from, gPoint to, double dist) => from.Polar(from.GetAngle(to), dist);
    }

    public static class vdColors
    {
        public static vdColor White => new vdColor(System.Drawing.Color.White);
        public static vdColor Black => new vdColor(System.Drawing.Color.Black);
        public static vdColor Red => new vdColor(System.Drawing.Color.Red);
        public static vdColor Green => new vdColor(System.Drawing.Color.Green);
        public static vdColor Blue => new vdColor(System.Drawing.Color.Blue);
        public static vdColor Gray => new vdColor(System.Drawing.Color.Gray);
        public static vdColor LightGray => new vdColor(System.Drawing.Color.LightGray);
    }
}

namespace VectorDraw.Professional.vdFigures // vdText
{
    public class vdText : vdFigure
    {
        public vdText() { }
        public vdText(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdText(vdDocument doc, string text, gPoint p, double height) : this(doc) { TextString = text; InsertionPoint = p; Height = height; }
        public string TextString { get; set; } = "";
        public string TextValue { get => TextString; set => TextString = value; }
        gPoint _ins = new gPoint();
        public override gPoint InsertionPoint { get => _ins; set => _ins = value ?? new gPoint(); }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public string FontName { get => FontFile; set => FontFile = value; }
        public string FontFile { get; set; }
        // width and height of the text
        public gPoint TextSize => new gPoint(TextRect.Width, TextRect.Height);
        public TextAlignmentEnum Alignment
        {
            get => (TextAlignmentEnum)((VerJustify == VdConstVerJust.VdTextVerTop ? 0 : VerJustify == VdConstVerJust.VdTextVerCen ? 3 : 6) + (HorJustify == VdConstHorJust.VdTextHorCenter || HorJustify == VdConstHorJust.VdTextHorMiddle ? 1 : HorJustify == VdConstHorJust.VdTextHorRight ? 2 : 0));
            set { int v = (int)value; VerJustify = v / 3 == 0 ? VdConstVerJust.VdTextVerTop : v / 3 == 1 ? VdConstVerJust.VdTextVerCen : VdConstVerJust.VdTextVerBottom; HorJustify = v % 3 == 0 ? VdConstHorJust.VdTextHorLeft : v % 3 == 1 ? VdConstHorJust.VdTextHorCenter : VdConstHorJust.VdTextHorRight; }
        }
        // justified texts sit on their alignment point when one is given, others on the insertion point
        gPoint Anchor => AlignmentPoint != null && (HorJustify != VdConstHorJust.VdTextHorLeft || VerJustify != VdConstVerJust.VdTextVerBaseLine) ? AlignmentPoint : InsertionPoint;
        // extents of the unrotated text relative to its insertion point (P1 lower left, P2 upper right)
        public Box TextRect
        {
            get
            {
                double w = (TextString ?? "").Length * Height * 0.6, h = Height;
                double dx = HorJustify == VdConstHorJust.VdTextHorCenter || HorJustify == VdConstHorJust.VdTextHorMiddle ? -w / 2 : HorJustify == VdConstHorJust.VdTextHorRight ? -w : 0;
                double dy = VerJustify == VdConstVerJust.VdTextVerCen ? -h / 2 : VerJustify == VdConstVerJust.VdTextVerTop ? -h : 0;
                return new Box(new gPoint(dx, dy), new gPoint(dx + w, dy + h));
            }
        }
        public gPoint AlignmentPoint { get; set; }
        public double Height { get; set; } = 1.0;
        public vdTextstyle Style { get; set; }
        public VdConstHorJust HorJustify { get; set; } = VdConstHorJust.VdTextHorLeft;
        public VdConstVerJust VerJustify { get; set; } = VdConstVerJust.VdTextVerBaseLine;
        double _rot;
        public override double Rotation { get => _rot; set => _rot = value; }
        public override gPoint BasePoint { get => InsertionPoint; set => InsertionPoint = value; }
        // approximate extents: 0.6 * height per character, justified about the insertion point
        public override gPoints GetPoints()
        {
            var r = TextRect; var m = new Matrix(); m.RotateZMatrix(_rot); m.TranslateMatrix(Anchor);
            return new gPoints { m.Transform(r.Min), m.Transform(r.LowerRight), m.Transform(r.Max), m.Transform(r.UpperLeft) };
        }
        public override void Transformby(Matrix m)
        {
            var up = m.Transform(InsertionPoint.Polar(_rot + Math.PI / 2, Height)); InsertionPoint = m.Transform(InsertionPoint);
            if (AlignmentPoint != null) AlignmentPoint = m.Transform(AlignmentPoint);
            Height = InsertionPoint.Distance3D(up); _rot = GeoMath.NormalizeAngle(_rot + m.RotationZ);
        }
        public override object Clone() { var c = (vdText)base.Clone(); c.InsertionPoint = InsertionPoint.Clone(); c.AlignmentPoint = AlignmentPoint?.Clone(); return c; }
    }
}

namespace VectorDraw.Professional.vdObjects // vdHatch
{
    // how a figure is filled: the fill mode and its colour
    public class vdHatchProperties
    {
        public vdHatchProperties(VdFillMode fillMode) { FillMode = fillMode; }
        public VdFillMode FillMode { get; set; }
        public vdColor FillColor { get; set; }
    }

    public class vdHatch : vdFigure
    {
        public vdHatch() { }
        public vdHatch(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public List<gPoints> Boundaries { get; } = new List<gPoints>();
        public gPoints Routes { get; } = new gPoints();
        public double CreationUCSScaleFactor { get; set; } = 1.0;
        public VectorDraw.Professional.vdObjects.vdFigures.FillMode HatchFillMode { get; set; } = VectorDraw.Professional.vdObjects.vdFigures.FillMode.FillWithColor;
        public int ColorIndex { get => PenColor.ColorIndex; set => PenColor.ColorIndex = (short)value; }
        // takes the closed outlines (polylines, circles, rectangles) among the entities as the hatch boundaries
        public bool GenerateBoundaryFromEntities(vdEntities ents, Vector direction)
        {
            Boundaries.Clear();
            foreach (var f in ents)
            {
                if (f is vdHatch || f is vdText || f is vdLine) continue;
                var pts = f.GetPoints(); if (pts.Count < 3) continue;
                var b = pts.Clone(); b.makeClosed(); Boundaries.Add(b);
            }
            return Boundaries.Count > 0;
        }
        public override gPoints GetPoints() { var r = new gPoints(); foreach (var b in Boundaries) r.AddRange(b); return r; }
        public override void Transformby(Matrix m) { foreach (var b in Boundaries) b.Transform(m); Routes.Transform(m); }
    }
}
