using System;
using AldaVio.HelperClasses;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdActions;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Actions;
using AldaVio.CustomActions;
using VectorDraw.Professional.Control;
using AldaVio.DAL;
using VectorDraw.Professional.Tools;
using AldaVio.DAL.ConfigurationDAL;
using VectorDraw.Professional.TextObjects;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// Summary description for BodyRectanglePositiveBulge
    /// </summary>
    public class BodyRectanglePositiveBulge : BodyProviderBase
    {
        /// <summary>
        /// Falls back to NormalRectangle unless the rectangle is at least as long along the layout
        /// direction as across it. For horizontal layout that means height is at least width.
        /// </summary>
        public override void Draw(BodyProviderConfig settings)
        {
            string storeDef = drawing.Model.Configuration.CurrentStoreName;

            double yLen = Math.Abs(p1.y - p2.y);
            double xLen = Math.Abs(p1.x - p2.x);

            if (direction == VdConstLayout.vdAlignHorizontal)
            {
                if (yLen < xLen)
                {
                    NormalRectangle();
                    return;
                }
            }
            else
            {
                if (xLen < yLen)
                {
                    NormalRectangle();
                    return;
                }
            }

            double bulge = IndustrySpecific.UfDoubleVal(drawing.Model.Configuration.Value(storeDef, "BULGE").ToString());

            int i;
            int j;

            VdRectangle rec = new VdRectangle();
            rec.StartPoint = p1;
            rec.EndPoint = p2;
            rec.Rotation = rotation;
            rec.BaseAlignment = basealign;
            rec.tLayerIndex = m_Layer;
            rec.ColorIndexType = m_nColorIndex;
            rec.ColorType = m_nColorType;
            rec.OverSet = true;
            rec.Update();

            VdRectangle rec1 = new VdRectangle();
            // The inset on each side is 10% of the width scaled by dscale. For example, width 50
            // with dscale 1 leaves an inner rectangle 40 wide. Once dscale exceeds 5, the two
            // insets together exceed the width and the inner ends cross.
            double ngap = 0.1 * (xLen * dscale);
            VdPoint sp = p1;
            VdPoint ep = p2;
            // Kenarlardaki boşluklar dikdörtgenin yönüne göre uygulanıyor, böylece boyutlar ters dönmüyor.
            if (p1.x < p2.x)
            {
                sp.x += ngap;
                ep.x -= ngap;
            }
            else
            {
                sp.x -= ngap;
                ep.x += ngap;
            }
            rec1.StartPoint = sp;
            rec1.EndPoint = ep;
            rec.OverSet = true;
            rec1.Rotation = rotation;
            rec1.BaseAlignment = basealign;
            rec1.tLayerIndex = m_Layer;
            rec1.ColorIndexType = m_nColorIndex;
            rec1.ColorType = m_nColorType;
            rec1.Update();

            // With maxang 45 the sweep runs 360 / 2 / 45 = 4 slices, i = 0 to 3.
            double maxang = 45;
            double minang = 10;
            double bang = 0;

            VdLine l = new VdLine(); ;
            VdSelection sel = new VdSelection();
            bool bisect = false;
            i = 0;
            l.StartPoint = rec1.StartPoint;
            l.EndPoint = rec.EndPoint;
            double totang = l.Angle;
            l.StartPoint = rec1.StartPoint;
            l.EndPoint = rec.StartPoint;
            // Bisection is chosen only when the corner angle exceeds the diagonal by more than 90
            // degrees. A difference under 20 degrees, or anything in between, keeps the default.
            if (Math.Abs(totang - l.Angle) < 2 * minang) bisect = false;
            else if ((l.Angle - totang) > 2 * maxang) bisect = true;

            double currang;
            VdPoint tp;
            VdPolyline pol;
            double rad;
            // Each slice splits the remaining span by the slices left: divided by 4 at i = 0 and
            // by 1 at i = 3.
            while (i < 360 / 2 / maxang)
            {
                l.StartPoint = rec.StartPoint;
                if (bisect)
                    currang = (Math.Abs(totang - l.Angle)) / (360 / 2 / maxang - i);
                else
                    currang = (totang - 2 * minang) / (360 / 2 / maxang - i);

                // A slice never turns more than 45 degrees.
                if (currang > maxang) currang = maxang;
                if (totang < 0) currang = -currang;
                tp = rec1.StartPoint;
                l.EndPoint = rec1.EndPoint;
                // Signs follow the quadrant of the diagonal and of the inner rectangle, so
                // rotations go the same way in every orientation.
                if (l.Angle < 0) currang = -currang;
                currang = l.Angle - totang + currang;

                l.EndPoint = l.StartPoint;
                l.Rotate(totang * Math.PI / 180, l.EndPoint);
                l.Rotate(currang * Math.PI / 180, l.EndPoint);
                instance.plugInCalls.DrawLine(l);
                bang += totang - currang;

                pol = l.BreakLineIntersect(rec1);
                pol.State = new VdPolyline.StatusCodes();
                pol.OverSet = true;
                instance.plugInCalls.DrawLine(pol);
                // The arc radius is the distance between the outer and inner start corners.
                rad = Math.Sqrt((rec.StartPoint.x - tp.x) * (rec.StartPoint.x - tp.x)
                                        + (rec.StartPoint.y - tp.y) * (rec.StartPoint.y - tp.y));
                VdEllipse ellipse = new VdEllipse();
                ellipse.StartPoint = rec.StartPoint;
                ellipse.Radius = rad;
                ellipse.StartAngle = -Math.Abs(totang - currang) * Math.PI / 180;
                ellipse.EndAngle = l.LineAngle;
                pol = ellipse.About(30) as VdPolyline;
                l.EndPoint = l.StartPoint;
                l.Rotate((totang) * Math.PI / 180, l.EndPoint);
                l.Rotate((currang) * Math.PI / 180, l.EndPoint);
                l.Normalize();
                // The split side follows the line's direction so the kept piece stays on the same
                // side of the arc.
                if (l.EntityDirection == 0)
                    l.BreakAt(pol, true);
                else
                    l.BreakAt(pol, false);
                l.Update();

                l.Explode(l.LineIntersect(pol), null);
                try
                {
                    j = sel.Count - 1;
                    while (j > -1)
                    {
                        l.Entities.Add(sel[j].CloneWithAttributes);
                        j--;
                    }
                    // On the first slice the pieces are split first and sel is seeded before the
                    // shared adds below.
                    if (sel.Count == 0)
                    {
                        div(l.Entities);
                        sel.Add(l.Entities[0]);
                    }
                    sel.Add(l.Entities[0]);
                    sel.Add(l.Entities[1]);
                    // The last slice (i = 3) also keeps the third piece, draws everything, and
                    // leaves the loop without adding a follow-on line.
                    if (i + 1 == (int)(360 / 2 / maxang))
                    {
                        sel.Add(l.Entities[2]);
                        l.Entities[0].ColorType = VdConstColor.vdColorBlue;
                        l.Entities.Explode(null);
                        j = l.Entities.Count - 1;
                        while (j > -1)
                        {
                            l.Entities[j].OverSet = true;
                            instance.plugInCalls.DrawEntity(l.Entities[j]);
                            j--;
                        }
                        break;
                    }
                    l.Entities[1].ColorType = VdConstColor.vdColorBlue;
                    j = l.Entities.Count - 1;
                    while (j > -1)
                    {
                        l.Entities[j].OverSet = true;
                        instance.plugInCalls.DrawEntity(l.Entities[j]);
                        j--;
                    }
                    l.Entities.Clear();
                }
                catch (Exception ex)
                {
                    gLOG.WriteErr(ex.ToString());
                }

                // The next slice starts where this one ended, aimed at the inner end corner and
                // turned back by this slice's angle.
                l.StartPoint = l.EndPoint;
                l.EndPoint = rec1.EndPoint;
                l.Rotate(((currang - totang) * Math.PI / 180), l.StartPoint);

                l.Normalize();
                sel.Add(l);

                i++;
            }
            j = -1;
            instance.plugInCalls.UndoOperation();
            VdPolyline p = new VdPolyline();
            while (j < sel.Count - 1)
            {
                j++;
                // Only lines are turned into double polylines; the other entities collected in sel
                // are skipped.
                if (!(sel[j] is VdLine)) continue;

                // Each line is doubled with a 60-degree (π/3) argument.
                p = (VdPolyline)((VdLine)sel[j]).DoublePolyline(Math.PI / 3);
                p.OverSet = true;

                instance.plugInCalls.DrawLine(p);
            }
            for (i = 0; i < sel.Count; i++)
            {
                sel[i].Dispose();
            }
            rec.Dispose();
            rec1.Dispose();
        }
    }
}
