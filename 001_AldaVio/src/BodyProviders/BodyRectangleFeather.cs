using System;
using AldaVio.HelperClasses;
using VectorDraw.Geometry;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// Summary description for BodyRectangleFeather
    /// </summary>
    public class BodyRectangleFeather : BodyProviderBase
    {
        /// <summary>
        /// Draws the rectangle with rounded ends, then fills it with dblBulge - 1 layered quads
        /// whose side offsets follow a circular profile.
        /// </summary>
        public override void Draw(BodyProviderConfig settings)
        {
            VdPoint p3;
            VdPoint p4;
            double avang;
            double r1, r2;
            double h = 0;
            double t, r;

            //'----------------------------- sonsuz bulganin cizimi-------------------------------------
            //'ona göre ölçekli olarak çizilecek
            if (drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString() == "+∞")
            {
                double dblHeight = Math.Abs(p1.y - p2.y);
                double dblWidth = Math.Abs(p1.x - p2.x);

                // With an infinite bulge, a horizontal body less tall than wide, or a vertical
                // body less wide than tall, is drawn as a plain rectangle instead.
                if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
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
                else
                {
                    if (dblWidth < dblHeight)
                    {
                        NormalRectangle();
                        return;
                    }

                    if (((Math.Pow(2 * dblHeight, 2) / (dblWidth - dblHeight)) + dblWidth) < (Math.Pow(2 * dblHeight, 2) / (dblWidth - dblHeight)))
                    {
                        NormalRectangle();
                        return;
                    }
                }
            }

            // When improved, an infinite bulge reaches the parser as "a" rather than "+∞", so h
            // stays 0 and the rounding block below runs.
            string strBulge = "";
            //Eğer ımproved ise
            if (this.improved == true)
            {
                //bulge text'i aynı şekilde işleniyor
                if (drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString() == "+∞")
                    strBulge = "a";
                else
                    strBulge = drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString();
            }
            else
                strBulge = drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString();

            double dblBulge = 0;

            // h = 1 marks the infinite case; dblBulge then stays 0, so neither layering loop below
            // runs.
            if (strBulge == "+∞")
                h = 1;
            else
                dblBulge = AldaVio.DAL.ConfigurationDAL.CmdLineSwitches.GetDoubleValue(strBulge);


            var selection = new VectorDraw.Professional.vdCollections.VdSelection();
            var parallelogram = new VectorDraw.Professional.vdFigures.VdRectangle();
            var quadSelection = new VectorDraw.Professional.vdCollections.VdSelection();
            var line = new VectorDraw.Actions.VdLine();
            var quad = new VectorDraw.Professional.vdFigures.VdQuad();

            parallelogram.StartPoint = p1;
            parallelogram.EndPoint = p2;
            parallelogram.Rotation = rotation;
            parallelogram.BaseAlignment = basealign;
            parallelogram.tLayerIndex = m_Layer;
            parallelogram.ColorIndexType = m_nColorIndex;
            parallelogram.Update();

            #region Round of the base
            double x11;
            double x21;
            double x12;
            double x22;
            double y11;
            double y21;
            double y12;
            double y22;
            // Sort the corners. Horizontal: the first index picks the bottom or top edge, the
            // second the left or right end; vertical swaps the roles of x and y. Horizontal
            // example: p1 (5,8), p2 (1,2) give y11 = y12 = 2, y21 = y22 = 8, x11 = x21 = 1, x12 =
            // x22 = 5.
            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
            {
                if (p1.y <= p2.y)
                {
                    y11 = p1.y;
                    y12 = p1.y;
                    y21 = p2.y;
                    y22 = p2.y;
                }
                else
                {
                    y11 = p2.y;
                    y12 = p2.y;
                    y21 = p1.y;
                    y22 = p1.y;
                }

                if (p1.x <= p2.x)
                {
                    x11 = p1.x;
                    x12 = p2.x;
                    x21 = p1.x;
                    x22 = p2.x;
                }
                else
                {
                    x11 = p2.x;
                    x12 = p1.x;
                    x21 = p2.x;
                    x22 = p1.x;
                }
            }
            else
            {
                if (p1.x <= p2.x)
                {
                    x11 = p1.x;
                    x12 = p1.x;
                    x21 = p2.x;
                    x22 = p2.x;
                }
                else
                {
                    x11 = p2.x;
                    x12 = p2.x;
                    x21 = p1.x;
                    x22 = p1.x;
                }

                if (p1.y <= p2.y)
                {
                    y11 = p1.y;
                    y12 = p2.y;
                    y21 = p1.y;
                    y22 = p2.y;
                }
                else
                {
                    y11 = p2.y;
                    y12 = p1.y;
                    y21 = p2.y;
                    y22 = p1.y;
                }
            }

            #region Kenarları düzgünleştiriyoruz.
            if (h != 1)//sonsuz bulge degilse
            {
                // Rounding radii are half the side over the bulge: height 10, width 20, bulge 4
                // give r1 = 1.25, r2 = 2.5. The centres sit r2 in from each end.
                r1 = Math.Abs(p1.y - p2.y) / (2 * dblBulge);
                r2 = Math.Abs(p1.x - p2.x) / (2 * dblBulge);
                VdPoint p1Cent = new VdPoint(x11 + r2, y11, 0);
                VdPoint p2Cent = new VdPoint(x12 - r2, y12, 0);
                VdPoint p3Cent = new VdPoint(x21 + r2, y21, 0);
                VdPoint p4Cent = new VdPoint(x22 - r2, y22, 0);

                VdPolyline pol = new VdPolyline();
                VdPolyline pol1 = new VdPolyline();
                VdPolyline pol2 = new VdPolyline();
                VdEllipse ellipse1 = new VdEllipse();
                ellipse1.StartAngle = -1 * Math.PI / 2;
                ellipse1.EndAngle = Math.PI / 2;
                ellipse1.StartPoint = p1Cent;
                ellipse1.Radius = r1;
                pol1 = ellipse1.About() as VdPolyline;
                pol1.Reverse();
                pol1.tLayerIndex = 0;
                pol1.OverSet = true;
                instance.plugInCalls.DrawEntity(pol1);
                line.StartPoint = p3Cent;
                line.EndPoint = p3Cent;
                line.Angle = rec.StartPoint.Angle(rec.EndPoint) + Math.PI / 2;
                // line has equal start and end points; its direction comes only from Angle, set
                // perpendicular to the diagonal of rec.
                pol.Append(pol1.Intersect(line, false));

                VdEllipse ellipse2 = new VdEllipse();
                ellipse2.StartAngle = Math.PI / 2;
                ellipse2.EndAngle = 3 * Math.PI / 2;
                ellipse2.StartPoint = p2Cent;
                ellipse2.Radius = r1;
                pol2 = ellipse2.About() as VdPolyline;
                pol2.Reverse();
                pol2.tLayerIndex = 0;
                pol2.OverSet = true;
                instance.plugInCalls.DrawEntity(pol2);
                line.StartPoint = p3Cent;
                line.EndPoint = p3Cent;
                line.Angle = rec.StartPoint.Angle(rec.EndPoint) - Math.PI / 2;
                pol.Append(line.Intersect(pol2, false));

                parallelogram.BreakAt(pol, true);
                parallelogram.Update();

                ellipse1.StartAngle = -1 * Math.PI / 2;
                ellipse1.EndAngle = Math.PI / 2;
                ellipse1.StartPoint = p3Cent;
                ellipse1.Radius = r1;
                pol1 = ellipse1.About() as VdPolyline;
                pol1.Reverse();
                pol1.tLayerIndex = 0;
                pol1.OverSet = true;
                instance.plugInCalls.DrawEntity(pol1);
                line.StartPoint = p1Cent;
                line.EndPoint = p1Cent;
                line.Angle = rec.StartPoint.Angle(rec.EndPoint) + Math.PI / 2;
                pol.Append(pol1.Intersect(line, false));

                ellipse2.StartAngle = Math.PI / 2;
                ellipse2.EndAngle = 3 * Math.PI / 2;
                ellipse2.StartPoint = p4Cent;
                ellipse2.Radius = r1;
                pol2 = ellipse2.About() as VdPolyline;
                pol2.Reverse();
                pol2.tLayerIndex = 0;
                pol2.OverSet = true;
                instance.plugInCalls.DrawEntity(pol2);
                line.StartPoint = p1Cent;
                line.EndPoint = p1Cent;
                line.Angle = rec.StartPoint.Angle(rec.EndPoint) - Math.PI / 2;
                pol.Append(line.Intersect(pol2, false));

                // pol is never cleared, so this break receives the first pair of intersection
                // points again along with the new pair.
                parallelogram.BreakAt(pol, false);
                parallelogram.Update();
            }
            #endregion
            #endregion
            VdLine Tl = new VdLine();
            // Layering radii use the full side over the bulge, twice the rounding radii: height
            // 10, bulge 4 give r1 = 2.5.
            r1 = Math.Abs(rec.EndPoint.y - rec.StartPoint.y) / dblBulge;
            r2 = Math.Abs(rec.EndPoint.x - rec.StartPoint.x) / dblBulge;
            p3 = new VdPoint(rec.StartPoint);
            p4 = new VdPoint(rec.EndPoint);

            line.StartPoint = p3;
            line.EndPoint = p4;
            avang = line.Angle;
            // h restarts at 1 and counts layers while below dblBulge: bulge 4 runs h = 1, 2, 3; a
            // bulge of 1 or less draws no layer.
            h = 1;
            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
            {
                while (h < dblBulge)
                {
                    #region ' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
                    // Circular profile of the edge offset: r2 = 5, bulge 4 give r ≈ 3.31, 4.33 and
                    // 4.84 for h = 1, 2, 3. Values under 0.001 are snapped to zero.
                    r = r2 * Math.Sqrt(1 - Math.Pow(1 - h / dblBulge, 2));
                    if (r < 0.001) r = 0;
                    #endregion
                    VdPolyline pol;
                    #region Parallelogramdaki bosluk dolduruluyor
                    // Walks the four edges of rec backwards; l = 4 closes the loop from point 3
                    // back to point 0.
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
                        // t is the edge angle measured from the diagonal angle avang; which side
                        // of 180 it falls on decides whether the edge end moves by -r or +r. Only
                        // x moves here, only y in the vertical branch.
                        t = line.Angle;
                        //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
                        if (t > avang) t = t - avang;
                        else t = t + 180 - avang;

                        if (Math.Abs(t) < 0.001) t = 0;

                        Tl.StartPoint = p3;
                        Tl.EndPoint = p4;

                        if (t < 180) Tl.EndPoint.x = p3.x - r;
                        else Tl.EndPoint.x = p3.x + r;

                        // l < 3 && l > 1 means l == 2. On the first layer the selection is seeded
                        // once with a copy of the parallelogram, and that edge takes the last
                        // slot.
                        if (h == 1 && l < 3 && l > 1)
                        {
                            if (selection.Count == 0)
                            {
                                selection.Update();
                                selection.Add(parallelogram.Dublicate());
                            }
                            selection.Exchange(Tl, selection.Count - 1);
                        }
                        else if (l == 4 && dblBulge != 1)
                        {
                            selection.Add(Tl.Dublicate());
                            selection.Exchange(Tl, selection.Count - 1);
                            selection.Add(quadSelection);
                        }
                        else
                        {
                            selection.Add(Tl.Dublicate());
                        }

                        selection.Update();
                    }
                    #endregion

                    //bosluk dolduruldu
                    h++;

                    // Each layer is built from the collected edges, the selection is cleared for
                    // the next layer, and the quad is disposed once its outline has been drawn.
                    quad = selection.BuildParallelogram() as VdQuad;

                    selection.Clear();
                    pol = quad.VectorizeMe() as VdPolyline;
                    pol.OverSet = true;
                    instance.plugInCalls.DrawEntity(pol);
                    quad.Dispose();
                }
            }
            else
            {
                while (h < dblBulge)
                {
                    //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
                    r = r2 * Math.Sqrt(1 - Math.Pow(1 - h / dblBulge, 2));
                    if (r < 0.001) r = 0;

                    //bosluk dolduruluyor
                    #region Parallelogram bosluklari dolduruluyor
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

                        t = line.Angle;
                        //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor

                        if (t > avang) t = t - avang;
                        else t = t + 180 - avang;
                        if (Math.Abs(t) < 0.001) t = 0;

                        Tl.StartPoint = p3;
                        Tl.EndPoint = p4;

                        if (t < 180) Tl.EndPoint.y = p3.y - r;
                        else Tl.EndPoint.y = p3.y + r;

                        if (h == 1 && l > 1 && l < 3)
                        {
                            if (selection.Count == 0)
                            {
                                selection.Add(parallelogram.Dublicate());
                            }
                            selection.Exchange(Tl, (selection.Count - 1));
                        }
                        else
                        {
                            if (l == 4 && dblBulge != 1)
                            {
                                selection.Add(Tl.Dublicate());
                                selection.Exchange(Tl, (selection.Count - 1));
                                selection.Add(quadSelection);
                            }
                            else
                            {
                                selection.Add(Tl.Dublicate());
                            }
                        }
                        selection.Update();
                    }
                    #endregion

                    h++;
                    // Unlike the horizontal branch, every item of quadSelection is also added
                    // before the quad is built.
                    for (int i = 0; i < quadSelection.Count; i++)
                    {
                        selection.Add(quadSelection[i]);
                    }
                    quad = selection.BuildParallelogram() as VdQuad;
                    selection.Clear();
                    VdPolyline pol = quad.VectorizeMe() as VdPolyline;
                    pol.OverSet = true;
                    instance.plugInCalls.DrawEntity(pol);
                    quad.Dispose();
                }
            }
            // The parallelogram is never drawn itself; it only feeds BreakAt and the copies in the
            // selection.
            parallelogram.Dispose();
        }
    }
}
