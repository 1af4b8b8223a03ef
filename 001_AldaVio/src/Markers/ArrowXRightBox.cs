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
    /// Six-line closed outline. Point 1, local (1.5, 1.5), is both the start of l1 and the end of
    /// l6.
    /// </summary>
    public class ArrowXRightBox : MarkerProviderBase
    {
        #region MarkerProviderXBase Members

        public override void Draw(double orginX, double orginY, double size, vdLayer layer,vdBlock block)
        {
            // The same bounds, 12 and 160, as the other markers.
            double varA = generateRND(0.6 * 20, 8.0 * 20, size);

            double curRotation = this.Rotation;

            double cos = Math.Cos(Utils.Deg2Rad(curRotation));
            double sin = Math.Sin(Utils.Deg2Rad(curRotation));

            double x1, x2, x3, x4, x5, x6;
            double y1, y2, y3, y4, y5, y6;
            // Points 1 and 2 match ArrowXBox's right-hand corners, so both markers share that edge
            // at equal size and rotation.
            x1 = orginX + (1.5 * cos - 1.5 * sin) * varA;
            x2 = orginX + (1.5 * cos - -1.5 * sin) * varA;
            y1 = orginY + (1.5 * sin + 1.5 * cos) * varA;
            y2 = orginY + (1.5 * sin + -1.5 * cos) * varA;

            // At Rotation 0 with varA = 10, point 3 is (orginX - 21.22205, orginY - 15).
            x3 = orginX + (-2.122205 * cos - -1.5 * sin) * varA;
            x4 = orginX + (-0.810102 * cos - -2.712711 * sin) * varA;
            y3 = orginY + (-2.122205 * sin + -1.5 * cos) * varA;
            y4 = orginY + (-0.810102 * sin + -2.712711 * cos) * varA;

            // Points 4, 5 and 6 share local y = -2.712711. At Rotation 0 they lie on one
            // horizontal line.
            x5 = orginX + (0.000 * cos - -2.712711 * sin) * varA;
            x6 = orginX + (1.5 * cos - -2.712711 * sin) * varA;
            y5 = orginY + (0.000 * sin + -2.712711 * cos) * varA;
            y6 = orginY + (1.5 * sin + -2.712711 * cos) * varA;
            

            vdLine l1 = new vdLine();
            l1.StartPoint = new Point(x1, y1, 0.0);
            l1.EndPoint = new Point(x2, y2, 0.0);
            block.AddEntity(l1);
            vdLine l2 = new vdLine();
            l2.StartPoint = new Point(x2, y2, 0.0);
            l2.EndPoint = new Point(x3, y3, 0.0);
            block.AddEntity(l2);
            vdLine l3 = new vdLine();
            l3.StartPoint = new Point(x3, y3, 0.0);
            l3.EndPoint = new Point(x4, y4, 0.0);
            block.AddEntity(l3);
            vdLine l4 = new vdLine();
            l4.StartPoint = new Point(x4, y4, 0.0);
            l4.EndPoint = new Point(x5, y5, 0.0);
            block.AddEntity(l4);
            vdLine l5 = new vdLine();
            l5.StartPoint = new Point(x5, y5, 0.0);
            l5.EndPoint = new Point(x6, y6, 0.0);
            block.AddEntity(l5);
            // l6 runs from point 6 back to point 1, closing the outline. Each line starts where
            // the previous one ends.
            vdLine l6 = new vdLine();
            l6.StartPoint = new Point(x6, y6, 0.0);
            l6.EndPoint = new Point(x1, y1, 0.0);
            block.AddEntity(l6);
            
            // Every line receives its own Clone() of LineColor. A null LineColor leaves all six
            // lines as constructed.
            if (LineColor != null)
            {
                l1.Color = LineColor.Clone() as vdColor;
                l2.Color = LineColor.Clone() as vdColor;
                l3.Color = LineColor.Clone() as vdColor;
                l4.Color = LineColor.Clone() as vdColor;
                l5.Color = LineColor.Clone() as vdColor;
                l6.Color = LineColor.Clone() as vdColor;

            }
            l1.Layer = layer;
            l2.Layer = layer;
            l3.Layer = layer;
            l4.Layer = layer;
            l5.Layer = layer;
            l6.Layer = layer;
            l1.applyTransformBy(block);
            l1.Update();
            l2.applyTransformBy(block);
            l2.Update();
            l3.applyTransformBy(block);
            l3.Update();
            l4.applyTransformBy(block);
            l4.Update();
            l5.applyTransformBy(block);
            l5.Update();
            l6.applyTransformBy(block);
            l6.Update();

        }
        #endregion

        #region static 
        internal static ArrowXRightBox mInstance = null;

        #endregion
    }
}
