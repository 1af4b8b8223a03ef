using System.Collections.Generic;
using AldaVio.Canvas;
using AldaVio.Enums;
using AldaVio.Helpers;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;
namespace AldaVio.PortProviders
{
    /// <summary>
    /// طراحی پایه خطی ساده برای آیتم های  پیوست
    /// </summary>
    public class OutputPinNone : OutputPinProviderBase
    {
        /// <summary>
        /// Draws a plain line pin in this order: a vertical lead, a top line, a closed inner
        /// rectangle, and a name box of four separate lines. It then sets the connection point,
        /// adds the output name, and returns the lead's vertices.
        /// </summary>
        public override gPoints Draw(OutputPortProviderConfig settings)
        {
            // Null settings draw nothing and return null.
            if (settings == null)
                return null;

            var pinDrawingData = settings.DrawingData;
            // When settings carry no measures, they are made from the port size.
            pinDrawingData = GetDrawingData(pinDrawingData, settings.Canvas, settings.PortModel.Size);

            gPoints leftPoints = new gPoints();

            // The lead starts at BaseInsertLocation. Every other figure is offset from the config
            // origin through GetPointToPoint.
            double insertPointX = pinDrawingData.BaseInsertLocation.x;
            double insertPointY = pinDrawingData.BaseInsertLocation.y;

            //خط عمودی سمت چپ
            gPoints pointsGeoA = new gPoints();
            // The lead's length depends on the insert point's y. With y = 10 and stud 1, it ends
            // at 10 − 5 − 1.5 = 3.5.
            pointsGeoA.AddRange(new[] {
                new gPoint(insertPointX, insertPointY,0),
                new gPoint(insertPointX, insertPointY - pinDrawingData.BaseInsertLocation.y /2   - pinDrawingData.StudDimension - pinDrawingData.StudDimension /2,0)
            });

            vdFigure lineA = CreatePolyline(pointsGeoA);

            // Points gathered in leftPoints form the box whose middle becomes the connection
            // point.
            leftPoints.append(lineA.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineA);
            SetDefaultSetting(lineA, settings);
            //تنظیمات رسمی شکل در نرم افزار های مشابه
            lineA.setDocumentDefaults();

            //خط افقی بالا
            gPoints PointsGeoB = new gPoints();

            // In Normal mode the top line reaches left of the origin only when the group has a
            // left connection. Otherwise it reaches right only when there is a right connection.
            // With BaseLineLen 4 the spans are −4..4 and 0..4, or −4..4 and −4..0.
            if (settings.CreationMode == CreationModes.Normal)
            {
                if (CableHasLeftConnection(settings.Pins.Group))
                    PointsGeoB.AddRange(new[] {
                        GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen,0),
                        GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0)  });

                else
                    PointsGeoB.AddRange(new[] {
                        GetPointToPoint(settings, pinDrawingData, +0,0),
                        GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0)  });
            }
            else
            {
                if (PinDrawHelper.HasRightConnection(settings.Pins.Group))
                    PointsGeoB.AddRange(new[] {
                        GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen,0),
                        GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0) });

                else
                    PointsGeoB.AddRange(new[] {
                        GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen,0),
                        GetPointToPoint(settings, pinDrawingData, +0,0) });
            }

            vdFigure lineB = CreatePolyline(PointsGeoB);

            leftPoints.append(lineB.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineB);
            SetDefaultSetting(lineB, settings);


            //خط مستطیل درونی
            gPoints PointsGeoC = new gPoints();
            // The inner rectangle spans ±BaseLineLen/4 by ±stud. It is not added to leftPoints, so
            // it does not move the connection point.
            PointsGeoC.AddRange(new[] {

                GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen/4,pinDrawingData.StudDimension),
                GetPointToPoint(settings, pinDrawingData, pinDrawingData.BaseLineLen/4,pinDrawingData.StudDimension),
                GetPointToPoint(settings, pinDrawingData, pinDrawingData.BaseLineLen/4,-(pinDrawingData.StudDimension)),
                GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen/4,-(pinDrawingData.StudDimension))});

            vdFigure lineC1 = CreateLinesWithClose(PointsGeoC);
            lineC1.Closed = true;
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineC1);
            SetDefaultSetting(lineC1, settings);

            //خط بالا مستطیل نام
            gPoints points = new gPoints();
            // The name box spans ±BaseLineLen/2.4 by ±stud/2. With BaseLineLen 12 and stud 3, that
            // is x −5..5 and y −1.5..1.5 around the origin.
            points.AddRange(new[] {
                GetPointToPoint(settings,pinDrawingData, -pinDrawingData.BaseLineLen/2.4,pinDrawingData.StudDimension/2),
                GetPointToPoint(settings,pinDrawingData, +pinDrawingData.BaseLineLen/2.4,+pinDrawingData.StudDimension /2)  });

            vdFigure topLine = CreatePolyline(points);

            leftPoints.append(topLine.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(topLine);
            SetDefaultSetting(topLine, settings);


            //خط چپ مستطیل نام
            points = new gPoints();
            points.AddRange(new[] {
                GetPointToPoint(settings,pinDrawingData, -pinDrawingData.BaseLineLen/2.4,pinDrawingData.StudDimension/2),
                GetPointToPoint(settings,pinDrawingData, -pinDrawingData.BaseLineLen/2.4,-pinDrawingData.StudDimension/2)  });

            vdFigure leftLine = CreatePolyline(points);

            leftPoints.append(leftLine.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(leftLine);
            SetDefaultSetting(leftLine, settings);


            //خط پایین مستطیل نام
            points.Clear();
            points.AddRange(new[] {
                GetPointToPoint(settings,pinDrawingData, -pinDrawingData.BaseLineLen/2.4,-pinDrawingData.StudDimension/2),
                GetPointToPoint(settings,pinDrawingData, +pinDrawingData.BaseLineLen/2.4,-pinDrawingData.StudDimension /2)  });

            vdFigure bottomLine = CreatePolyline(points);

            leftPoints.append(bottomLine.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(bottomLine);
            SetDefaultSetting(bottomLine, settings);


            //خط راست مستطیل نام
            points.Clear();
            points.AddRange(new[] {
                GetPointToPoint(settings,pinDrawingData, pinDrawingData.BaseLineLen/2.4,pinDrawingData.StudDimension/2),
                GetPointToPoint(settings,pinDrawingData, pinDrawingData.BaseLineLen/2.4,-pinDrawingData.StudDimension/2)  });

            vdFigure rightLine = CreatePolyline(points);

            leftPoints.append(rightLine.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(rightLine);
            SetDefaultSetting(rightLine, settings);


            // This runs after every collected figure, so the connection point covers the whole
            // outline.
            GetGeometriesPosition(leftPoints, settings);
            //اضافه کردن متن روی شکل
            AddText(settings);

            // The caller receives only the lead's vertices.
            return lineA.getVerticesWithoutExtrusion();
        }
    }
}
