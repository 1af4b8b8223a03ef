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
    /// طراحی OVAL برای آیتم های  پیوست
    /// </summary>
    public class OutputPinOval : OutputPinProviderBase
    {
        /// <summary>
        /// Draws an oval pin in this order: a lead, a horizontal line, a right post, an oval glyph,
        /// an inner rectangle, and a name box. It then sets the connection point, adds the output
        /// name, and returns the lead's vertices.
        /// </summary>
        public override gPoints Draw(OutputPortProviderConfig settings)
        {
            // Null settings draw nothing and return null.
            if (settings == null)
                return null;

            var pinDrawingData = settings.DrawingData;
            pinDrawingData = GetDrawingData(pinDrawingData, settings.Canvas, settings.PortModel.Size);

            gPoints leftPoints = new gPoints();

            double insertPointX = pinDrawingData.BaseInsertLocation.x;
            double insertPointY = pinDrawingData.BaseInsertLocation.y;

            double tee = 0;
            // Style "4" makes the lead three times longer. With insert y = 10, tee is 15 instead
            // of 5.
            if (settings.Pins.Style == "4")
                tee = (3 * pinDrawingData.BaseInsertLocation.y) / 2;
            else
                tee = pinDrawingData.BaseInsertLocation.y / 2;

            // This is the lower end of the lead, where the horizontal line starts.
            gPoint middlePoint = new gPoint(insertPointX, insertPointY - tee, 0);

            //خط عمودی سمت چپ
            gPoints pointsGeoA1 = new gPoints();
            pointsGeoA1.AddRange(new[] {
                new gPoint(insertPointX, insertPointY,0),
                new gPoint(insertPointX, insertPointY - tee,0)
            });

            vdFigure lineA1 = CreatePolyline(pointsGeoA1);

            leftPoints.append(lineA1.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineA1);
            SetDefaultSetting(lineA1, settings);
            lineA1.setDocumentDefaults();

            //خط افقی بالا
            gPoints pointsGeoB = new gPoints();
            // In both creation modes the line runs from middlePoint to BaseLineLen right of the
            // origin when the group has a right connection, and to the origin otherwise.
            if (settings.CreationMode == CreationModes.Normal)
            {
                if (PinDrawHelper.HasRightConnection(settings.Pins.Group))
                    pointsGeoB.AddRange(new[] {
                        middlePoint,
                        GetPointToPoint(settings, pinDrawingData,+pinDrawingData.BaseLineLen,0)  });

                else
                    pointsGeoB.AddRange(new[] {middlePoint,
                        GetPointToPoint(settings, pinDrawingData,0,0)  });
            }
            else
            {
                if (PinDrawHelper.HasRightConnection(settings.Pins.Group))
                    pointsGeoB.AddRange(new[] { middlePoint,
                        GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0)  });

                else
                    pointsGeoB.AddRange(new[] { middlePoint,
                        GetPointToPoint(settings, pinDrawingData, 0,0)  });
            }

            vdFigure lineB = CreatePolyline(pointsGeoB);

            leftPoints.append(lineB.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineB);
            SetDefaultSetting(lineB, settings);


            //خط عمودی سمت راست
            gPoints pointsGeoA2 = new gPoints();
            // The right post rises tee above the origin. It is not collected, so it does not count
            // toward the connection point.
            pointsGeoA2.AddRange(new[] {
                GetPointToPoint(settings,pinDrawingData,0,0),
                    GetPointToPoint(settings,pinDrawingData,0,tee)   });

            vdFigure lineA2 = CreatePolyline(pointsGeoA2);

            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineA2);
            SetDefaultSetting(lineA2, settings);


            //خالی بین لاین عمودی سمت راست
            var ovalGeo3 = DrawCircleSolidNotAdd(settings, "WHITE");


            //فونت OvalFonts از 33 تا 44 پر میباشد
            string ovalValue = "Q:\\44";

            //مربوط به یک شکل هست که قبلا تش ساخته بودیم که تصویر مان را سرچ میزند
            gPoints pointsGeoC = new gPoints();
            // The glyph sits midway between BaseInsertLocation and the end point. With insert
            // (0,0), origin (4,0), BaseLineLen 2 and a right connection, the end is (6,0) and the
            // glyph is at (3,0).
            if (settings.CreationMode == CreationModes.Normal)
            {

                if (PinDrawHelper.HasRightConnection(settings.Pins.Group))
                    pointsGeoC.AddRange(new[] { pinDrawingData.BaseInsertLocation, GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0) });
                else
                    pointsGeoC.AddRange(new[] { pinDrawingData.BaseInsertLocation, GetPointToPoint(settings, pinDrawingData, 0,0) });
            }
            else
            {
                if (PinDrawHelper.HasRightConnection(settings.Pins.Group))
                    pointsGeoC.AddRange(new[] { pinDrawingData.BaseInsertLocation, GetPointToPoint(settings, pinDrawingData, +pinDrawingData.BaseLineLen,0) });
                else
                    pointsGeoC.AddRange(new[] { pinDrawingData.BaseInsertLocation, GetPointToPoint(settings, pinDrawingData, 0,+0) });

            }

            // Because add is false, the glyph is added on the next line. Its vertices join the
            // connection-point box.
            vdFigure imgOval = ImageAssosiate(settings, ovalValue, pointsGeoC,false);
            leftPoints.append(imgOval.getVerticesWithoutExtrusion());
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(imgOval);
            imgOval.setDocumentDefaults();


            //خط مستطیل درونی
            gPoints PointsGeoD = new gPoints();
            // The inner rectangle spans ±BaseLineLen/4 by ±stud. It is not collected into
            // leftPoints.
            PointsGeoD.AddRange(new[] {
                GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen/4,pinDrawingData.StudDimension),
                GetPointToPoint(settings, pinDrawingData, pinDrawingData.BaseLineLen/4,pinDrawingData.StudDimension),
                GetPointToPoint(settings, pinDrawingData, pinDrawingData.BaseLineLen/4,-(pinDrawingData.StudDimension)),
                GetPointToPoint(settings, pinDrawingData, -pinDrawingData.BaseLineLen/4,-(pinDrawingData.StudDimension))});

            vdFigure lineD = CreateLinesWithClose(PointsGeoD);
            lineD.Closed = true;
            settings.Canvas.ActiveDocument.ActiveLayOut.Entities.Add(lineD);
            SetDefaultSetting(lineD, settings);


            //خط بالا مستطیل نام
            gPoints points = new gPoints();
            // The name box spans ±BaseLineLen/2.4 by ±stud/2 around the origin.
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
            return lineA1.getVerticesWithoutExtrusion();
        }
    }
}
