using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using VectorDraw.Serialize;
using VectorDraw.Generics;
using AldaVio.Enums;
using AldaVio.VisioConverter;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// generic base class for mech stencils
    /// </summary>
    public abstract class MechanicalStencilProviderBase : IConvertible
    {
        /// <summary>
        /// Backing fields for the properties below. The preview sizes start at zero and are stored
        /// as given, without any range check.
        /// </summary>
        private vdDocument m_CADDoc;
        private MechanicalStencilsList m_parent;
        private string m_Name;
        private string m_OldMechMethodName;
        private int m_PreviewHeightRU;
        private double m_PreviewHeight, m_PreviewWidth, m_PreviewDepth;

        /// <summary>
        ///  Initializes a new provider
        /// </summary><param name="doc">The VDraw document.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MechanicalStencilProviderBase(vdDocument doc)
        {
            // The document is stored as given, null included. MechanicalStencilsList passes one
            // shared document to every built-in provider.
            this.m_CADDoc = doc;
        }

        /// <summary>
        ///  Returns the name of the current  MechanicalStencilProviderBase.
        /// </summary><returns>
        /// The name of the current  MechanicalStencilProviderBase.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The stencil list sorts and searches by this text. With no name set it is the runtime
            // type name, for example "RackStencil".
            return this.Name;
        }

        /// <summary>
        ///  Determines whether the specified  MechanicalStencilProviderBase is equal to the current  MechanicalStencilProviderBase.
        /// </summary><param name="obj">The  MechanicalStencilProviderBase to compare with the current  MechanicalStencilProviderBase.</param><returns>
        /// true if the specified  MechanicalStencilProviderBase is equal to the current  MechanicalStencilProviderBase; otherwise, false.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            // Any object whose ToString text equals Name compares equal, so the string
            // "RackStencil" matches an unnamed RackStencil. This comparison is ordinal and
            // case-sensitive, unlike the case-insensitive lookups in MechanicalStencilsList.
            return (obj != null) && obj.ToString().Equals(this.Name);
        }

        ///  <summary>
        ///  Provides the TypeCode for implementing types.
        /// </summary><returns>
        /// The enumerated constant, TypeCode.Object.

        /// </returns>
        /// <filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeCode GetTypeCode()
        {
            // A provider is not a primitive type, so it reports Object and Convert routes its
            // conversions through the methods below.
            return TypeCode.Object;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ToBoolean(IFormatProvider provider)
        {
            // This and the other scalar conversions return the type's default instead of throwing.
            // Convert.ToBoolean or Convert.ToInt32 on a provider therefore gives false or 0, not
            // an InvalidCastException.
            return false;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public char ToChar(IFormatProvider provider)
        {
            return '\0';
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sbyte ToSByte(IFormatProvider provider)
        {
            return (sbyte)0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte ToByte(IFormatProvider provider)
        {
            return (byte)0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public short ToInt16(IFormatProvider provider)
        {
            return (short)0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ushort ToUInt16(IFormatProvider provider)
        {
            return (ushort)0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint ToUInt32(IFormatProvider provider)
        {
            return 0U;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long ToInt64(IFormatProvider provider)
        {
            return 0L;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0UL;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float ToSingle(IFormatProvider provider)
        {
            return 0.0f;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double ToDouble(IFormatProvider provider)
        {
            return 0.0;
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Decimal ToDecimal(IFormatProvider provider)
        {
            return new Decimal(0);
        }

        /// <summary>
        /// This conversion is not supported. Returns the default value.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime ToDateTime(IFormatProvider provider)
        {
            // Zero ticks is the same value as DateTime.MinValue.
            return new DateTime(0L);
        }

        /// <summary>
        ///  Converts the value of the current  MechanicalStencilProviderBase object to its equivalent string representation using the specified culture-specific format information.

        /// </summary><param name="provider">An  IFormatProvider interface implementation that supplies culture-specific formatting information.</param><returns>
        ///  A  String instance containing the value of the current  MechanicalStencilProviderBase instance as specified by  provider.

        /// </returns>
        /// <filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToString(IFormatProvider provider)
        {
            // The provider argument is ignored, and the text is always Name.
            return this.ToString();
        }

        /// <summary>
        /// This conversion is not supported. Returns null.
        /// </summary><param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param><param name="conversionType">The <see cref="T:System.Type"/> to which to convert the value of this <see cref="T:AldaVio.MechanicalProviders.MechanicalStencilProviderBase"/> instance.</param><filterpriority>2</filterpriority>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // Every target type gets null, so Convert.ChangeType to a type outside the built-in
            // set yields null rather than an exception.
            return (object)null;
        }

        ///  <summary>
        ///  Draws the stencil.
        /// </summary><param name="settings">The MechanicalStencilProviderConfig instance, containing all required parameters.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Draw(MechanicalStencilProviderConfig settings)
        {
        }

        ///  <summary>
        ///  Sets layers, blocks, shapes and adds them to the document.
        /// </summary><param name="settings">
        ///  The MechanicalStencilProviderConfig instance, containing important settings.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddToDocument(MechanicalStencilProviderConfig settings)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddBlockAttributes(double width, double height, double depth, vdBlock block, MechanicalStencilProviderConfig settings)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private vdAttribDef CreateAttribDef(bool visible, string tagString, string valueString, gPoint insertionPoint, double textHeight, string promptString)
        {
            return (vdAttribDef)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void DrawSide(MechanicalStencilProviderConfig settings, Sides side)
        {
        }

        /// <summary>
        /// The setter only swaps the reference. Blocks and entities already created against the
        /// previous document are left as they are.
        /// </summary>
        public vdDocument TheDocument
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_CADDoc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_CADDoc = value;
            }
        }

        /// <summary>
        /// MechanicalStencilsList.Add does not set this, so it stays null until assigned.
        /// </summary>
        public MechanicalStencilsList Parent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_parent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_parent = value;
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only null falls back to the type name, so setting Name to null restores the
                // default.
                return this.m_Name ?? this.GetType().Name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// This value is only stored here. FindOldStencilMethod in the list compares against Name,
        /// not against this property.
        /// </summary>
        public string OldMechMethodName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_OldMechMethodName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_OldMechMethodName = value;
            }
        }

        /// <summary>Gets or sets the preview height ru (for sorting).</summary>
        /// <value>The preview height ru.</value>
        public int PreviewHeightRU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_PreviewHeightRU;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_PreviewHeightRU = value;
            }
        }

        /// <summary>Gets or sets the height of the preview.</summary>
        /// <value>The height of the preview.</value>
        public double PreviewHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_PreviewHeight;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_PreviewHeight = value;
            }
        }

        /// <summary>Gets or sets the width of the preview.</summary>
        /// <value>The width of the preview.</value>
        public double PreviewWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_PreviewWidth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_PreviewWidth = value;
            }
        }

        /// <summary>Gets or sets the depth of the preview.</summary>
        /// <value>The depth of the preview.</value>
        public double PreviewDepth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_PreviewDepth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.m_PreviewDepth = value;
            }
        }

        public Bitmap Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Bitmap)null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap GetImage(int sizeX, int sizeY, DisplayPropertyInfoEx pi)
        {
            return (Bitmap)null;
        }
    }
}
