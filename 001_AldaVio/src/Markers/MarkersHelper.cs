using System;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.PrimaryObjects;

namespace AldaVio.Markers
{
    /// <summary>
    /// Base for markers that add their entities into a block. IConvertible only supports the name
    /// string and the provider itself; every other conversion throws.
    /// </summary>
    public abstract class MarkerProviderBase : IConvertible
    {
        private vdDocument doc;
        public vdDocument TheDocument
        {
            get { return doc; }
            set { doc = value; }
        }

        private string _name;
        public string Name
        {
            // Falls back to the concrete type name when no name is set, or when it is set to null.
            get { return _name ?? GetType().Name; }
            set { _name = value; }
        }
        /// <summary>
        /// Draws at (orginX, orginY), adding the entities to block on layer.
        /// </summary>
        public abstract void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block);

        public MarkerProviderBase(vdDocument doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Used by providers whose document is assigned afterwards through TheDocument.
        /// </summary>
        protected MarkerProviderBase()
        {
        }

        public vdColor Color { get; set; }
        public int ColorIndex { get; set; }
        public vdColor LineColor { get; set; }
        public vdColor FillColor { get; set; }
        public double Rotation { get; set; }
        protected bool eventsStop;
        protected bool fromMarker;

        // the scale of a drawn marker: the size kept within [min, max]
        protected double generateRND(double min, double max, double size)
        {
            // For example, with min 12 and max 160: size 5 gives 12, 50 gives 50 and 300 gives
            // 160. If min > max, min is always returned. A NaN size comes back as NaN.
            return Math.Max(min, Math.Min(max, size));
        }

        // a closed outline through the points, in the marker's color
        protected vdPolyline PolyGone(double orginX, double orginY, double size, vdLayer layer, vdBlock block, System.Collections.Generic.List<gPoint> points)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            polyline.SetUnRegisterDocument(layer.Document);
            foreach (gPoint p in points)
                polyline.VertexList.Add(p);
            // Closed joins the last point back to the first, so the list needn't repeat it.
            polyline.Closed = true;
            // A null Color keeps the polyline's default color.
            if (Color != null)
                polyline.Color = Color.Clone() as vdColor;
            block.Entities.AddItem(polyline);
            return polyline;
        }

        // a triangle through the points, filled with the marker's color
        protected void TriangleMarker(double orginX, double orginY, double size, vdLayer layer, vdBlock block, System.Collections.Generic.List<gPoint> points)
        {
            // The outline goes into the block first. The hatch is then built from it, and both
            // stay in the block.
            vdPolyline polyline = PolyGone(orginX, orginY, size, layer, block, points);
            vdHatch hatch = new vdHatch { Layer = layer };
            if (Color != null)
                hatch.Color = Color.Clone() as vdColor;
            hatch.GenerateBoundaryFromEntities(new vdEntities { polyline }, new gVector(1, 0));
            block.Entities.AddItem(hatch);
        }

        public System.Drawing.Bitmap Image
        {
            // Always null; no preview bitmap is produced.
            get { return null; }
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Equality goes by Name alone. Two instances of one type are equal, and so are different
        /// types given the same Name.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as MarkerProviderBase;
            return other != null && this.Name == other.Name;
        }

        public TypeCode GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// All the numeric, char, bool and date conversions below throw InvalidCastException.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public byte ToByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public short ToInt16(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public int ToInt32(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public long ToInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public float ToSingle(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public double ToDouble(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public string ToString(IFormatProvider provider)
        {
            return this.Name;
        }

        /// <summary>
        /// A string gives Name. The provider's own type, or any type it derives from or implements,
        /// gives the provider itself. Anything else, including a null type, throws.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(string))
            {
                return this.Name;
            }
            if (conversionType != null && conversionType.IsInstanceOfType(this))
            {
                return this;
            }
            throw new InvalidCastException();
        }
    }
    /// <summary>
    /// The "no marker" choice: it adds nothing to the block.
    /// </summary>
    public class ArrowNone : MarkerProviderBase
    {
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
        }
    }
}
