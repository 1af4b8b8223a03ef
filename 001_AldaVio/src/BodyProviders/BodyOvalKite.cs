/*
 * Draws an oval-kite body inside the rectangle spanned by p1 and p2. If the shape is narrower
 * along the layout direction (width below height when horizontal, height below width when
 * vertical), it draws NormalRectangle instead and returns. Otherwise it reads a bulge factor from
 * the drawing configuration and derives an arc radius from it. It adds either two offset straight
 * lines (bulge below 3) or two half-ellipse polylines to a shared selection. A three-pass loop
 * then shifts each parallelogram edge, builds a quad from the selection and vectorizes it; the
 * first and third results are drawn.
 */
using VectorDraw.Geometry;
using System;

namespace AldaVio.BodyProviders
{
    using Aldavio = AldaVio.HelperClasses;
    /// <summary>
    /// Summary description for BodyOvalKite
    /// </summary>
    public class BodyOvalKite : BodyProviderBase
    {
        public override void Draw(BodyProviderConfig settings)
        {
            VdPolyline pol;

            // Shared accumulator: the bulge lines or arcs go in first, and each pass of the loop
            // below adds edges, builds a quad from the contents and then clears it, so the bulge
            // entities take part only in the first pass.
            VdSelection selection = new VdSelection();
            VdRectangle parallelogram = new VdRectangle();
            VdQuad quad = new VdQuad();
            // Stays empty; it is only added as an entry during the third pass.
            VdSelection quadSelection = new VdSelection();

            double dblHeight = Math.Abs(p1.y - p2.y);
            double dblWidth = Math.Abs(p1.x - p2.x);

            // The orientation test must come before everything else, because the fallback returns
            // before any entity is created or disposed.
            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
            {
                if (dblWidth < dblHeight)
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
            }

            string strBulge = "";
            // In improved mode a "+∞" setting is replaced by the text "a" before conversion; any
            // other value is read from the "BULGE" key as in normal mode.
            if (this.improved)
            {
                if (drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, Aldavio.CSETTINGS.fld_BULGE).ToString() == "+∞")
                    strBulge = "a";
                else
                    strBulge = drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString();
            }
            else
                strBulge = drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString();

            double dblBulge = Aldavio.IndustrySpecific.UfDoubleVal(strBulge);
            parallelogram.StartPoint = p1;
            parallelogram.EndPoint = p2;
            parallelogram.Rotation = rotation;
            parallelogram.BaseAlignment = basealign;
            parallelogram.tLayerIndex = m_Layer;
            parallelogram.ColorIndexType = m_nColorIndex;
            // Update has to run before GetPoint is called on the parallelogram in the loop below.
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
            // Sorts the corner coordinates so that index 1 holds the smaller value and index 2 the
            // larger, whatever order p1 and p2 were given in. In horizontal layout pp31 and pp32
            // become the lower-left and lower-right corners, and pp41 and pp42 the upper ones.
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
            #endregion

            // Radius is half the vertical extent of rec divided by the bulge; a zero bulge gives
            // zero instead of a division by zero. Example: extent 10 and bulge 2 give r = 10 / 4 =
            // 2.5.
            double r = dblBulge == 0 ? 0 : Math.Abs(rec.EndPoint.y - rec.StartPoint.y) / (2 * dblBulge);
            VdPoint pp31 = new VdPoint(x11, y11);
            VdPoint pp32 = new VdPoint(x12, y11);
            VdPoint pp41 = new VdPoint(x21, y21);
            VdPoint pp42 = new VdPoint(x22, y21);
            VdLine line = new VdLine();
            line.StartPoint = pp41;
            line.EndPoint = pp42;
            // avang is the angle of the upper edge and serves as the reference angle for every
            // later t.
            double avang = line.LineAngle;
            line.StartPoint = pp31;
            line.EndPoint = pp32;
            // Trace: avang 30 and a lower-edge angle of 90 give t = 60, which is greater than 30,
            // so t becomes 30. With both angles at 0, t = 0 is not greater than 0, so t becomes
            // 180.
            double t = line.LineAngle - avang;
            //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
            if (t > avang) t = t - avang;
            else t = t + 180 - avang;

            // Snaps near-zero remainders to exactly zero so they do not shift the lines.
            if (Math.Abs(t) < 0.001) t = 0;

            if (dblBulge < 3)
            {
                VdLine l1 = new VdLine();

                // çarpanın artması ile alt ve üst kavisler aşağı doğru iniyor ve buna uygun şekilde branchların daha derinlere inmesi gerekiyor

                // diff singlegap ve parallel gap arasındaki farkı belirliyor. bu fark fiyattan daha yukarı seçilemiyor. Nitekim elde olması gereken boşluk ondan daha yukarda boşluk bırakıyor.
                double diff = r / Math.Sqrt(dblBulge + drawing.factor / dblBulge); // katsayı olarak verilen factor asla maximum parallel gap uzunluğunu geçemiyor. herzaman singe gaptan daha aşağı ine biliyor.

                if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
                {
                    l1.StartPoint = new VdPoint(pp31.x, pp31.y + diff);
                    l1.EndPoint = new VdPoint(pp32.x, pp32.y + diff - t);
                    VdLine l2 = l1.Dublicate();
                    // Moves the copy up by the base distance minus twice diff. With height 10 the
                    // copy moves 7.12, so l1 sits diff above the lower edge and l2 sits diff below
                    // the upper one.
                    l2.Move(new VdPoint(0, 0), new VdPoint(0, Math.Abs(pp41.y - pp31.y) - 2 * diff));
                    selection.Add(l1);
                    selection.Add(l2);
                }
                else
                {
                    l1.StartPoint = new VdPoint(pp31.x, pp31.y + diff);
                    l1.EndPoint = new VdPoint(pp32.x, pp32.y + diff - t);
                    VdLine l2 = l1.Dublicate();
                    // Vertical counterpart: the shift is horizontal and includes the line's own x
                    // extent.
                    l2.Move(new VdPoint(0, 0), new VdPoint(l2.Vector.x + Math.Abs(pp41.x - pp31.x) - 2 * diff, 0));
                    selection.Add(l1);
                    selection.Add(l2);
                }
            }
            else
            {
                // Centre lies midway between x11 and x21 on the lower y. Both half-arcs share this
                // centre and radius r and differ only in their start angle.
                VdPoint p0Cent = new VdPoint((x21 + x11) / 2, y11, 0);
                VdEllipse tE = new VdEllipse();
                VdPolyline pol1 = new VdPolyline();
                VdPolyline pol2 = new VdPolyline();

                tE.StartAngle = -1 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0Cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                // The half-ellipse is converted to a polyline, reversed, and moved down by t
                // recomputed from the ellipse's own angle.
                pol1 = tE.About() as VdPolyline;
                pol1.Reverse();
                pol1.move(new VdPoint(0, 0), new VdPoint(0, -t));

                tE.StartAngle = 3 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0Cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                pol2 = tE.About() as VdPolyline;
                pol2.Reverse();
                pol2.move(new VdPoint(0, 0), new VdPoint(0, -t));

                // Both arcs go on layer 0 with OverSet set, and ProcessChanges is applied once
                // each has been added to the selection.
                pol1.tLayerIndex = 0;
                pol1.OverSet = true;

                pol2.tLayerIndex = 0;
                pol2.OverSet = true;

                selection.Add(pol1);
                selection.Add(pol2);

                pol1.ProcessChanges();
                pol2.ProcessChanges();
            }
            bool tBulge = false;
            // Ratio test: in horizontal layout, width 20, height 5 and bulge 1 give 4 < 6, so
            // tBulge is true and the parallelogram moves to layer 0 with OverSet cleared. A zero
            // bulge never qualifies.
            if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignHorizontal)
                tBulge = (dblWidth / dblHeight) < (6 * dblBulge) && dblBulge != 0;
            else
                tBulge = (dblHeight / dblWidth) < (6 * dblBulge) && dblBulge != 0;

            if (tBulge)
            {
                parallelogram.tLayerIndex = 0;
                parallelogram.OverSet = false;
            }

            for (int row = 1; row <= 3; row++)
            {
                #region parallelogram boşluğu dolduruluyor
                // Walks the four edges backwards; edge l runs from corner l-1 to corner l, and l =
                // 4 wraps back to corner 0 to close the outline.
                for (int l = 4; l >= 1; l--)
                {
                    pp31 = parallelogram.GetPoint(l - 1);
                    if (l == 4)
                    {
                        pp32 = parallelogram.GetPoint(0);
                    }
                    else
                    {
                        pp32 = parallelogram.GetPoint(l);
                    }

                    line.StartPoint = pp31;
                    line.EndPoint = pp32;
                    t = line.LineAngle - avang;
                    //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
                    if (t > avang) t = t - avang;
                    else t = t + 180 - avang;

                    if (Math.Abs(t) < 0.001) t = 0;

                    // The same line object is reused for every edge, so its start and end are
                    // reset before each copy is taken.
                    pol = line.Dublicate() as VdPolyline;

                    //The direction of flow of the wire depending on the value of the parallelogram's direction property set.
                    if (direction == VectorDraw.Professional.Constants.VdConstLayout.vdAlignVertical)
                    {
                        // Edges with t below 180 shift by r - t, the others by r + t. The shift is
                        // horizontal in vertical layout and vertical otherwise.
                        if (t < 180) pol.Move(new VdPoint(0, 0), new VdPoint(r - t, 0));
                        else pol.Move(new VdPoint(0, 0), new VdPoint(r + t, 0));
                    }
                    else
                    {
                        if (t < 180) pol.Move(new VdPoint(0, 0), new VdPoint(0, r - t));
                        else pol.Move(new VdPoint(0, 0), new VdPoint(0, r + t));
                    }

                    if ((row == 1 || row == 2))
                    {
                        // In passes 1 and 2 only edge l = 2 goes in unshifted; the other three
                        // edges use the shifted copy.
                        if (l > 1 && l < 3)
                            selection.Add(line);
                        else
                            selection.Add(pol);
                    }
                    else
                    {
                        // In pass 3 the closing edge gets a duplicate that is swapped into the
                        // last slot, followed by the empty quadSelection. A bulge of exactly 1
                        // skips this.
                        if (l == 4 && dblBulge != 1)
                        {
                            selection.Add(pol.Dublicate());
                            selection.Exchange(pol, selection.Count - 1);
                            selection.Add(quadSelection);
                        }
                        else
                        {
                            selection.Add(pol);
                        }
                    }

                    selection.Update();
                }
                #endregion

                // Builds the quad from everything collected so far. The vectorized polyline
                // replaces pol and gets OverSet.
                quad = selection.BuildParallelogram() as VdQuad;
                pol = quad.VectorizeMe() as VdPolyline;

                pol.OverSet = true;

                // Pass 3 draws and leaves the loop without clearing the selection. Pass 2 builds a
                // quad that is never drawn.
                if (row == 3)
                {
                    instance.plugInCalls.DrawEntity(pol);
                    break;
                }

                if (row == 1) instance.plugInCalls.DrawEntity(pol);
                selection.Clear();
            }
            // Only the quad from the last pass is disposed here, together with the parallelogram.
            quad.Dispose();
            parallelogram.Dispose();
        }
    }
}
