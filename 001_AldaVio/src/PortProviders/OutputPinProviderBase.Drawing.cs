using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// The drawing helpers of the output pins: points are offsets from the pin's origin.
    /// </summary>
    public abstract partial class OutputPinProviderBase
    {
        protected OutputPinProviderBase()
        {
        }

        // the measures given, or ones made from the port size
        protected PinDrawingData GetDrawingData(PinDrawingData data, AldaVio.Canvas.DrawingCanvas canvas, double size)
        {
            // Non-null data is returned as given. Otherwise size 8 gives stud 2, line length 8,
            // and a new default insert point.
            return data ?? new PinDrawingData { BaseInsertLocation = new gPoint(), StudDimension = size / 4, BaseLineLen = size };
        }

        protected gPoint GetPointToPoint(OutputPortProviderConfig settings, PinDrawingData data, double dx, double dy)
        {
            // Offsets are taken from the config origin with z = 0: origin (1,2) with dx 3 gives
            // (4,2,0).
            return new gPoint(settings.OriginX + dx, settings.OriginY + dy, 0);
        }

        protected vdPolyline CreatePolyline(gPoints points)
        {
            vdPolyline polyline = new vdPolyline();
            polyline.VertexList.AddRange(points);
            return polyline;
        }

        protected vdPolyline CreateLinesWithClose(gPoints points)
        {
            vdPolyline polyline = CreatePolyline(points);
            polyline.Closed = true;
            return polyline;
        }

        protected void SetDefaultSetting(vdFigure figure, OutputPortProviderConfig settings)
        {
            figure.SetUnRegisterDocument(settings.Canvas.ActiveDocument);
            // A null config Layer falls back to the document's active layer.
            figure.Layer = settings.Layer ?? settings.Canvas.ActiveDocument.ActiveLayer;
        }

        protected bool CableHasLeftConnection(string group)
        {
            return AldaVio.Helpers.PinDrawHelper.HasLeftConnection(group);
        }

        // the port's connection point: the middle of the drawn outline
        protected void GetGeometriesPosition(gPoints points, OutputPortProviderConfig settings)
        {
            Box box = new Box();
            foreach (gPoint p in points)
                box.AddPoint(p);
            // The connection point is the middle of the bounding box: points (0,0) and (4,2) give
            // (2,1).
            settings.ConPtg = box.MidPoint;
        }

        // the output's name on the pin, as high as the stud
        protected void AddText(OutputPortProviderConfig settings)
        {
            // Without an output, no text is added.
            if (settings.Output == null)
                return;
            PinDrawingData data = GetDrawingData(settings.DrawingData, settings.Canvas, settings.PortModel.Size);
            // The text height equals the stud and the text is placed at the origin.
            vdText text = new vdText(settings.Canvas.ActiveDocument, settings.Output.Name, GetPointToPoint(settings, data, 0, 0), data.StudDimension);
            text.Layer = settings.Layer ?? settings.Canvas.ActiveDocument.ActiveLayer;
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(text);
        }

        // a filled circle of the given color around the pin's origin, not added to the drawing
        protected vdCircle DrawCircleSolidNotAdd(OutputPortProviderConfig settings, string colorName)
        {
            PinDrawingData data = GetDrawingData(settings.DrawingData, settings.Canvas, settings.PortModel.Size);
            // The radius is half the stud: size 8 gives stud 2, so radius 1.
            vdCircle circle = new vdCircle(settings.Canvas.ActiveDocument, GetPointToPoint(settings, data, 0, 0), data.StudDimension / 2);
            circle.PenColor = new vdColor(System.Drawing.Color.FromName(colorName));
            circle.HatchProperties = new vdHatchProperties(VectorDraw.Professional.Constants.VdFillMode.ovdFillModeSolid);
            circle.HatchProperties.FillColor = new vdColor(System.Drawing.Color.FromName(colorName));
            return circle;
        }

        // a symbol-font glyph placed in the middle of the points
        protected vdText ImageAssosiate(OutputPortProviderConfig settings, string glyph, gPoints points, bool add)
        {
            PinDrawingData data = GetDrawingData(settings.DrawingData, settings.Canvas, settings.PortModel.Size);
            // points must not be empty, because First() throws on an empty set. The glyph's height
            // equals the stud.
            vdText text = new vdText(settings.Canvas.ActiveDocument, glyph, gPoint.GetMidPoint(points.First(), points.Last()), data.StudDimension);
            if (add)
                settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(text);
            return text;
        }
    }
}
