// Stand-in for VectorDraw: the document, its layouts, colors, dimension styles and property bags.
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
using VectorDraw.Render;

namespace VectorDraw.Professional.vdObjects
{
    public class vdColor : vdPrimary
    {
        static readonly System.Drawing.Color[] Aci = { System.Drawing.Color.Black, System.Drawing.Color.Red, System.Drawing.Color.Yellow, System.Drawing.Color.Lime, System.Drawing.Color.Cyan, System.Drawing.Color.Blue, System.Drawing.Color.Magenta, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.Color.LightGray };
        int _index = -1;
        System.Drawing.Color _color = System.Drawing.Color.White;
        public vdColor() { ByLayer = true; }
        public vdColor(System.Drawing.Color c) { SystemColor = c; }
        public vdColor(int r, int g, int b) : this(System.Drawing.Color.FromArgb(r, g, b)) { }
        // CAD color number: the palette index when set, else the RGB value packed as 0xRRGGBB
        public int ColorCAD => _index >= 0 ? _index : (_color.R << 16) | (_color.G << 8) | _color.B;
        public void SetColorCAD(int c) { if (c >= 0 && c <= 256) ColorIndex = (short)c; else SetRGB(c); }
        public enum ColorType { clrByLayer = 0, clrByBlock = 1, clrIndex = 2, clrRGB = 3 }
        public ColorType ColorMethod => ByLayer ? ColorType.clrByLayer : ByBlock ? ColorType.clrByBlock : _index >= 0 ? ColorType.clrIndex : ColorType.clrRGB;
        public void SetRGB(int r, int g, int b) => SystemColor = System.Drawing.Color.FromArgb(r, g, b);
        public void SetRGB(System.Drawing.Color c) => SystemColor = c;
        public void SetRGB(int rgb) => SystemColor = System.Drawing.Color.FromArgb((rgb >> 16) & 255, (rgb >> 8) & 255, rgb & 255);
        public bool ByLayer { get; set; }
        public bool ByBlock { get; set; }
        public short ColorIndex
        {
            get => (short)_index;
            set { _index = value; ByLayer = value == 256; ByBlock = value == 0; if (value > 0 && value < Aci.Length) _color = Aci[value]; }
        }
        public System.Drawing.Color SystemColor { get => _color; set { _color = value; _index = -1; ByLayer = ByBlock = false; } }
        public System.Drawing.Color GDIColor => _color;
        public (int Red, int Green, int Blue) color => (_color.R, _color.G, _color.B);
        public override object Clone() => new vdColor { _index = _index, _color = _color, ByLayer = ByLayer, ByBlock = ByBlock };
        public override string ToString() => ByLayer ? "ByLayer" : ByBlock ? "ByBlock" : _index >= 0 ? _index.ToString() : _color.Name;
    }

    // a list of figures (the entities of a layout, or a free list)
    public class vdFigures : vdCollections.vdEntities
    {
        public enum FillMode { None = 0, FillWithColor = 1, FillWithPattern = 2 }
        public enum ColorMethodType { byLayer = 0, byBlock = 1, byEntity = 2 }
        public vdFigures() { }
        public vdFigures(object owner) : base(owner) { }
    }

    public class vdXProperty
    {
        public string Name;
        public object PropValue;
        public string Tag => Name;
        public string GetValueAsString() => System.Convert.ToString(PropValue, System.Globalization.CultureInfo.InvariantCulture);
    }
    public class vdXProperties : List<vdXProperty>
    {
        public vdXProperty FindName(string name) => this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        public object GetValue(string name) => FindName(name)?.PropValue;
        public bool HasName(string name) => FindName(name) != null;
    }

    public class vdLayout : vdPrimary
    {
        public vdLayout(vdDocument doc, string name) { Document = doc; Name = name; Entities = new vdFigures(this); }
        public string Name { get; set; }
        public vdFigures Entities { get; }
        public vdLayers Layers => Document?.Layers;
        public double UnitScale { get; set; } = 1.0;
        public vdFigure AddItem(vdFigure f) { Entities.AddItem(f); return f; }
        public int Count => Entities.Count;
        public bool Deletion { get; set; } = true;
        public vdFigure this[int i] => Entities[i];
        public void ReconstructIndices() { }
        public bool DeleteItem(vdFigure f) => Entities.RemoveItem(f);
        public Box BoundingBox { get { var b = new Box(); foreach (var f in Entities) b.AddBox(f.BoundingBox); return b; } }
        // size of the drawn extents
        public double Width => BoundingBox.Width;
        public double Height => BoundingBox.Height;
        // view state: zoom factor and the point the view is centred on
        public double Zoom { get; set; } = 1.0;
        public gPoint ViewCenter { get; private set; } = new gPoint();
        public void ZoomScale(double f) => Zoom *= f;
        public void PositionCameraAt(gPoint p) => ViewCenter = p.Clone();
        public override string ToString() => Name;
    }

    public class vdDocument : vdPrimary
    {
        public vdDocument()
        {
            Layers = new vdLayers(this); Blocks = new vdBlocks(this); TextStyles = new vdTextstyles(this); LineTypes = new vdLineTypes(this);
            Model = new vdLayout(this, "Model"); ActiveLayOut = Model;
            ActiveLayer = Layers.Add("0"); ActiveTextStyle = TextStyles.Add("Standard");
            LineTypes.Add("ByLayer"); LineTypes.Add("ByBlock"); ActiveLineType = LineTypes.Add("Continuous");
            DimStyles = new vdDimStyles(this); DimStyles.Add("Standard");
            Document = this;
        }
        public string FileName { get; set; }
        public vdDocumentProperties Properties { get; } = new vdDocumentProperties();
        public vdDocumentView ActiveView { get; } = new vdDocumentView();
        public vdLayers Layers { get; }
        public vdBlocks Blocks { get; }
        public vdTextstyles TextStyles { get; }
        public vdLineTypes LineTypes { get; }
        public vdLayout Model { get; }
        public vdLayout ActiveLayOut { get; set; }
        public vdLayer ActiveLayer { get; set; }
        public vdTextstyle ActiveTextStyle { get; set; }
        public vdLineType ActiveLineType { get; set; }
        public vdSelection Selections { get; } = new vdSelection();
        public bool IsModified { get; set; }
        // how points are drawn: the style (0 a dot, 1 nothing, 2 a cross, 3 an x, …) and the size in drawing units
        public int PointStyleMode { get; set; }
        public double PointStyleSize { get; set; }
        // reads the drawing from a .vdml file written by SaveAs; false when there is no such file
        public bool Open(string fileName)
        {
            if (!System.IO.File.Exists(fileName)) return false;
            vdmlFile.Read(this, fileName); FileName = fileName; IsModified = false;
            return true;
        }
        // writes the drawing to a .vdml file and makes it the document's file; false when the file can't be written
        public bool SaveAs(string fileName)
        {
            try { vdmlFile.Write(this, fileName); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) { return false; }
            FileName = fileName; IsModified = false;
            return true;
        }
        public delegate void MouseDownEventHandler(System.Windows.Forms.MouseEventArgs e, ref bool cancel);
        // raised when a mouse button goes down on the control that shows the document; CCS_CursorPos is then where
        public event MouseDownEventHandler OnMouseDown;
        gPoint _cursor = new gPoint();
        public gPoint CCS_CursorPos() => _cursor.Clone();
        internal bool RaiseMouseDown(System.Windows.Forms.MouseEventArgs e, gPoint world) { _cursor = world; bool cancel = false; OnMouseDown?.Invoke(e, ref cancel); return cancel; }
        public bool IsClosed { get; private set; }
        // closes the drawing: it stays in memory and keeps what it holds
        public void Close() => IsClosed = true;
        public vdDimStyles DimStyles { get; private set; }
        // the document manages its own blocks: TheBlockManager.TheBlockList is its block table
        public vdDocument TheBlockManager => this;
        public vdBlocks TheBlockList => Blocks;
        public vdUnitManager umanager { get; } = new vdUnitManager();
        public List<vdPropertyDefinition> PropertyDefinitions { get; } = Enumerable.Range(0, 256).Select(i => new vdPropertyDefinition(i)).ToList();
        public vdApproximation ApproximationArcs { get; } = new vdApproximation();
        public Box GetExtents() => ActiveLayOut.BoundingBox;
        public string Name => System.IO.Path.GetFileName(FileName ?? "");
        public vdLinearUnits lunits { get; } = new vdLinearUnits();
        public wsUnitsType UnitsType { get; set; } = wsUnitsType.vdMillimeters;
        public vdXrefRefCollection vdXrefRefs { get; } = new vdXrefRefCollection();
        public bool FireReferenceChangeEvents { get; set; } = true;
        public vdDocumentWindow Window { get; } = new vdDocumentWindow();
        public vdRenderGlobalProperties GlobalRenderProperties { get; } = new vdRenderGlobalProperties();
        public vdUndoRedo UndoRedo { get; } = new vdUndoRedo();
        // the view extents of the active layout (no view is drawn)
        public Box ViewExtents { get; private set; } = new Box();
        public void ZoomExtents() => ViewExtents = GetExtents();
        // the prefix followed by the first number that no block uses yet
        public string GetUniqueBlockVectorDrawName(string prefix) { int i = 1; while (Blocks.FindName(prefix + i) != null) i++; return prefix + i; }
        // places the figure at (x, y, z) in the layout
        public void BlockInsert(vdFigure f, vdLayout layout, double x, double y, double z)
        {
            f.InsertionPoint = new gPoint(x, y, z);
            if (f.Document == null) f.Document = this;
            (layout ?? ActiveLayOut).Entities.AddItem(f);
        }
        // a text dump of the document: layers, blocks with their entities, then the model entities
        public string WriteAll()
        {
            var sb = new System.Text.StringBuilder();
            string Fig(vdFigure f) => f.GetType().Name + " " + f.Layer?.Name + " " + string.Join(" ", f.GetPoints().Select(p => p.ToString()));
            foreach (var l in Layers) sb.AppendLine("LAYER " + l.Name);
            foreach (var b in Blocks) { sb.AppendLine("BLOCK " + b.Name + " " + b.Origin); foreach (var f in b.Entities) sb.AppendLine("  " + Fig(f)); }
            foreach (var f in Model.Entities) sb.AppendLine(Fig(f));
            return sb.ToString();
        }
        // records the current state as an undo point
        public void SetUnRedoPoint() => UndoRedo.Points.Add(WriteAll());
        // rebuilds the display of the model's entities (nothing is drawn)
        public void RegenerateModel() { }
        public override void Dispose() { }
    }

    public class vdUnitManager
    {
        // world (drawing) units per user unit
        public double Scale { get; set; } = 1.0;
        public double ConverterWtoU(double w) => w / Scale;
    }

    // opens help pages relative to the help folder (no window is shown when none is set)
    public class vdDocumentWindow
    {
        public string HelpFolder { get; set; }
        public void ShowHelp(string page) { if (!string.IsNullOrEmpty(HelpFolder)) System.Diagnostics.Process.Start(System.IO.Path.Combine(HelpFolder, page)); }
    }

    // an external reference (drawing or pdf) attached to the document
    public class vdXrefRef
    {
        public string Name { get; set; }
        public string ID { get; set; } = Guid.NewGuid().ToString("N");
        public virtual bool PdfXref => false;
    }

    public class vdXref : vdXrefRef
    {
        public string AbsolutePath { get; set; }
        public vdDocument Xref { get; private set; }
        // reads the referenced file again: the reference holds a fresh document named after the file
        public void Reload() => Xref = new vdDocument { FileName = AbsolutePath };
        public void Unload() => Xref = null;
    }

    public class vdPdfEntity : vdXrefRef
    {
        public string FileName { get; set; }
        public override bool PdfXref => true;
    }

    // the ordered list of references; moves are by ID
    public class vdXrefRefCollection : List<vdXrefRef>
    {
        public vdXrefRef this[string name] => this.FirstOrDefault(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        public int FindIndex(string name) => FindIndex(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        public bool Contains(string name) => FindIndex(name) >= 0;
        int IndexOfId(string id) => FindIndex(r => r.ID == id);
        public void moveToBeg(string id) { int i = IndexOfId(id); if (i > 0) { var r = this[i]; RemoveAt(i); Insert(0, r); } }
        public void moveToEnd(string id) { int i = IndexOfId(id); if (i >= 0) { var r = this[i]; RemoveAt(i); Add(r); } }
        // puts reference a just before reference b
        public void moveTo(string a, string b) { int i = IndexOfId(a); if (i < 0) return; var r = this[i]; RemoveAt(i); int j = IndexOfId(b); Insert(j < 0 ? Count : j, r); }
    }

    public class vdLinearUnits
    {
        public int Precision { get; set; } = 4;
        public string FormatLength(double v) => v.ToString("F" + Precision, System.Globalization.CultureInfo.InvariantCulture);
    }

    public class vdUndoRedo
    {
        public bool Enabled { get; set; } = true;
        public int OpenRecords { get; private set; }
        public List<string> Points { get; } = new List<string>();
        public void StartUndoRecord() => OpenRecords++;
        public void EndUndoRecord() { if (OpenRecords > 0) OpenRecords--; }
    }

    public class vdPalette : List<vdColor>
    {
        public vdPalette() { for (int i = 0; i < 256; i++) { var c = new vdColor(); c.ColorIndex = (short)i; Add(c); } }
    }

    public class vdHandle
    {
        public vdHandle(ulong value) { Value = value; }
        public ulong Value { get; }
        public override string ToString() => Value.ToString("X");
        public static implicit operator string(vdHandle h) => h?.ToString();
    }

    public class vdApproximation { public int Mode { get; set; } }

    public class vdPropertyDefinition
    {
        public vdPropertyDefinition(int id) { Id = id; }
        public int Id { get; }
    }

    public class vdDimStyle : vdPrimary
    {
        public vdDimStyle(vdDocument doc, string name) { Document = doc; Name = name; }
        public string Name { get; set; }
        public double Dimscale { get; set; } = 1.0;
        public override string ToString() => Name;
    }
}
