using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Common;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;

using VectorDraw.Generics;
using VectorDraw.Professional.dbObjects;
using VectorDraw.Professional.Actions.ActionUtilities.SubActions;

namespace AldaVio.GroupMarkers
{
    using vdTextStyle = dbTextStyle;
    using vdLineStyle = dbLineStyle;
    using System.Windows.Forms;
    /// <summary>
    /// Base of the output marker kinds. The IConvertible members return fixed values instead of
    /// throwing, and ToString gives only an explicitly set name (null when none), while Name falls
    /// back to the class name.
    /// </summary>
    public abstract class OutputGroupMarkerProviderBase : IConvertible
    {
        private vdDocument m_doc;
        private OutputGroupMarkerList m_ParentList;
        private string m_Name;
        public OutputGroupMarkerProviderBase(vdDocument doc)
        {
            m_doc = doc;
            m_ParentList = null;
            m_Name = null;
        }
        public vdDocument TheDocument { get { return m_doc; } set { m_doc = value; } }
        public OutputGroupMarkerList Parent { get { return m_ParentList; } set { m_ParentList = value; } }
        /// <summary>
        /// With no name set, the concrete class name is used.
        /// </summary>
        public string Name { get { return m_Name ?? GetType().Name; } set { m_Name = value; } }
        /// <summary>The output group the marker is drawn for; by default the marker's name.</summary>
        public string OutputGroupTarget { get { return m_Target ?? Name; } set { m_Target = value; } }
        private string m_Target;
        /// <summary>
        /// Every output kind shows the same empty picture.
        /// </summary>
        public Bitmap Image { get { return global::AldaVio.Resources.Empty; } }
        public override string ToString()
        {
            return m_Name;
        }
        public override bool Equals(object obj)
        {
            // Reference equality, unlike the input markers, which compare names.
            return base.Equals(obj);
        }
        public abstract void Draw(OutputGroupMarkerConfig settings);
        /// <summary>
        /// These return constants whatever the marker holds: true, zero, the current time, or null
        /// from ToType.
        /// </summary>
        public TypeCode GetTypeCode() { return TypeCode.Object; }
        public bool ToBoolean(IFormatProvider provider) { return true; }
        public char ToChar(IFormatProvider provider) { return (char)0; }
        public sbyte ToSByte(IFormatProvider provider) { return 0; }
        public byte ToByte(IFormatProvider provider) { return 0; }
        public short ToInt16(IFormatProvider provider) { return 0; }
        public ushort ToUInt16(IFormatProvider provider) { return 0; }
        public int ToInt32(IFormatProvider provider) { return 0; }
        public uint ToUInt32(IFormatProvider provider) { return 0; }
        public long ToInt64(IFormatProvider provider) { return 0; }
        public ulong ToUInt64(IFormatProvider provider) { return 0; }
        public float ToSingle(IFormatProvider provider) { return 0; }
        public double ToDouble(IFormatProvider provider) { return 0; }
        public decimal ToDecimal(IFormatProvider provider) { return Convert.ToDecimal(0); }
        public DateTime ToDateTime(IFormatProvider provider) { return DateTime.Now; }
        public string ToString(IFormatProvider provider) { return m_Name; }
        public Object ToType(Type conversionType, IFormatProvider provider) { return null; }
    }
    /// <summary>
    /// Draws nothing, so choosing it leaves the drawing as it is.
    /// </summary>
    public class OutputGroupMarkerNone : OutputGroupMarkerProviderBase
    {
        private static OutputGroupMarkerNone _this;
        public OutputGroupMarkerNone(vdDocument doc) : base(doc) { }
        public override void Draw(OutputGroupMarkerConfig settings) { }
    }

    public class OutputGroupMarkerVerticalLine : OutputGroupMarkerProviderBase
    {
        internal static OutputGroupMarkerVerticalLine this_;
        public OutputGroupMarkerVerticalLine(vdDocument doc) : base(doc) { }
        /// <summary>
        /// One line per division point. Both ends share a y, and the line runs from MinXside to
        /// MaxXside, widened by the offsets.
        /// </summary>
        public override void Draw(OutputGroupMarkerConfig settings)
        {
            vdDocument Doc = this.TheDocument;
            double Ypos;
            double RedHeight;
            dbLine dbl;
            double MaxXside, MinXside;
            string MarkerText, MarkerType;
            // With no division points, nothing is drawn and no layer is looked up.
            if (settings.DocView.Model.DivisionPoints.Count == 0) return;
            // A point's Value is scaled by this height to get its drop below the insertion point:
            // insert y 100, Value 3 and height 2.5 give 92.5 before the Y offsets.
            RedHeight = Doc.Layers.IncrementalReductionHeight;
            MaxXside = settings.BlockInsertPoint.x + settings.ParentBlock.Width;
            MinXside = settings.BlockInsertPoint.x;
            // The text side is widened to Width times General_TextXScale. With x 10, Width 40 and
            // scale 1.5, Right gives MaxXside 70 instead of 50, and Left gives MinXside -50
            // instead of 10; Center keeps 10 to 50.
            if ((settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.Right)||
                (settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.RightXY))
                MaxXside = settings.BlockInsertPoint.x + settings.ParentBlock.Width * settings.General_TextXScale;
            if ((settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.Left) ||
                (settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.LeftXY))
                MinXside =settings.BlockInsertPoint.x - settings.ParentBlock.Width* settings.General_TextXScale; 
            //Create the division line...
            for (int i = 0; i < settings.DocView.Model.DivisionPoints.Count; i++)
            {
                Ypos = settings.DocView.Model.DivisionPoints[i].Value;
                dbl = new dbLine(Doc);
                // The named layer has to exist: its Color and Lineweight are read straight off the
                // FindName result.
                dbl.Layer = Doc.Layers.FindName(settings.MarkerLayer);
                dbl.Color = Doc.Layers.FindName(settings.MarkerLayer).Color;
                dbl.Lineweight = Doc.Layers.FindName(settings.MarkerLayer).Lineweight;
                Doc.ActiveLayOut.Entities.AddItem(dbl);
                MarkerText = settings.DocView.Model.DivisionPoints[i].Text;
                MarkerType = settings.DocView.Model.DivisionPoints[i].Type;

                // OffsetInsertionPointX pushes both ends outward by the same amount;
                // OffsetXFarLeft and OffsetXFarRight are each added to their own end as they are.
                dbl.StartPoint = new gPoint(MinXside - settings.OffsetInsertionPointX + settings.OffsetXFarLeft,
                    settings.BlockInsertPoint.y - Ypos * RedHeight + settings.OffsetInsertionPointY + settings.OffsetYUp,
                    settings.BlockInsertPoint.z);
                dbl.EndPoint = new gPoint(MaxXside + settings.OffsetInsertionPointX + settings.OffsetXFarRight,
                    settings.BlockInsertPoint.y - Ypos * RedHeight + settings.OffsetInsertionPointY + settings.OffsetYUp,
                    settings.BlockInsertPoint.z);
            }
        }
    }
    public class OutputGroupMarkerVerticalLineWGroupText : OutputGroupMarkerProviderBase
    {
        internal static OutputGroupMarkerVerticalLineWGroupText this_;
        public OutputGroupMarkerVerticalLineWGroupText(vdDocument doc) : base(doc) { }
        /// <summary>
        /// Like the plain line, but the line is raised to sit against the group text, lengthened,
        /// and carries that point's text.
        /// </summary>
        public override void Draw(OutputGroupMarkerConfig settings)
        {
            vdDocument Doc = this.TheDocument;
            double Ypos;
            double RedHeight;
            dbLine dbl;
            dbText dbtxt;
            double MaxXside, MinXside;
            string MarkerText, MarkerType;
            RedHeight = Doc.Layers.IncrementalReductionHeight;
            MaxXside = settings.BlockInsertPoint.x + settings.ParentBlock.Width;
            MinXside = settings.BlockInsertPoint.x;
            if ((settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.Right) ||
                (settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.RightXY))
                MaxXside = settings.BlockInsertPoint.x + settings.ParentBlock.Width * settings.General_TextXScale;
            if ((settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.Left) ||
                (settings.General_TextXPosition == GroupMarkers.GroupMarkerTextPosition.LeftXY))
                MinXside = settings.BlockInsertPoint.x - settings.ParentBlock.Width * settings.General_TextXScale;
            // Here the empty check comes after the extents are worked out, but still before any
            // entity is made.
            if (settings.DocView.Model.DivisionPoints.Count == 0) return;
            //Create the division line...
            for (int i = 0; i < settings.DocView.Model.DivisionPoints.Count; i++)
            {
                Ypos = settings.DocView.Model.DivisionPoints[i].Value;
                dbl = new dbLine(Doc);
                dbl.Layer = Doc.Layers.FindName(settings.MarkerLayer);
                dbl.Color = Doc.Layers.FindName(settings.MarkerLayer).Color;
                dbl.Lineweight = Doc.Layers.FindName(settings.MarkerLayer).Lineweight;
                Doc.ActiveLayOut.Entities.AddItem(dbl);
                MarkerText = settings.DocView.Model.DivisionPoints[i].Text;
                MarkerType = settings.DocView.Model.DivisionPoints[i].Type;


                // The line is raised by TextHeight - (TextHeight - GroupingTextHeight) / 2. With
                // TextHeight 2 and GroupingTextHeight 3 that is 2.5. The left end moves out by
                // MarkerTextDistanceFromLine * TextHeight (0.5 * 2 = 1), and the right end by that
                // plus TextHeight.
                dbl.StartPoint = new gPoint(MinXside - settings.OffsetInsertionPointX + settings.OffsetXFarLeft - settings.MarkerTextDistanceFromLine*settings.ParentBlock.TextHeight,
                    settings.BlockInsertPoint.y - Ypos * RedHeight + settings.OffsetInsertionPointY + settings.OffsetYUp + settings.ParentBlock.TextHeight-
                    (settings.ParentBlock.TextHeight - settings.ParentBlock.GroupingTextHeight) / 2,
                    settings.BlockInsertPoint.z);
                dbl.EndPoint = new gPoint(MaxXside + settings.OffsetInsertionPointX + settings.OffsetXFarRight+ settings.ParentBlock.TextHeight + settings.MarkerTextDistanceFromLine*settings.ParentBlock.TextHeight,
                    settings.BlockInsertPoint.y - Ypos * RedHeight + settings.OffsetInsertionPointY + settings.OffsetYUp + settings.ParentBlock.TextHeight-
                    (settings.ParentBlock.TextHeight - settings.ParentBlock.GroupingTextHeight)/ 2,
                    settings.BlockInsertPoint.z);

                dbtxt = new dbText(Doc);
                // The text layer is separate from the line's layer and has to exist for the same
                // reason.
                dbtxt.Layer = Doc.Layers.FindName(settings.MarkerLayerGroupText);
                dbtxt.Color = Doc.Layers.FindName(settings.MarkerLayerGroupText).Color;
                dbtxt.Lineweight = Doc.Layers.FindName(settings.MarkerLayerGroupText).Lineweight;

                dbtxt.Text = MarkerText;
                // The text height comes from GroupingTextHeight, not TextHeight, so group labels
                // can differ in size from pin text.
                dbtxt.TextHeight = settings.ParentBlock.GroupingTextHeight;
                dbtxt.TextSkew = 0.0;
                // x starts at the line's midpoint and moves left by 0.35 of the converted grouping
                // height per character plus 0.4 of it once: height 2 and ten characters give 7 +
                // 0.8 = 7.8. y drops by half the converted height difference, plus half the
                // converted grouping height when the group text is taller; it rises by that half
                // when the group text is shorter, and gets no such term when they are equal.
                dbtxt.AlignmentPoint = new gPoint(gPoint.GetMidPoint(dbl.StartPoint, dbl.EndPoint).x - Doc.umanager.ConverterWtoU(settings.ParentBlock.GroupingTextHeight) * (dbtxt.Text.Length) * 0.35-
                    Doc.umanager.ConverterWtoU(settings.ParentBlock.GroupingTextHeight) * 0.4,
                    dbl.StartPoint.y-Doc.umanager.ConverterWtoU(settings.ParentBlock.GroupingTextHeight-settings.ParentBlock.TextHeight)*0.5- 
                    Math.Sign(settings.ParentBlock.GroupingTextHeight - settings.ParentBlock.TextHeight) * Doc.umanager.ConverterWtoU(settings.ParentBlock.GroupingTextHeight)*0.5,
                2);
                // The offsets above assume a TopLeft alignment point.
                dbtxt.Alignment =TextAlignmentType.TopLeft;
                dbtxt.Layer = Doc.Layers.FindName(settings.MarkerLayerGroupText);
                dbtxt.Color = Doc.Layers.FindName(settings.MarkerLayerGroupText).Color;
                dbtxt.Lineweight = Doc.Layers.FindName(settings.MarkerLayerGroupText).Lineweight;

                Doc.ActiveLayOut.Entities.AddItem(dbtxt);


            }
        }
    }
    /// <summary>
    /// Draws nothing for now, like the None kind.
    /// </summary>
    public class OutputGroupMarkerVerticalLineWGroupTextOffset : OutputGroupMarkerProviderBase
    {
        private static OutputGroupMarkerVerticalLineWGroupTextOffset _this;
        public OutputGroupMarkerVerticalLineWGroupTextOffset(vdDocument doc) : base(doc) { }
        public override void Draw(OutputGroupMarkerConfig settings)
        {
        }
    }
}
