using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio.Markers
{
    /// <summary>
    /// Marker made of one three-point arc and one straight line, both sharing the same rotation,
    /// scale and origin.
    /// </summary>
    public class ArrowXCircle : MarkerProviderBase
    {
        
        #region MarkerProviderXBase Members

        public override void Draw(double orginX, double orginY, double size, vdLayer layer,vdBlock block)
        {
            // The same bounds, 12 and 160, as the other markers.
            double varA = generateRND(0.6 * 20, 8.0 * 20, size);

            double curRotation = this.Rotation;

            double cos = Math.Cos(Utils.Deg2Rad(curRotation));
            double sin = Math.Sin(Utils.Deg2Rad(curRotation));

            double x1, x2, x3, x4, x5;
            double y1, y2, y3, y4, y5;
            // The arc's local y values are 1.25, 1.496470 and 1.25, so the middle point lies off
            // the chord. The three arc points must not be collinear, or no circle passes through
            // them.
            x1 = orginX + (0.075330 * cos - 1.250000 * sin) * varA;
            x2 = orginX + (-0.016433 * cos - 1.496470 * sin) * varA;
            x3 = orginX + (0.3 * cos - 1.25 * sin) * varA;
            // The line ends at local (±1.010050, -1.259969), symmetric about the local y axis. Its
            // length is 2.0201 * varA.
            x4 = orginX + (-1.010050 * cos - -1.259969 * sin) * varA;
            x5 = orginX + (1.010050 * cos - -1.259969 * sin) * varA;
            y1 = orginY + (0.075330 * sin + 1.250000 * cos) * varA;
            y2 = orginY + (-0.016433 * sin + 1.496470 * cos) * varA;
            y3 = orginY + (0.3 * sin + 1.25 * cos) * varA;
            y4 = orginY + (-1.010050 * sin + -1.259969 * cos) * varA;
            y5 = orginY + (1.010050 * sin + -1.259969 * cos) * varA;

            vdArc a1 = new vdArc();
            a1.Type = ArcTypeEnum.VdARC_3PT;
            a1.StartPoint = new Point(x1, y1, 0.0);
            a1.SecondPoint = new Point(x2, y2, 0.0);
            a1.EndPoint = new Point(x3, y3, 0.0);
            block.AddEntity(a1);

            vdLine l1 = new vdLine();
            l1.StartPoint = new Point(x4, y4, 0.0);
            l1.EndPoint = new Point(x5, y5, 0.0);
            block.AddEntity(l1);

            // The arc and the line each get their own Clone() of LineColor.
            if (LineColor != null)
            {
                a1.Color = LineColor.Clone() as vdColor;
                l1.Color = LineColor.Clone() as vdColor;
            }
            a1.Layer = layer;
            l1.Layer = layer;
            a1.applyTransformBy(block);
            a1.Update();
            l1.applyTransformBy(block);
            l1.Update();

        }
        #endregion

        #region static 
        static ArrowXCircle mInstance = null;

        #endregion

    }
}
