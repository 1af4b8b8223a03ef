// Stand-in for VectorDraw: the composite entities (polylines, inserts of blocks, attributes and attribute definitions).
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

namespace VectorDraw.Professional.vdFigures // vdPolyline
{
    public class vdPolyline : vdFigure
    {
        Vertexes _v = new Vertexes();
        public vdPolyline() { }
        public vdPolyline(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdPolyline(vdDocument doc, Vertexes v) : this(doc) { VertexList = v; }
        public vdPolyline(bool closed) { Closed = closed; }
        public vdApproximation ApproximationArcs { get; } = new vdApproximation();
        public void AddVertex(double x, double y, double z) => _v.Add(x, y, z);
        public void AddVertex(params gPoint[] points) { foreach (var p in points) _v.Add(p); }
        public void UpdateVertex(int index, double x) { if (index >= 0 && index < _v.Count) _v[index].x = x; }
        public void Close() => Closed = true;
        // the outline of the polyline as an independent copy
        public vdPolylineBoundary Boundary(int index) => new vdPolylineBoundary(this);
        public override gPoint InsertionPoint { get => StartPoint; set => BasePoint = value; }
        public Vertexes VertexList { get => _v; set => _v = value ?? new Vertexes(); }
        public Vertexes Vertexes { get => VertexList; set => VertexList = value; }
        public gPoint StartPoint { get => _v.Count > 0 ? _v[0] : null; set { if (_v.Count == 0) _v.Add(value); else _v[0] = new Vertex(value); } }
        public gPoint EndPoint { get => _v.Count > 0 ? _v[_v.Count - 1] : null; set { if (_v.Count < 2) _v.Add(value); else _v[_v.Count - 1] = new Vertex(value); } }
        /// <summary>
        /// Length adds the straight distance between neighbouring vertices and ignores Bulge, so
        /// arc segments count as chords in this stub, unlike VectorDraw, whose polyline length
        /// follows the arcs.
        /// </summary>
        public double Length() { double l = 0; for (int i = 1; i < _v.Count; i++) l += _v[i - 1].Distance3D(_v[i]); if (Closed && _v.Count > 1) l += _v[_v.Count - 1].Distance3D(_v[0]); return l; }
        public override gPoints GetPoints() => _v.GetPoints();
        public override gPoint BasePoint { get => _v.Count > 0 ? new gPoint(_v[0]) : new gPoint(); set => Move(BasePoint, value); }
        public override void Transformby(Matrix m) { foreach (var v in _v) m.TransformPt(v); }
        public override object Clone() { var c = (vdPolyline)base.Clone(); c._v = new Vertexes(_v.Select(v => (gPoint)new Vertex(v.x, v.y, v.z, v.Bulge))); return c; }
    }
}

namespace VectorDraw.Professional.vdPrimaries
{
    // a copy of a polyline's outline; Boundary gives its current shape as a polyline
    public class vdPolylineBoundary : vdPolyline
    {
        public vdPolylineBoundary(vdPolyline p) { Copy(p, this); }
        public new Outline Boundary { get { var o = new Outline(); Copy(this, o); return o; } }
        static void Copy(vdPolyline from, vdPolyline to) { to.Document = from.Document; to.Layer = from.Layer; to.Closed = from.Closed; foreach (var v in from.VertexList) to.VertexList.Add(new Vertex(v.x, v.y, v.z, v.Bulge)); }
        public class Outline : vdPolyline { public new vdPolyline Clone() => (vdPolyline)base.Clone(); }
    }
}

namespace VectorDraw.Professional.vdFigures
{
    public class vdAttribDef : vdText
    {
        public vdAttribDef() { }
        public vdAttribDef(vdDocument doc) : base(doc) { }
        public string TagString { get; set; }
        public string PromptString { get; set; }
        public string ValueString { get => TextString; set => TextString = value; }
    }

    public class vdAttrib : vdText
    {
        public vdAttrib() { }
        public vdAttrib(vdDocument doc) : base(doc) { }
        public string TagString { get; set; }
        public string ValueString { get => TextString; set => TextString = value; }
    }

    public class vdInsert : vdFigure
    {
        public vdInsert() { }
        public vdInsert(vdDocument doc) { SetUnRegisterDocument(doc); setDocumentDefaults(); }
        public vdInsert(vdLayout layout) : this(layout?.Document) { }
        // an insert of a block made from the given figures, at (x, y)
        public vdInsert(vdDocument doc, double x, double y, params vdFigure[] figures) : this(doc)
        {
            InsertionPoint = new gPoint(x, y);
            Block = new vdBlock(doc, "*U" + Guid.NewGuid().ToString("N"));
            foreach (var f in figures.Distinct()) Block.Entities.AddItem((vdFigure)f.Clone());
        }
        public enum Modes { None = 0, Scale = 1 }
        public class InsertMode { public Modes ActiveMode { get; set; } }
        public InsertMode Mode { get; } = new InsertMode();
        public double XScale { get => Xscale; set => Xscale = value; }
        public double Width { get; set; }
        public vdBlock Block { get; set; }
        public string Name => Block?.Name;
        // setting the name points the insert at the document's block of that name
        public string BlockName { get => Block?.Name; set => Block = Document?.Blocks.FindName(value) ?? Block; }
        public vdBlock PointedBlock => Block;
        public gPoint Position { get => InsertionPoint; set => InsertionPoint = value; }
        public double ScaleX { get => Xscale; set => Xscale = value; }
        public double ScaleY { get => Yscale; set => Yscale = value; }
        public int AttribsCount => Attributes.Count;
        public vdAttrib AttributeEntity(int i) => i >= 0 && i < Attributes.Count ? Attributes[i] : null;
        public void UpdateEntities() { if (Block != null && Attributes.Count == 0) CreateDefaultAttributes(); }
        public vdDocument OwnerDocument => Document;
        public int ColorIndex { get => PenColor.ColorIndex; set => PenColor.ColorIndex = (short)value; }
        // the x axis of the insert; setting its angle (degrees) turns the insert
        public gPoint XAxis => new Axis(this);
        class Axis : gPoint
        {
            readonly vdInsert _ins;
            public Axis(vdInsert ins) : base(Math.Cos(ins._rot), Math.Sin(ins._rot)) { _ins = ins; }
            public override double Angle { get => base.Angle; set { base.Angle = value; _ins._rot = value * Math.PI / 180.0; } }
        }
        public gPoint ScaleFactor { get => new gPoint(Xscale, Yscale, Zscale); set { Xscale = value.x; Yscale = value.y; Zscale = value.z; } }
        gPoint _ins = new gPoint();
        [System.ComponentModel.Category("Geometry")]
        public override gPoint InsertionPoint { get => _ins; set => _ins = value ?? new gPoint(); }
        [System.ComponentModel.Category("Geometry")]
        public double Xscale { get; set; } = 1.0;
        [System.ComponentModel.Category("Geometry")]
        public double Yscale { get; set; } = 1.0;
        [System.ComponentModel.Category("Geometry")]
        public double Zscale { get; set; } = 1.0;
        double _rot;
        [System.ComponentModel.Category("Geometry")]
        public override double Rotation { get => _rot; set => _rot = value; }
        public override gPoint BasePoint { get => InsertionPoint; set => InsertionPoint = value; }
        List<vdAttrib> _attrs = new List<vdAttrib>();
        public List<vdAttrib> Attributes => _attrs;
        public override object Clone() { var c = (vdInsert)base.Clone(); c._ins = _ins.Clone(); c._attrs = _attrs.Select(a => (vdAttrib)a.Clone()).ToList(); return c; }
        // block space to drawing space: minus the block origin, scale, rotate, then move to the insertion point
        public Matrix ECSMatrix
        {
            get
            {
                var m = new Matrix(); var o = Block?.Origin ?? new gPoint();
                m.TranslateMatrix(-o.x, -o.y, -o.z); m.ScaleMatrix(Xscale, Yscale, Zscale); m.RotateZMatrix(_rot); m.TranslateMatrix(InsertionPoint);
                return m;
            }
        }
        // makes one attribute for each attribute definition of the block, placed like the block
        public void CreateDefaultAttributes()
        {
            Attributes.Clear(); if (Block == null) return;
            var m = ECSMatrix;
            foreach (var d in Block.Entities.OfType<vdAttribDef>())
            {
                var a = new vdAttrib(Document) { TagString = d.TagString, TextString = d.TextString, InsertionPoint = d.InsertionPoint.Clone(), AlignmentPoint = d.AlignmentPoint?.Clone(), Height = d.Height, Style = d.Style, HorJustify = d.HorJustify, VerJustify = d.VerJustify, Layer = d.Layer, visibility = d.visibility };
                a.Rotation = d.Rotation; a.Transformby(m); a.Owner = this; Attributes.Add(a);
            }
        }
        public vdEntities Explode()
        {
            var r = new vdEntities(); if (Block == null) return r; var m = ECSMatrix;
            foreach (var f in Block.Entities) { if (f is vdAttribDef) continue; var c = (vdFigure)f.Clone(); c.Transformby(m); r.AddItem(c); }
            foreach (var a in Attributes) r.AddItem((vdFigure)a.Clone());
            return r;
        }
        public override gPoints GetPoints() { var r = new gPoints(); if (Block != null) { var m = ECSMatrix; foreach (var p in Block.GetPoints()) r.Add(m.Transform(p)); } if (r.Count == 0) r.Add(InsertionPoint); return r; }
        public override void Transformby(Matrix m)
        {
            var x = m.Transform(InsertionPoint.Polar(_rot, 1)); InsertionPoint = m.Transform(InsertionPoint);
            double f = InsertionPoint.Distance3D(x); Xscale *= f; Yscale *= f; Zscale *= f; _rot = InsertionPoint.GetAngle(x);
            foreach (var a in Attributes) a.Transformby(m);
        }
    }
}

namespace VectorDraw.Professional.Geometry
{
    public class vdPrimaryPolyline : vdPolyline
    {
        public vdPrimaryPolyline() { }
        public vdPrimaryPolyline(vdDocument doc) : base(doc) { }
        PolyType _type;
        public PolyType Type { get => _type; set { _type = value; if (value == PolyType.vdClose) Closed = true; } }
        public bool IsSelectable { get; private set; } = true;
        public void setIsSelectable(bool v) => IsSelectable = v;
        public bool UnRegisterDoubleClick { get; private set; }
        public void setUnRegisterDoubleClick(bool v) => UnRegisterDoubleClick = v;
        public object DisplayPropertyInfo { get; private set; }
        public void setDisplayPropertyInfo(object info) => DisplayPropertyInfo = info;
    }

    public class vdPrimaryText : vdText
    {
        public vdPrimaryText() { }
        public vdPrimaryText(vdDocument doc) : base(doc) { }
        public gPoint Position { get => InsertionPoint; set => InsertionPoint = value; }
        public double TextAngle { get => Rotation; set => Rotation = value; }
        public new VdConstVerJust Alignment { get => VerJustify; set => VerJustify = value; }
        // scale of the text (drawing units per text unit)
        public double Span { get; set; } = 1.0;
        public bool UnRegisterDoubleClick { get; private set; }
        public void setUnRegisterDoubleClick(bool v) => UnRegisterDoubleClick = v;
        public Dictionary<vdPropertyDefinition, object> PropertyValues { get; } = new Dictionary<vdPropertyDefinition, object>();
        public void setPropertyValue(vdPropertyDefinition def, object value) => PropertyValues[def] = value;
        public Box getBoundingBox() => BoundingBox;
        // vertical distance from the base line to the middle of a text of the given elevation
        public double VerticalOffset(double elevation) => elevation / 2.0;
    }
}

namespace VectorDraw.Professional.dbObjects
{
    public enum TextAlignmentType { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class dbLine : vdLine
    {
        public dbLine(vdDocument doc) : base(doc) { }
        public VdConstLineWeight Lineweight { get => LineWeight; set => LineWeight = value; }
    }

    public class dbText : vdText
    {
        public dbText(vdDocument doc) : base(doc) { }
        public string Text { get => TextString; set => TextString = value; }
        public double TextHeight { get => Height; set => Height = value; }
        public double TextSkew { get; set; }
        public VdConstLineWeight Lineweight { get => LineWeight; set => LineWeight = value; }
        public new TextAlignmentType Alignment { get => (TextAlignmentType)(int)base.Alignment; set => base.Alignment = (TextAlignmentEnum)(int)value; }
    }

    public class dbTextStyle : vdTextstyle { }
    public class dbLineStyle : vdLineType { }
}
