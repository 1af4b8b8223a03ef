using System;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.GroupMarkers
{
    /// <summary>
    /// Base of the input marker kinds. Name falls back to the class name, and equality goes by
    /// name.
    /// </summary>
    public abstract class InputGroupMarkerProviderBase : IConvertible
    {
        #region ======================== INSTANSE VARIABLES & HANDLERS

        private vdDocument mvarTheDocument;
        public vdDocument TheDocument
        {
            get { return mvarTheDocument; }
            set { mvarTheDocument = value; }
        }

        private InputGroupMarkerList mvarParentList;
        public InputGroupMarkerList Parent
        {
            get { return mvarParentList; }
            set { mvarParentList = value; }
        }

        private string mvarName;
        public string Name
        {
            // With no name set, the concrete class name is used, e.g.
            // "InputGroupMarkerVerticalLine".
            get { return mvarName ?? GetType().Name; }
            set { mvarName = value; }
        }

        /// <summary>
        /// Looks up the resource named "si_" followed by Name; ResourceManager.GetObject gives null
        /// when there is none, and so does this property.
        /// </summary>
        public System.Drawing.Bitmap Image { get { return (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject("si_" + Name); } }

        #endregion ======================== INSTANSE VARIABLES & HANDLERS

        #region ===================== CONSTRUCTOR

        public InputGroupMarkerProviderBase(vdDocument doc)
        {
            mvarTheDocument = doc;
        }

        /// <summary>
        /// Leaves TheDocument null; InputGroupMarkerList.Add sets it when the item is added.
        /// </summary>
        protected InputGroupMarkerProviderBase()
        {
        }

        /// <summary>Makes a marker's extended properties with their defaults.</summary>
        protected ExtendedPropertyBase ExProps_Initializer(Type type)
        {
            // The type needs a public parameterless constructor, or Activator throws; the cast
            // throws if the type does not derive from ExtendedPropertyBase.
            return (ExtendedPropertyBase)Activator.CreateInstance(type);
        }

        #endregion

        #region ======================== OVERRIDEN METHODS

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Compares obj.ToString() with Name, case-sensitively, so a plain string holding the same
        /// name also counts as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            //this will work only in the scope of this document
            return (obj != null && obj.ToString() == this.Name);
        } 
        #endregion

        #region ======================== ICONVERTIBLE

        /// <summary>
        /// Type.GetTypeCode of a class gives TypeCode.Object.
        /// </summary>
        public TypeCode GetTypeCode()
        {
            return Type.GetTypeCode(this.GetType());
        }

        /// <summary>
        /// Every conversion to a value type or DateTime throws InvalidCastException; only the
        /// string conversion works, and it gives Name.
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
            return this.ToString();
        }

        /// <summary>
        /// ToType is refused for every target type, string included.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new InvalidCastException();
        }
        #endregion

        #region ============================== ABSTRACT METHODS 
        /// <summary>
        /// this method draws the input group markers 
        /// </summary> 
        /// <param name="settings"> settings.ParentBody is the parrent body
        /// settings.GroupText
        /// settings.Block --can be null
        /// settings.TopPortY this port Y offset from the parent top 
        /// settings.BottomPortY this port Y Offset from the parent bottom
        /// </param>
         public abstract void Draw(InputGroupMarkerConfig settings);

        #endregion
    }
}
