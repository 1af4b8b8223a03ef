using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio.Markers
{
    /// <summary>
    /// Arrow marker made of a seven-vertex polyline plus a circle, both placed with the same
    /// rotation, scale and origin.
    /// </summary>
    public class ArrowCircleLeft : MarkerProviderBase
    {
        #region MarkerProviderXBase Members

        public override void Draw(double orginX, double orginY, double size, vdLayer layer,vdBlock block)
        {
            // The same bounds, 12 and 160, as every other marker, so the local coordinates keep
            // their proportions across marker types.
            double varA = generateRND(0.6 * 20, 8.0 * 20, size);

            double curRotation = this.Rotation;

            double cos = Math.Cos(Utils.Deg2Rad(curRotation));
            double sin = Math.Sin(Utils.Deg2Rad(curRotation));

            double x1, x2, x3, x4, x5, x6, x7, x8, x9;
            double y1, y2, y3, y4, y5, y6, y7, y8, y9;
            // Each point is local (x, y) rotated by Rotation, scaled by varA and offset by the
            // origin. At Rotation 0 this first point is (orginX + 1.178178 * varA, orginY).
            x1 = orginX + (1.178178 * cos - -0.0000 * sin) * varA;
            x2 = orginX + (1.178178 * cos - 1.979999 * sin) * varA;
            x3 = orginX + (-1.126999 * cos - 0.000 * sin) * varA;
            x4 = orginX + (-0.214996 * cos - -0.0000 * sin) * varA;
            x5 = orginX + (-1.154999 * cos - -0.0000 * sin) * varA;
            x6 = orginX + (-1.154999 * cos - 0.000 * sin) * varA;
            x7 = orginX + (-0.214996 * cos - 0.000 * sin) * varA;
            // Circle centre in local coordinates (0.229040, 0.862300). Only the centre is rotated,
            // because a circle looks the same at any rotation.
            x8 = orginX + (0.229040 * cos - 0.862300 * sin) * varA;
            x9 = orginX + (-0.000 * cos - 0.862300 * sin) * varA;
            y1 = orginY + (1.178178 * sin + -0.0000 * cos) * varA;
            y2 = orginY + (1.178178 * sin + 1.979999 * cos) * varA;
            y3 = orginY + (-1.126999 * sin + 0.000 * cos) * varA;
            y4 = orginY + (-0.214996 * sin + -0.0000 * cos) * varA;
            y5 = orginY + (-1.154999 * sin + -0.0000 * cos) * varA;
            y6 = orginY + (-1.154999 * sin + 0.000 * cos) * varA;
            y7 = orginY + (-0.214996 * sin + 0.000 * cos) * varA;
            y8 = orginY + (0.229040 * sin + 0.862300 * cos) * varA;
            y9 = orginY + (-0.000 * sin + 0.862300 * cos) * varA;
            vdPolyline pl1 = new vdPolyline();
            pl1.VertexList.Add(new Point(x1, y1, 0.0));
            pl1.VertexList.Add(new Point(x2, y2, 0.0));
            pl1.VertexList.Add(new Point(x3, y3, 0.0));
            pl1.VertexList.Add(new Point(x4, y4, 0.0));
            pl1.VertexList.Add(new Point(x5, y5, 0.0));
            pl1.VertexList.Add(new Point(x6, y6, 0.0));
            pl1.VertexList.Add(new Point(x7, y7, 0.0));
            block.AddEntity(pl1);
            vdCircle c1 = new vdCircle();
            c1.Center = new Point(x8, y8, 0.0);
            // The radius follows varA only. With varA = 20 it is 16.576.
            c1.Radius = 0.828800 * varA;
            block.AddEntity(c1);

            // Each entity gets its own Clone() result rather than the LineColor reference. The
            // polyline takes it as PenColor and the circle as Color. When LineColor is null, both
            // keep their constructed colors.
            if (LineColor != null)
            {
                pl1.PenColor = LineColor.Clone() as vdColor;
                c1.Color = LineColor.Clone() as vdColor;
            }
            pl1.Layer = layer;
            c1.Layer = layer;
            pl1.applyTransformBy(block);
            pl1.Update();
            c1.applyTransformBy(block);
            c1.Update();
        }
        #endregion

        #region static 
        internal static ArrowCircleLeft mInstance = null;

        #endregion
    }
}
