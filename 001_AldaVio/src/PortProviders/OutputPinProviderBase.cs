using System;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ActionUtilities;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// provide output port object for a wire
    /// </summary>
    public abstract partial class OutputPinProviderBase : IConvertible
    {
        #region Public

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="doc"></param>
        public OutputPinProviderBase(vdDocument doc)
        {
            // The document can be replaced later through TheDocument; OutputPortsList.Reset sets
            // it again on every pin it creates.
            TheDocument = doc;
        }

        /// <summary>
        /// Access to the document
        /// </summary>
        public vdDocument TheDocument
        {
            get { return _Doc; }
            set { _Doc = value; }
        }

        /// <summary>
        /// Access to the the parent collection
        /// </summary>
        public OutputPortsList Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// Tell the list we do not want have the user drawbase order
        /// </summary>
        public bool IgnoreDrawBase
        {
            get { return true; }
            set { _IgnoreDrawBase = value; }
        }



        /// <summary>
        /// Creates a generic shape for output port (a short stub from the port center)
        /// </summary>
        /// <returns></returns>
        public virtual gPoints Draw(OutputPortProviderConfig settings)
        {
            DrawPortNameAndConnector(settings);

            //this is the center of the port
            gPoint gPortCenter = settings.ConPtg;

            vdLine vL = new vdLine(settings.TheDocument);
            vL.StartPoint = gPortCenter;
            // The stub runs diagonally from the port center, PortDiam along both axes. For
            // example, center (10,5) with PortDiam 2 ends at (12,7).
            vL.EndPoint = new gPoint( gPortCenter.x + settings.PortDiam,gPortCenter.y +  settings.PortDiam);
            vL.SetUnRegisterDocument(settings.TheDocument);
            vL.setDocumentDefaults();
            vL.Layer = settings.TheDocument.Layers.FindName(settings.LayerName);
            vL.PenColor.ColorIndex = 1;
            vL.LineType = settings.TheDocument.LineTypes.FindName("ByLayer");
            vL.Update();
           
            // When inserting on an entity, only the connection point is kept. The line is marked
            // deleted, never added to the layout, and an empty point list is returned.
            if (settings.InsertOnEntity)
            {
                // Writes the stub's start point back into the settings for the caller to use as
                // the connection point.
                settings.ConPtg = vL.StartPoint;
                vL.Deleted = true;
                return new gPoints();
            }
            else
            {
                // Only this branch puts the stub into the active layout's entities.
                settings.TheDocument.ActiveLayOut.Entities.AddItem(vL);
            }

            // The returned list holds one point, the stub's start (the port center), not its end.
            return new gPoints(vL.StartPoint.x,vL.StartPoint.y);
        }

        /// <summary>
        /// Gets or sets the name of the object
        /// </summary>
        [XmlElement]
        public string Name
        {
            // Falls back to the runtime type name when no name was set. ToString, Equals,
            // OutputPortsList.FindName and Sort all rely on this name.
            get { return name ?? GetType().Name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets the image of the shape
        /// </summary>
        public Bitmap Image
        {
            get { return null; }
        }

        //this method is used to display the strings in the combo box
        /// <summary>
        /// Overriden to return the <see cref="Name"/> property of the shape object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            //let derived classes dynamically change the name...
            return this.Name;
        }

        /// <summary>
        /// Overrides the default object.Equals method.
        /// </summary>
        /// <returns>The objects are equal if they are of the same type and have an
        /// equal <see cref="Name"/> property.</returns>
        public override bool Equals(object obj)
        {
            // Only Name is compared and the runtime type is not checked, so providers of different
            // classes with equal names compare equal.
            OutputPinProviderBase item = obj as OutputPinProviderBase;
            if (item == null)
                return false;
            else
                return string.Equals(item.Name, this.Name);
        }

        #endregion Public

        #region IConvertible Members

        /// <summary>
        /// The conversions below return fixed values whatever the object holds; only
        /// ToString(provider) reflects it.
        /// </summary>
        public TypeCode GetTypeCode()
        {
            return TypeCode.Empty;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            return true;
        }

        public char ToChar(IFormatProvider provider)
        {
            return '\0';
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return 0;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return 0;
        }

        public short ToInt16(IFormatProvider provider)
        {
            return 0;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return 0;
        }

        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return 0u;
        }

        public long ToInt64(IFormatProvider provider)
        {
            return 0L;
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0ul;
        }

        public float ToSingle(IFormatProvider provider)
        {
            return 0;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return 0;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return 0m;
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return default(DateTime);
        }

        //this method is used to display the strings in the combo box
        public string ToString(IFormatProvider provider)
        {
            // Returns the same text as ToString(), so a combo box shows the same text either way
            // it asks.
            return this.ToString();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return null;
        }

        #endregion IConvertible Members

        #region Protected

        /// <summary>
        /// a helper method to create a vdAttribDef
        /// </summary>
        /// <param name="invisible"></param>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        /// <param name="Insertionpt"></param>
        /// <param name="txtHt"></param>
        /// <param name="layername"></param>
        /// <param name="styleName"></param>
        /// <returns></returns>
        protected vdAttribDef CreateAttrib(bool invisible, string tag,
            string value, gPoint Insertionpt, double txtHt, string layername, string styleName)
        {
            //aligment point
            if (Name.Contains("R")) //right
            {
                // Names containing "R" shift the point left by Parent.SecondBranch, and names
                // containing "L" shift it right. "R" is tested first, so a name with both counts
                // as right. For example, x 10 with SecondBranch 3 gives 7 for "R" and 13 for "L".
                // Parent must be set before this runs.
                Insertionpt.x -= _Parent.SecondBranch;
            }
            else if (Name.Contains("L")) //left
            {
                Insertionpt.x += _Parent.SecondBranch;
            }

            vdAttribDef at = new vdAttribDef(_Doc);
            at.TagString = tag;
            at.SetUnRegisterDocument(_Doc);
            at.InsertionPoint = Insertionpt;
            // Centred horizontally, so the insertion point is the middle of the text.
            at.HorJustify = VdConstHorJust.VdTextHorCenter;
            at.TextString = value;
            at.Height = txtHt;

            // An invisible attribute still carries its tag and value; it is only hidden.
            if (invisible)
                at.visibility = vdFigure.VisibilityEnum.Invisible;

            at.Layer = _Doc.Layers.FindName(layername);
            at.Style = _Doc.TextStyles.FindName(styleName);
            return at;
        }

        protected void DrawPortNameAndConnector(OutputPortProviderConfig settings)
        {
        }


        #endregion Protected

        #region Private

        private vdDocument _Doc = null;
        private OutputPortsList _Parent = null;
        private bool _IgnoreDrawBase = true;
        private string name;

        #endregion Private
    }

}
