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
    /// Marker made of a three-point arc, two lines meeting at point 5, and a short segment on the
    /// local y axis.
    /// </summary>
    public class ArrowXRightCircle : MarkerProviderBase
    {
        #region MarkerProviderXBase Members

        public override void Draw(double orginX, double orginY, double size, vdLayer layer,vdBlock block)
        {
            // The same bounds, 12 and 160, as the other markers.
            double varA = generateRND(0.6 * 20, 8.0 * 20, size);

            double curRotation = this.Rotation;

            double cos = Math.Cos(Utils.Deg2Rad(curRotation));
            double sin = Math.Sin(Utils.Deg2Rad(curRotation));

            double x1, x2, x3, x4, x5, x6, x7, x8;
            double y1, y2, y3, y4, y5, y6, y7, y8;
            // The arc runs from point 1 through point 2 to point 3. These three must not be
            // collinear, or no circle passes through them.
            x1 = orginX + (-0.296314 * cos - 0.702438 * sin) * varA;
            x2 = orginX + (0.376341 * cos - 0.812046 * sin) * varA;
            x3 = orginX + (-0.000 * cos - 0.702438 * sin) * varA;
            // l1 and l2 share point 5, local (1.081157, -1.385920). They form a V between local
            // (-1.278818, -1.680380) and (1.278818, -1.680380).
            x4 = orginX + (-1.278818 * cos - -1.680380 * sin) * varA;
            x5 = orginX + (1.081157 * cos - -1.385920 * sin) * varA;
            x6 = orginX + (1.278818 * cos - -1.680380 * sin) * varA;
            // l3 lies on the local y axis from -1.506532 to -1.219009. Its length is 0.287523 *
            // varA at any rotation.
            x7 = orginX + (0.000 * cos - -1.506532 * sin) * varA;
            x8 = orginX + (0.000 * cos - -1.219009 * sin) * varA;
            y1 = orginY + (-0.296314 * sin + 0.702438 * cos) * varA;
            y2 = orginY + (0.376341 * sin + 0.812046 * cos) * varA;
            y3 = orginY + (-0.000 * sin + 0.702438 * cos) * varA;
            y4 = orginY + (-1.278818 * sin + -1.680380 * cos) * varA;
            y5 = orginY + (1.081157 * sin + -1.385920 * cos) * varA;
            y6 = orginY + (1.278818 * sin + -1.680380 * cos) * varA;
            y7 = orginY + (0.000 * sin + -1.506532 * cos) * varA;
            y8 = orginY + (0.000 * sin + -1.219009 * cos) * varA;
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
            vdLine l2 = new vdLine();
            l2.StartPoint = new Point(x5, y5, 0.0);
            l2.EndPoint = new Point(x6, y6, 0.0);
            block.AddEntity(l2);
            vdLine l3 = new vdLine();
            l3.StartPoint = new Point(x7, y7, 0.0);
            l3.EndPoint = new Point(x8, y8, 0.0);
            block.AddEntity(l3);
            // The arc and all three lines receive separate Clone() results of LineColor. A null
            // LineColor leaves them as constructed.
            if (LineColor != null)
            {
            
    a1.Color = LineColor.Clone() as vdColor;
     l1.Color = LineColor.Clone() as vdColor;
           
 
    l2.Color = LineColor.Clone() as vdColor;
           
    l3.Color = LineColor.Clone() as vdColor;
    }
            a1.Layer = layer;
            l1.Layer = layer;
            l2.Layer = layer;
            l3.Layer = layer;
            a1.applyTransformBy(block);
            a1.Update();
            l1.applyTransformBy(block);
            l1.Update();
            l2.applyTransformBy(block);
            l2.Update();
            l3.applyTransformBy(block);
            l3.Update();

        }


        #endregion

        #region static 
        static ArrowXRightCircle mInstance = null;

        #endregion
    }
}
