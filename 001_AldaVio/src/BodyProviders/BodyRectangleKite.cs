using System;
using VectorDraw.Geometry;

namespace AldaVio.BodyProviders
{
    using Aldavio=AldaVio.HelperClasses;
    /// <summary>
    /// Summary description for BodyRectangleKite
    /// </summary>
    public class BodyRectangleKite : BodyProviderBase
    {
        /// <summary>
        /// Falls back to NormalRectangle unless the rectangle is at least as long along the layout
        /// direction as across it. Otherwise it draws one outline per bulge step.
        /// </summary>
        public override void Draw(BodyProviderConfig settings)
        {
            VdPoint p3;
            VdPoint p4;
            VdSelection quadSelection = new VdSelection();
            VdQuad quad = new VdQuad();
            double avang;
            double r1, r2;
            double h;
            double dblBulge;
            VdSelection selection = new VdSelection();
            VdRectangle parallelogram = new VdRectangle();

            // Both spans are absolute values, so the corner order of p1 and p2 does not change
            // which branch runs.
            double dblHeight = Math.Abs(p1.y - p2.y);
            double dblWidth = Math.Abs(p1.x - p2.x);

            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
            {
                // A horizontal kite needs width at least equal to height. For example, 40 by 60
                // draws a plain rectangle.
                if (dblWidth < dblHeight)
                {
                    NormalRectangle();
                    return;
                }
                else if (((Math.Pow(2 * dblHeight, 2) / (dblWidth - dblHeight)) + dblWidth) < (Math.Pow(2 * dblHeight, 2) / (dblWidth - dblHeight)))
                {
                    NormalRectangle();
                    return;
                }
            }
            else
            {
                if (dblHeight < dblWidth)
                {
                    NormalRectangle();
                    return;
                }
                else if (((Math.Pow(2 * dblWidth, 2) / (dblHeight - dblWidth)) + dblHeight) < (Math.Pow(2 * dblWidth, 2) / (dblHeight - dblWidth)))
                {
                    NormalRectangle();
                    return;
                }
            }

            string strBulge = drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, Aldavio.CSETTINGS.fld_BULGE).ToString();
            if (this.improved)
            {
                if (strBulge == "+∞")
                    strBulge = "a";
                else
                    strBulge = "";
            }


            // dblBulge sets the step count: h goes 1, 2, ... while below dblBulge. A value of 4
            // gives three outlines, and a value of 1 or less draws none.
            dblBulge = Aldavio.IndustrySpecific.UfDoubleVal(drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, AldaVio.DAL.ConfigurationDAL.CSETTINGS.fld_BULGE).ToString());

            parallelogram.StartPoint = p1;
            parallelogram.EndPoint = p2;
            parallelogram.Rotation = rotation;
            parallelogram.BaseAlignment = basealign;
            parallelogram.tLayerIndex = m_Layer;
            parallelogram.ColorIndexType = m_nColorIndex;
            parallelogram.Update();

            r1 = Math.Abs(rec.EndPoint.y - rec.StartPoint.y);
            r2 = Math.Abs(rec.EndPoint.x - rec.StartPoint.x);
            p3 = new VdPoint(rec.StartPoint);
            p4 = new VdPoint(rec.EndPoint);
            VdLine line = new VdLine();
            line.StartPoint = p3;
            line.EndPoint = p4;
            // Edge angles below are measured relative to this diagonal angle of rec.
            avang = line.Angle;
            h = 1;
            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
            {
                while (h < dblBulge)
                {
                    // The offset follows a quarter-ellipse profile in h. With dblBulge 4, steps 1,
                    // 2 and 3 give about 0.661, 0.866 and 0.968 times r2, so the offset approaches
                    // the full width.
                    double r = r2 * Math.Sqrt(1 - Math.Pow(1 - h / dblBulge, 2));
                    // Tiny offsets are snapped to zero so near-degenerate steps keep the edge
                    // unshifted.
                    if (r < 0.001) r = 0;

                    // Edges are visited in reverse. Edge l runs from corner l-1 to corner l, and
                    // edge 4 wraps back to corner 0 to close the loop.
                    for (int l = 4; l >= 1; l--)
                    {
                        p3 = rec.GetPoint(l - 1);
                        if (l == 4)
                        {
                            p4 = rec.GetPoint(0);
                        }
                        else
                        {
                            p4 = rec.GetPoint(l);
                        }
                        line.StartPoint = p3;
                        line.EndPoint = p4;
                        VdLine nLine = new VdLine();

                        double t = line.Angle;

                        // Angles at or below the diagonal are lifted by 180 so every edge gets a
                        // non-negative angle relative to it.
                        if (t > avang) t = t - avang;
                        else t = t + 180 - avang;
                        if (Math.Abs(t) < 0.001) t = 0;

                        nLine.StartPoint = p3;
                        nLine.EndPoint = p4;

                        // The edge's relative angle decides which way its end is pushed: under 180
                        // moves left by r, otherwise right.
                        if (t < 180) nLine.EndPoint.x = p3.x - r;
                        else nLine.EndPoint.x = p3.x + r;

                        // This holds only for edge 2 on the first step. That edge replaces the
                        // last selection entry rather than adding one, and the parallelogram copy
                        // is seeded first if the selection is empty.
                        if (h == 1 && l > 1 && l < 3)
                        {
                            if (selection.Count == 0)
                            {
                                selection.Add(parallelogram.Dublicate());
                            }
                            selection.Exchange(nLine, (selection.Count - 1));
                        }
                        else
                        {
                            if (l == 4 && dblBulge != 1)
                            {
                                selection.Add(nLine.Dublicate());
                                selection.Exchange(nLine, (selection.Count - 1));
                                selection.Add(quadSelection);
                            }
                            else
                            {
                                selection.Add(nLine.Dublicate());
                            }
                        }

                        // The selection is refreshed after every edge so the next Exchange sees
                        // the current count.
                        selection.Update();

                    }

                    h++;

                    // The four edges gathered for this step are turned into one quad, drawn as a
                    // polyline, and then dropped.
                    quad = selection.BuildParallelogram() as VdQuad;

                    VdPolyline pol = quad.VectorizeMe() as VdPolyline;
                    pol.OverSet = true;
                    instance.plugInCalls.DrawEntity(pol);
                    quad.Dispose();
                    // Clearing here makes each step start with an empty selection, so the seeding
                    // above only affects step 1.
                    selection.Clear();
                }
            }
            else
            {
                // Vertical layout mirrors the horizontal loop, using the height r1 and shifting y
                // instead of x.
                while (h < dblBulge)
                {
                    double r = r1 * Math.Sqrt(1 - Math.Pow(1 - h / dblBulge, 2));
                    if (r < 0.001) r = 0;

                    for (int l = 4; l >= 1; l--)
                    {
                        p3 = rec.GetPoint(l - 1);
                        if (l == 4)
                        {
                            p4 = rec.GetPoint(0);
                        }
                        else
                        {
                            p4 = rec.GetPoint(l);
                        }
                        line.StartPoint = p3;
                        line.EndPoint = p4;
                        VdLine nLine = new VdLine();

                        double t = line.Angle;

                        if (t > avang) t = t - avang;
                        else t = t + 180 - avang;
                        if (Math.Abs(t) < 0.001) t = 0;

                        nLine.StartPoint = p3;
                        nLine.EndPoint = p4;

                        if (t < 180) nLine.EndPoint.y = p3.y - r;
                        else nLine.EndPoint.y = p3.y + r;

                        if (h == 1 && l > 1 && l < 3)
                        {
                            if (selection.Count == 0)
                            {
                                selection.Add(parallelogram.Dublicate());
                            }
                            selection.Exchange(nLine, (selection.Count - 1));
                        }
                        else
                        {
                            if (l == 4 && dblBulge != 1)
                            {
                                selection.Add(nLine.Dublicate());
                                selection.Exchange(nLine, (selection.Count - 1));
                                selection.Add(quadSelection);
                            }
                            else
                            {
                                selection.Add(nLine.Dublicate());
                            }
                        }


                        selection.Update();

                    }

                    h++;

                    //Quad selection addrange

                    for (int i = 0; i < quadSelection.Count; i++)
                    {
                        // Unlike the horizontal branch, this one appends the quadSelection entries
                        // before the quad is built.
                        selection.Add(quadSelection[i]);
                    }
                    quad = selection.BuildParallelogram() as VdQuad;
                    // The selection is emptied before vectorizing, since the quad is already
                    // built.
                    selection.Clear();

                    VdPolyline pol = quad.VectorizeMe() as VdPolyline;
                    pol.OverSet = true;
                    instance.plugInCalls.DrawEntity(pol);

                    quad.Dispose();


                }
            }
            parallelogram.Dispose();
            rec.Dispose();
        }
    }
}
