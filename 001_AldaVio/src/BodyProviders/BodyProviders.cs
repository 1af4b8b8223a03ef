using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;

namespace AldaVio.BodyProviders {
    public abstract partial class BodyProviderBase : System.IConvertible {
        #region Variables

        private vdDocument m_doc;
        private BodyList m_parent;
        private ExtendedPropertyBase m_exProps;
        private string m_name;
        private int m_oldShapeNumber;
        private int m_PreviewInputCount;
        private int m_PreviewOuputCount;
        private bool m_CanTearLeft;
        private bool m_CanTearRight;
        private bool m_CanTearTop;
        private bool m_CanTearBottom;

        #endregion

        /// <summary>
        /// Bodies made with the protected constructor have no document until TheDocument is set, as
        /// BodyList.Reset does.
        /// </summary>
        public BodyProviderBase(vdDocument doc) => m_doc = doc;

        protected BodyProviderBase()
        {
        }

        #region Properties

        public vdDocument TheDocument { get => m_doc; set => m_doc = value; }
        public VectorDraw.Professional.vdPrimaries.vdBlock Block { get; set; }
        // the drawing the body is drawn in
        protected AldaVio.Canvas.DrawingCanvas current => new AldaVio.Canvas.DrawingCanvas { ActiveDocument = m_doc };
        public BodyList Parent { get => m_parent; set => m_parent = value; }
        public ExtendedPropertyBase ExtendedProperties { get => m_exProps; set => m_exProps = value; }

        #endregion

        #region Methods

        public virtual void Draw(BodyProviderConfig settings)
        {
        }

        public virtual void AfterDrawAll(BodyProviderConfig settings)
        {
        }

        // one arc of an old-style DA shape in the body's block: around (0,0), radius Size1A + addTo, from startAng over deltaAng
        protected void processDAsOldShape(Color_SizeConfig CS, double startAng, double deltaAng, double addTo)
        {
            VectorDraw.Professional.vdFigures.vdArc arc = new VectorDraw.Professional.vdFigures.vdArc(m_doc);
            arc.Center = new gPoint(0.0, 0.0);
            arc.Radius = CS.Size1A + addTo;
            arc.StartAngle = startAng;
            arc.EndAngle = startAng + deltaAng;
            // With no Block, the arc is built but not added anywhere.
            Block?.Entities.AddItem(arc);
        }

        /// <summary>
        /// Without a set name the class name is used, so Sort, FindName and Equals see names such
        /// as "BodyDA1".
        /// </summary>
        public string Name { get => m_name ?? GetType().Name; set => m_name = value; }
        public int OldShapeNumber { get => m_oldShapeNumber; set => m_oldShapeNumber = value; }
        public int PreviewInputCount { get => m_PreviewInputCount; set => m_PreviewInputCount = value; }
        public int PreviewOuputCount { get => m_PreviewOuputCount; set => m_PreviewOuputCount = value; }

        public Bitmap GetImage(int sizeX, int sizeY, DisplayPropertyInfoEx pi)
        {
            return null;
        }

        public bool CanTearLeft { get => m_CanTearLeft; set => m_CanTearLeft = value; }

        public bool CanTearRight { get => m_CanTearRight; set => m_CanTearRight = value; }

        public bool CanTearTop { get => m_CanTearTop; set => m_CanTearTop = value; }

        public bool CanTearBottom { get => m_CanTearBottom; set => m_CanTearBottom = value; }

        #endregion

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            // Equality is by name only. A body equals any object whose ToString gives the same
            // text, including a plain string.
            return obj != null && this.ToString() == obj.ToString();
        }

        #region IConvertible Member

        /// <summary>
        /// Of the IConvertible members, only the string conversions carry data, namely the name.
        /// ToBoolean is always true, the numeric conversions return zero, and ToType returns null.
        /// </summary>
        public System.TypeCode GetTypeCode()
        {
            return System.TypeCode.Object;
        }

        public bool ToBoolean(System.IFormatProvider provider)
        {
            return true;
        }

        public char ToChar(System.IFormatProvider provider)
        {
            return new char();
        }

        public sbyte ToSByte(System.IFormatProvider provider)
        {
            return new sbyte();
        }

        public byte ToByte(System.IFormatProvider provider)
        {
            return new byte();
        }

        public short ToInt16(System.IFormatProvider provider)
        {
            return 0;
        }

        public ushort ToUInt16(System.IFormatProvider provider)
        {
            return 0;
        }

        public int ToInt32(System.IFormatProvider provider)
        {
            return 0;
        }

        public uint ToUInt32(System.IFormatProvider provider)
        {
            return 0;
        }

        public long ToInt64(System.IFormatProvider provider)
        {
            return 0;
        }

        public ulong ToUInt64(System.IFormatProvider provider)
        {
            return 0;
        }

        public float ToSingle(System.IFormatProvider provider)
        {
            return 0;
        }

        public double ToDouble(System.IFormatProvider provider)
        {
            return 0;
        }

        public decimal ToDecimal(System.IFormatProvider provider)
        {
            return new decimal();
        }

        public System.DateTime ToDateTime(System.IFormatProvider provider)
        {
            return new System.DateTime();
        }

        public string ToString(System.IFormatProvider provider)
        {
            return Name;
        }

        public object ToType(System.Type conversionType, System.IFormatProvider provider)
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Draw adds nothing to any block.
    /// </summary>
    public class BodyNone : BodyProviderBase
    {
        public BodyNone(vdDocument doc) : base(doc)
        {
        }

        #region Methods

        public override void Draw(BodyProviderConfig settings)
        {
        }

        #endregion
    }

    public class BodyRectangle : BodyProviderBase
    {
        public BodyRectangle(vdDocument doc) : base(doc)
        {
        }

        public class ExProps : ExtendedPropertyBase
        {
            public ExProps()
            {
            }
        }

        public override void Draw(BodyProviderConfig settings)
        {
        }
    }
}
