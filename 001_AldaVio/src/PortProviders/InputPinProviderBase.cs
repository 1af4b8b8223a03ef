using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using VectorDraw.Professional.Constants;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// A pin is identified by its Name. ToString, Equals and string conversion all go through it.
    /// IConvertible lets Convert.ChangeType turn a pin into a string or into a type it already is;
    /// every other conversion throws InvalidCastException.
    /// </summary>
    public abstract class InputPinProviderBase : IConvertible
    {
        #region Private members

        private vdDocument _TheDocument;
        private InputPortsList _Parent;
        private bool _IgnoreDrawBase = true;
        private string _Name;

        #endregion

        #region Ctor

        public InputPinProviderBase(vdDocument doc)
        {
            _TheDocument = doc;
        }

        protected InputPinProviderBase()
        {
        }

        #endregion

        #region Public members

        public vdDocument TheDocument
        {
            get { return _TheDocument; }
            set { _TheDocument = value; }
        }

        public InputPortsList Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public bool IgnoreDrawBase
        {
            get { return _IgnoreDrawBase; }
            set { _IgnoreDrawBase = value; }
        }

        private string _CPName;

        /// <summary>Raised when the pin's connection point name changes.</summary>
        public event VectorDraw.Generics.BooleanEventHandler Updated;

        public string CPName
        {
            get { return _CPName; }
            // Updated fires on every set, even when the value is unchanged. InputPortsList listens
            // to it so it can re-sort and renumber.
            set { _CPName = value; Updated?.Invoke(true); }
        }

        /// <summary>
        /// This is a 1-based position in the owning InputPortsList, assigned by its Reset and Sort.
        /// </summary>
        public int LocalIndex { get; set; }

        /// <summary>Removes the figures of this pin from the document's model.</summary>
        public void Delete()
        {
            // A figure belongs to this pin when its EntityData is this very object. TheDocument
            // must be set.
            foreach (vdFigure figure in TheDocument.Model.Entities)
                if (figure.EntityData == this)
                    TheDocument.Model.DeleteItem(figure);
        }

        public virtual gPoints Draw(InputPortProviderConfig settings)
        {
            return null;
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public System.Drawing.Bitmap Image
        {
            get { return null; }
        }

        public override string ToString()
        {
            // A pin with no Name shows as the text "null".
            return this.Name != null ? this.Name : "null";
        }

        public override bool Equals(object obj)
        {
            // Pins are equal when their ToString texts match, so two unnamed pins count as equal.
            return obj is InputPinProviderBase && obj.ToString() == this.ToString();
        }

        #endregion

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            return TypeCode.Object;
        }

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

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(string))
                return this.ToString();
            // Asking for a type the pin already is (its class, a base class, IConvertible, object)
            // returns the same instance.
            if (conversionType != null && conversionType.IsInstanceOfType(this))
                return this;
            throw new InvalidCastException();
        }

        #endregion

        #region Protected helper methods

        /// <summary>
        /// Builds an attribute definition without registering it in the document. Layer and style
        /// are looked up by name only when a document is set. Left-bottom justification makes
        /// Insertionpt the lower-left corner of the text.
        /// </summary>
        protected vdAttribDef CreateAttrib(bool invisible, string tag, string value, gPoint Insertionpt, double txtHt, string layername, string styleName)
        {
            var attDef = new vdAttribDef();
            attDef.SetUnRegisterDocument(TheDocument);
            // setDocumentDefaults comes after the document is assigned, so the defaults come from
            // that document.
            attDef.setDocumentDefaults();
            attDef.TagString = tag;
            attDef.TextString = value;
            attDef.InsertionPoint = Insertionpt;
            attDef.Height = txtHt;
            if (TheDocument != null)
            {
                attDef.Layer = TheDocument.Layers.FindName(layername);
                attDef.Style = TheDocument.TextStyles.FindName(styleName);
            }

            attDef.HorJustify = VdConstHorJust.VdTextHorLeft;
            attDef.VerJustify = VdConstVerJust.VdTextVerBottom;
            attDef.visibility = invisible ? vdFigure.VisibilityEnum.Invisible : vdFigure.VisibilityEnum.Visible;

            return attDef;
        }

        protected void DrawPortNameAndConnector(InputPortProviderConfig settings)
        {
        }

        #endregion
    }
}
