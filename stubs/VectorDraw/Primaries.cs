// Stand-in for VectorDraw: the base objects (vdPrimary, vdFigure) and the table objects (layers, blocks, text styles, line types).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Geometry
{
    public class vdPrimary : IDisposable
    {
        vdDocument _doc;
        public vdDocument Document { get => _doc; set => _doc = value; }
        public object Owner { get; set; }
        public bool Deleted { get; set; }
        public vdXProperties XProperties { get; } = new vdXProperties();
        static ulong lastHandle;
        public vdHandle Handle { get; private set; } = new vdHandle(++lastHandle);
        public virtual void SetUnRegisterDocument(vdDocument doc) { _doc = doc; }
        public virtual void setDocumentDefaults() { }
        public virtual void Update() { }
        public virtual void Invalidate() { }
        public virtual object Clone() { var c = (vdPrimary)MemberwiseClone(); c.Handle = new vdHandle(++lastHandle); return c; }
        public virtual void Dispose() { }
        public string UnRegisterName { get; private set; }
        public void SetUnRegisterName(object name) => UnRegisterName = name?.ToString();
        public vdFXADictionary ExtensionDictionary { get; } = new vdFXADictionary();
    }
}

namespace VectorDraw.Professional.vdPrimaries
{
    public class vdFigure : vdPrimary
    {
        public enum VisibilityEnum { Visible = 0, Invisible = 1 }
        vdColor _pen = new vdColor();
        public vdLayer Layer { get; set; }
        public vdLayer layer { get => Layer; set => Layer = value; }
        public vdColor PenColor { get => _pen; set => _pen = value ?? new vdColor(); }
        public vdColor Color { get => PenColor; set => PenColor = value; }
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_BYLAYER;
        public VisibilityEnum visibility { get; set; }
        public double Alpha { get; set; } = 1.0;
        public object EntityData { get; set; }
        public string ToolTip { get; set; }
        public string Label { get; set; }
        public bool Closed { get; set; }
        public VdConstTextAlignment Alignment { get; set; }
        public double TextHeight { get; set; }

        public double PenWidth { get; set; }
        public double ConstantWidth { get; set; }
        public VdConstLnType PenStyle { get; set; }
        public VdConstOrient Orientation { get; set; }
        public gPoint Normal { get; set; } = new gPoint(0, 0, 1);
        public bool DeleteOnRegen { get; set; }
        public int LayerIndex { get; set; }
        public vdColor EntityColor => PenColor;
        public colorMethodType colorMethod { get => ColorMethod == vdObjects.vdFigures.ColorMethodType.byEntity ? colorMethodType.byEntity : colorMethodType.byLayer; set => ColorMethod = value == colorMethodType.byEntity ? vdObjects.vdFigures.ColorMethodType.byEntity : vdObjects.vdFigures.ColorMethodType.byLayer; }
        public vdObjects.vdFigures.ColorMethodType ColorMethod { get; set; } = vdObjects.vdFigures.ColorMethodType.byLayer;
        public int PaletteColor { get => PenColor.ColorIndex; set => PenColor.ColorIndex = (short)value; }
        public void SetColor(vdColor c) { PenColor = c == null ? new vdColor() : (vdColor)c.Clone(); ColorMethod = vdObjects.vdFigures.ColorMethodType.byEntity; }
        public string LayerName { get => Layer?.Name; set => Layer = value == null ? null : Document?.Layers.Add(value) ?? new vdLayer(null, value); }
        public vdDocument OwnerGraphics => Document;
        public vdDocument HostDrawing => Document;
        public vdLayer ActionLayer => Layer ?? Document?.ActiveLayer;
        public void ModifiedGraphics() => Update();
        public gPoints Points => GetPoints();
        public bool is_Text => this is vdText;
        public bool TransparentColor { get; set; }
        public vdFigureOperations advancedProperties => new vdFigureOperations(this);
        public bool WorkInUCS { get; set; }
        public bool IsDirty { get; private set; }
        public void SetDocumentDirty() { IsDirty = true; if (Document != null) Document.IsModified = true; }
        public void RegisterDocument(vdDocument doc) { Document = doc; }
        public List<vdFigures.vdAttrib> AttributeList { get; } = new List<vdFigures.vdAttrib>();
        // removes the figure from its owner (block or layout) and marks it deleted
        public void Erase() { Deleted = true; (Owner as vdBlock)?.Entities.RemoveItem(this); (Owner as vdLayout)?.Entities.RemoveItem(this); }
        // the program's own objects that go with the figure; the first is the one that made it
        public vdFXADictionary.vdFXAVariableAttribute[] ObjectVariableAttributes { get; } = { new vdFXADictionary.vdFXAVariableAttribute() };
        // sets one value of the extended data (the X properties) of the figure
        public void SetXData(string name, object value)
        {
            var p = XProperties.FindName(name);
            if (p == null) XProperties.Add(p = new vdXProperty { Name = name });
            p.PropValue = value;
        }
        // takes the named values of a style into the X properties; existing ones are replaced only when 'overwrite' is set
        public void ApplyStyle(vdXProperties style, bool overwrite)
        {
            foreach (var p in style) if (overwrite || XProperties.FindName(p.Name) == null) SetXData(p.Name, p.PropValue);
        }
        // takes the layer, pen (colour, line type, line weight) and X properties of the other figure, not its geometry;
        // values this figure already has are replaced only when 'overwrite' is set
        public void ApplyProperties(vdFigure from, bool overwrite)
        {
            if (from == null) return;
            if (overwrite || Layer == null) Layer = from.Layer;
            if (overwrite || LineType == null) LineType = from.LineType;
            if (overwrite) { PenColor = (vdColor)from.PenColor.Clone(); ColorMethod = from.ColorMethod; LineWeight = from.LineWeight; }
            ApplyStyle(from.XProperties, overwrite);
        }
        public void Delete() => Erase();
        public vdModelingPlane ModelingPlan { get; } = new vdModelingPlane();
        public void Offset2D(double dx, double dy, double dz) { var m = new Matrix(); m.TranslateMatrix(dx, dy, dz); Transformby(m); }
        public static gPoint MinOfPolyline(vdFigure f) => f?.BoundingBox.Min.Clone();
        public static gPoint MaxOfPolyline(vdFigure f) => f?.BoundingBox.Max.Clone();
        public string StrongName { get; set; }
        public string DimStyle { get; set; } = "Standard";
        public object Value(string group, string name) => XProperties.GetValue(group + "." + name) ?? XProperties.GetValue(name);
        // the figure's extended data: its X properties
        public vdXProperties XData => XProperties;
        public virtual gPoint InsertionPoint { get => BasePoint; set => BasePoint = value; }
        // applies the placement of the block (its rotation about the origin, then a move to its base point)
        public void applyTransformBy(vdBlock block)
        {
            if (block == null) return;
            var m = new Matrix(); m.RotateZMatrix(block.Rotation); m.TranslateMatrix(block.Origin);
            if (!m.IsIdentity) Transformby(m);
        }
        public virtual gPoints GetPoints() => new gPoints();
        public gPoints getVerticesWithoutExtrusion() => GetPoints();
        public virtual Box BoundingBox { get { var b = new Box(); foreach (var p in GetPoints()) b.AddPoint(p); return b; } }
        // applies a transform to the defining geometry of the figure
        public virtual void Transformby(Matrix m) { }
        public void Move(gPoint from, gPoint to) { var m = new Matrix(); m.TranslateMatrix(to.x - from.x, to.y - from.y, to.z - from.z); Transformby(m); }
        public void Rotate(gPoint center, double angle) { var m = new Matrix(); m.TranslateMatrix(-center.x, -center.y, 0); m.RotateZMatrix(angle); m.TranslateMatrix(center.x, center.y, 0); Transformby(m); }
        public void Scale(gPoint center, double f) { var m = new Matrix(); m.TranslateMatrix(-center.x, -center.y, -center.z); m.ScaleMatrix(f, f, f); m.TranslateMatrix(center.x, center.y, center.z); Transformby(m); }
        // mirrors the figure about the line p1-p2
        public void Mirror(gPoint p1, gPoint p2, bool keepText)
        {
            double a = Math.Atan2(p2.y - p1.y, p2.x - p1.x);
            var m = new Matrix(); m.TranslateMatrix(-p1.x, -p1.y, 0); m.RotateZMatrix(-a); m.ScaleMatrix(1, -1, 1); m.RotateZMatrix(a); m.TranslateMatrix(p1.x, p1.y, 0);
            Transformby(m);
        }
        double _rot;
        // the base point is the first defining point; setting it moves the figure, setting the rotation turns it about that point
        public virtual gPoint BasePoint { get { var pts = GetPoints(); return pts.Count > 0 ? pts[0] : new gPoint(); } set { Move(BasePoint, value); } }
        public virtual double Rotation { get => _rot; set { Rotate(BasePoint, value - _rot); _rot = value; } }
        public override void setDocumentDefaults()
        {
            var d = Document; if (d == null) return;
            if (Layer == null) Layer = d.ActiveLayer;
            if (LineType == null) LineType = d.ActiveLineType;
            if (_pen == null) _pen = new vdColor();
        }
    }

    public class vdLayer : vdPrimary
    {
        public vdLayer() { }
        public vdLayer(vdDocument doc) { Document = doc; }
        public vdLayer(vdDocument doc, string name) { Document = doc; Name = name; }
        public vdLayer(string name) { Name = name; }
        public bool IsOn { get; set; } = true;
        public int ColorIndex { get => PenColor.ColorIndex; set => PenColor.ColorIndex = (short)value; }
        public string Name { get; set; }
        public vdColor PenColor { get; set; } = new vdColor(System.Drawing.Color.White);
        public vdColor Color { get => PenColor; set => PenColor = value; }
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_DEFAULT;
        public VdConstLineWeight Lineweight { get => LineWeight; set => LineWeight = value; }
        // puts the figure on this layer and into the document's active layout
        public void AddItem(vdFigure f) => AddItemTail(f);
        // puts the figure on this layer and last into the document's active layout (moving it there when it is in already)
        public void AddItemTail(vdFigure f) { f.Layer = this; if (f.Document == null) f.Document = Document; Document?.ActiveLayOut.Entities.RemoveItem(f); Document?.ActiveLayOut.Entities.AddItem(f); }
        public override string ToString() => Name;
    }

    public class vdLineType : vdPrimary
    {
        public vdLineType() { }
        public vdLineType(vdDocument doc, string name) { Document = doc; Name = name; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LineTypeName => Name;
        // dash pattern: x is the length of a dash (positive) or gap (negative)
        public gPoint[] Pattern { get; set; }
        // the pattern as dash segments (negative lengths are gaps)
        public List<vdLinetypeSegment> Segments => (Pattern ?? new gPoint[0]).Select(p => new vdLinetypeSegment { DashLen = p.x }).ToList();
        // reads the pattern of the named line type from a .lin file ("*NAME,description" then "A,len,len,...")
        public bool LoadPattern(string name, string file)
        {
            if (!System.IO.File.Exists(file)) file = System.IO.Path.ChangeExtension(file, ".lin");
            if (!System.IO.File.Exists(file)) return false;
            var lines = System.IO.File.ReadAllLines(file);
            for (int i = 0; i < lines.Length - 1; i++)
            {
                if (!lines[i].StartsWith("*" + name + ",", StringComparison.OrdinalIgnoreCase) && !string.Equals(lines[i].Trim(), "*" + name, StringComparison.OrdinalIgnoreCase)) continue;
                var parts = lines[i + 1].Split(',');
                var pts = new List<gPoint>();
                for (int k = 1; k < parts.Length; k++)
                    if (double.TryParse(parts[k].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double v)) pts.Add(new gPoint(v, 0));
                Pattern = pts.ToArray(); return true;
            }
            return false;
        }
        public override string ToString() => Name;
    }

    public class vdLinetypeSegment { public double DashLen { get; set; } }

    public class vdTextstyle : vdPrimary
    {
        public vdTextstyle() { }
        public vdTextstyle(vdDocument doc, string name) { Document = doc; Name = name; }
        public string Name { get; set; }
        public string FontFile { get; set; } = "Arial";
        public double Height { get; set; }
        public override string ToString() => Name;
    }

    public class vdFigureOperations
    {
        readonly vdFigure _f;
        public vdFigureOperations(vdFigure f) { _f = f; }
        public void Mirror(gPoint p1, gPoint p2) => _f.Mirror(p1, p2, false);
    }

    public class vdModelingPlane
    {
        public gPoint Normal { get; set; } = new gPoint(0, 0, 1);
        // 1 when the given normal points to the same side as the plane normal, else 0
        public int AutomaticPlaneOCS_WCS(gPoint n) => n == null || n.x * Normal.x + n.y * Normal.y + n.z * Normal.z >= 0 ? 1 : 0;
    }

    public class vdDataBag
    {
        public double RotationAngle { get; set; }
    }

    public class vdBlock : vdFigure
    {
        vdEntities _ents;
        public vdBlock() { _ents = new vdEntities(this); }
        public vdBlock(vdDocument doc) : this() { Document = doc; }
        public vdBlock(vdDocument doc, string name) : this(doc) { Name = name; }
        public vdBlock(vdDocument doc, string name, bool a, bool b) : this(doc, name) { }
        public string Name { get; set; }
        public gPoint Origin { get; set; } = new gPoint();
        public vdEntities Entities { get => _ents; set => _ents = value ?? new vdEntities(this); }
        public vdEntities entities => Entities;
        public vdEntities Selections => Entities;
        public vdDataBag DataBag { get; } = new vdDataBag();
        public vdDocument OwnerDocument => Document;
        public int ColorIndex { get => PenColor.ColorIndex; set => PenColor.ColorIndex = (short)value; }
        public vdFigure AddItem(vdFigure f) { Entities.AddItem(f); return f; }
        public vdFigure AddEntity(vdFigure f) => AddItem(f);
        public override gPoints GetPoints() { var r = new gPoints(); foreach (var f in Entities) r.AddRange(f.GetPoints()); return r; }
        public override Box BoundingBox { get { var b = new Box(); foreach (var f in Entities) b.AddBox(f.BoundingBox); return b; } }
        public override void Transformby(Matrix m) { foreach (var f in Entities) f.Transformby(m); }
        public override gPoint BasePoint { get => Origin; set => Origin = value; }
        public override string ToString() => Name;
    }
}
