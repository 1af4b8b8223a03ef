// Stand-in for Microsoft.Office.Interop.Visio (Visio is a host program that cannot be had here): an application with
// its active page, the page's shapes with their text and character formats, and the search for the shapes at a point.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Visio
{
    public enum VisSpatialRelationCodes { visSpatialContain = 1, visSpatialContainedIn = 2, visSpatialOverlap = 4, visSpatialTouching = 8 }
    public enum VisPaperSizes { visPaperSizeLetter = 1, visPaperSizeA4 = 9 }
    public enum VisFieldFormats { visFmtNumGenNoUnits = 32 }
    public enum VisCellIndices { visCharacterColor = 1, visCharacterStyle = 2, visCharacterSize = 7 }
    public enum VisCellVals { visPosNormal = 0, visBold = 1, visPosSuper = 1 }

    public class Application
    {
        public Page ActivePage { get; set; } = new Page();
    }

    public class Page
    {
        public Shapes Shapes { get; } = new Shapes();

        // the shapes whose box holds the point (within the tolerance) for visSpatialContainedIn
        public Selection SpatialSearch(double x, double y, short relation, double tolerance, short flags)
        {
            var found = new Selection();
            if (relation == (short)VisSpatialRelationCodes.visSpatialContainedIn)
                found.AddRange(Shapes.Where(s => Math.Abs(x - s.PinX) <= s.Width / 2 + tolerance && Math.Abs(y - s.PinY) <= s.Height / 2 + tolerance));
            return found;
        }
    }

    public class Selection : List<Shape> { }

    // the shapes of a page or group; ItemFromID[id] is the shape with that ID
    public class Shapes : List<Shape>
    {
        public Shapes() { ItemFromID = new ShapesByID(this); }
        public ShapesByID ItemFromID { get; }
    }

    public class ShapesByID
    {
        readonly Shapes _shapes;
        internal ShapesByID(Shapes shapes) { _shapes = shapes; }
        public Shape this[int id] => _shapes.First(s => s.ID == id);
    }

    public class Shape
    {
        public int ID { get; set; }
        public string Text { get; set; } = "";
        public double PinX { get; set; }
        public double PinY { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Shapes Shapes { get; } = new Shapes();
        public Characters Characters { get; } = new Characters();
    }

    // the characters of a shape's text from Begin to End, with their format cells
    public class Characters
    {
        readonly Dictionary<short, short> _props = new Dictionary<short, short>();
        public short Begin { get; set; }
        public short End { get; set; }
        public short get_CharProps(short cell) => _props.TryGetValue(cell, out short v) ? v : (short)0;
        public void set_CharProps(short cell, short value) => _props[cell] = value;
    }
}
