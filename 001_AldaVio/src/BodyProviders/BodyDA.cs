/*
 * Draws a body between the corner points p1 and p2 as a run broken by a rounded gap at its centre,
 * taking the branch type and the bulge factor from the drawing's current configuration store. Draw
 * first screens out the branch types and any box that is too short or too squat for the bulge, and
 * draws those with NormalRectangle. Otherwise it derives a radius from the box size and the bulge.
 * It then fills one polyline with four points on two offset levels plus the grip points of two
 * arcs of that radius, and draws that polyline. Two lines from p1 to the centre line are then
 * moved apart and drawn when the scaled size allows it. The horizontal and vertical layouts run
 * the same steps with x and y swapped, and p1 may lie on either side of p2.
 */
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
using VectorDraw.Professional.Tools;
using AldaVio.DAL;
using VectorDraw.Professional.TextObjects;
using System.Collections.Generic;
using AldaVio.BodyProviders;
using CustomProperties;
using AldaVio.DAL.ConfigurationDAL;
using VectorDraw.Geometry.GeometryDataSet;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// Summary description for BodyDA
    /// </summary>
    public class BodyDA : BodyProviderBase
    {
        public override void Draw(BodyProviderConfig settings)
        {
            // Branch types "1" and "4" skip the bulge shape entirely: a vertical body becomes the
            // plain rectangle and a horizontal one draws nothing. The store value is compared as
            // text, so "1" matches but " 1" or "01" does not.
            if (drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BRANCH_TYPE").ToString() == "1"
                || drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BRANCH_TYPE").ToString() == "4")
            {
                if (direction == VdConstLayout.vdAlignVertical) NormalRectangle();
                return;
            }

            // Every size below is divided by this factor. With a bulge of 0, 4 / bulge is positive
            // infinity in double arithmetic, so the size checks send every finite box to
            // NormalRectangle.
            double bulge = CmdLineSwitches.GetDoubleValue(drawing.Model.Configuration.Value(drawing.Model.Configuration.CurrentStoreName, "BULGE").ToString());

            // Both sizes are absolute, so p1 and p2 may be any two opposite corners; which way the
            // run goes is recovered later in the sign of k2.
            double dblHeight = Math.Abs(p1.y - p2.y);
            double dblWidth = Math.Abs(p1.x - p2.x);

            // The run axis must be the longer side and at least 4 / bulge long, or the plain
            // rectangle is drawn instead. Example: a bulge of 2 gives a minimum of 2, so a
            // horizontal box 8 wide and 2 high continues, while one 1.5 wide does not.
            if (direction == VdConstLayout.vdAlignHorizontal)
            {
                if (dblWidth < dblHeight || dblWidth < 4 / bulge)
                {
                    NormalRectangle();
                    return;
                }
            }
            else
            {
                if (dblHeight < dblWidth || dblHeight < 4 / bulge)
                {
                    NormalRectangle();
                    return;
                }
            }

            double LineFirstOfTwo;
            double LineSecondOfTwo;
            // r1 and r2 are the height and width divided by bulge in both layouts. r3 and
            // LineSecondOfTwo are then derived from them and from the run length. Example: height
            // 2, width 8 and bulge 2 give r1 = 1 and r2 = 4.
            double r1, r2, r3;

            if (direction == VdConstLayout.vdAlignHorizontal)
            {
                r1 = dblHeight / bulge;
                r2 = dblWidth / bulge;
                r3 = Math.Sqrt(Math.Pow(dblWidth / 2, 2) + Math.Pow(-1 * ((dblWidth * dblWidth / 4) - (r1 * r1 / 4)) / dblWidth, 2));
                LineFirstOfTwo = dblHeight * (1 - (r1 - (r1 / 2 - Math.Sqrt(r3 * r3 - r2 * r2 / 4))) / (r1 - Math.Sqrt(r3 * r3 - (r2 / 2) * (r2 / 2))));
                LineSecondOfTwo = r1 * (Math.Sqrt(r3 * r3 - r2 * r2 / 4) - r2 / 2) / (r1 - Math.Sqrt(r3 * r3 - (r2 / 2) * (r2 / 2)));
            }
            else
            {
                r1 = dblHeight / bulge;
                r2 = dblWidth / bulge;
                r3 = Math.Sqrt(Math.Pow(dblHeight / 2, 2) + Math.Pow(-1 * ((dblHeight * dblHeight / 4) - (r2 * r2 / 4)) / dblHeight, 2));
                LineFirstOfTwo = dblWidth * (1 - (r2 - (r2 / 2 - Math.Sqrt(r3 * r3 - r1 * r1 / 4))) / (r2 - Math.Sqrt(r3 * r3 - (r1 / 2) * (r1 / 2))));
                LineSecondOfTwo = r2 * ((Math.Sqrt(r3 * r3 - r1 * r1 / 4) - (r1 / 2)) / (r2 - Math.Sqrt(r3 * r3 - (r1 / 2) * (r1 / 2))));
            }

            // The centre lines are left out when either size over bulge, scaled by dscale, is 4 or
            // less. Example: height 2, bulge 2 and dscale 3 give 1 * 3 = 3, so no centre lines are
            // drawn.
            Boolean drawline = true;
            if ((dblHeight / bulge) * dscale <= 4 || (dblWidth / bulge) * dscale <= 4)
                drawline = false;

            // k1 is half the cross size and is never negative. k2 is half the run length and is
            // negative when p1 lies after p2 along the run, so p1 + k2 and p2 - k2 both land on
            // the centre. Example: p1 = (0,0) and p2 = (8,2) give k1 = 1 and k2 = 4; with the
            // points swapped, k2 = -4 and 8 - 4 is still 4.
            double k1, k2;
            if (direction == VdConstLayout.vdAlignHorizontal)
            {
                if (p1.x <= p2.x)
                {
                    k1 = dblHeight / 2;
                    k2 = dblWidth / 2;
                }
                else
                {
                    k1 = dblHeight / 2;
                    k2 = -dblWidth / 2;
                }
            }
            else
            {
                if (p1.y <= p2.y)
                {
                    k1 = dblWidth / 2;
                    k2 = dblHeight / 2;
                }
                else
                {
                    k1 = dblWidth / 2;
                    k2 = -dblHeight / 2;
                }
            }

            // l1 and l2 only supply the two offset levels through their end points and are not
            // drawn in this method. l3 and l4 are the centre lines drawn at the end when drawline
            // holds.
            VdLine l3 = new VdLine();
            VdLine l4 = new VdLine();
            VdLine l1 = new VdLine();
            VdLine l2 = new VdLine();
            // This polyline collects the edge points and the arc grip points, and it is the one
            // shape drawn with DrawMe.
            VdPolyline parallelogram = new VdPolyline();
            double t;
            double r;

            if (direction == VdConstLayout.vdAlignHorizontal)
            {
                // The arc radius is LineSecondOfTwo, the same distance by which the centre lines
                // are later moved apart.
                r = LineSecondOfTwo;
                // l1 and l2 both start as the p1-to-p2 diagonal. Moving them by +k1 and -k1 in y
                // puts their end points at p2.y + k1 and p2.y - k1, which become the levels p31
                // and p41. Example: p2 = (8,2) with k1 = 1 gives 3 and 1.
                l1.StartPoint = p1;
                l1.EndPoint = p2;
                l1.tLayerIndex = m_Layer;
                l1.ColorIndexType = m_nColorIndex;
                l1.OverSet = true;
                l1.Update();

                l2.StartPoint = p1;
                l2.EndPoint = p2;
                l2.tLayerIndex = m_Layer;
                l2.ColorIndexType = m_nColorIndex;
                l2.OverSet = true;
                l2.Update();

                // l3 ends at the box centre because p2.x - k2 is the centre x for either sign of
                // k2, and l4 reaches the same point through p1.x + k2.
                l3.StartPoint = p1;
                l3.EndPoint = new VdPoint(p2.x - k2, (p2.y + p1.y) / 2);
                l3.Rotation = rotation;
                l3.BaseAlignment = basealign;
                l3.tLayerIndex = m_Layer;
                l3.ColorIndexType = m_nColorIndex;
                l3.Update();

                l4.StartPoint = p1;
                l4.EndPoint = new VdPoint(p1.x + k2, (p2.y + p1.y) / 2);
                l4.Rotation = rotation;
                l4.BaseAlignment = basealign;
                l4.tLayerIndex = m_Layer;
                l4.ColorIndexType = m_nColorIndex;
                l4.Update();

                // These shifts must happen before p31 and p41 are read below, or both levels would
                // sit on p2.
                l1.Move(new VdPoint(0, 0), new VdPoint(0, k1));
                l2.Move(new VdPoint(0, 0), new VdPoint(0, -k1));

                #region Draw Gap

                var p31 = l1.EndPoint;
                var p41 = l2.EndPoint;
                var avang = l1.LineAngle;
                t = l3.LineAngle - avang;

                //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;
                if (Math.Abs(t) < 0.001) t = 0;

                VdPoint p0cent;
                // A fresh point list is set before the Add calls. It receives the two upper-level
                // points first and then the two lower-level ones.
                parallelogram.VdPoint = new List<VdPoint>();
                #region Parallelogram Points

                p0cent = new VdPoint((p2.x + p1.x) / 2, p31.y, p31.z);
                // When p1 is left of p2, p1.x + k2 is the centre x, so t equals r and every edge
                // point lands at p1.x + r. Example: p1 = (0,0), p2 = (8,2) and r = 1 put them at x
                // = 1 on y = 3 and y = 1.
                if (p1.x <= p2.x)
                {
                    t = r - Math.Abs(p0cent.x - (p1.x + k2));
                    p0cent += new VdPoint(-k2 + t, 0, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));


                    p0cent = new VdPoint((p2.x + p1.x) / 2, p41.y, p41.z);
                    t = r - Math.Abs(p0cent.x - (p1.x + k2));
                    p0cent += new VdPoint(-k2 + t, 0, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                }
                else
                {
                    t = r - Math.Abs(p0cent.x - (p1.x - k2));
                    p0cent += new VdPoint(k2 + t, 0, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));


                    p0cent = new VdPoint((p2.x + p1.x) / 2, p41.y, p41.z);
                    t = r - Math.Abs(p0cent.x - (p1.x - k2));
                    p0cent += new VdPoint(k2 - t, 0, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
               }
                #endregion

                // Both arcs are centred on the upper level at the centre x with radius r. One
                // spans -π/2 to π/2 and the other 3π/2 to π/2. Each is turned into a polyline by
                // About, reversed, and put in the vdBottom comparer's order.
                p0cent = new VdPoint((p2.x + p1.x) / 2, p31.y, 0);
                VdEllipse tE = new VdEllipse();
                VdPolyline pol1;
                VdPolyline pol2;
                tE.StartAngle = -1 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                pol1 = tE.About() as VdPolyline;
                pol1.Reverse();
                pol1.move(new VdPoint(0, 0), new VdPoint(0, 0));
                pol1.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdBottom));

                tE.StartAngle = 3 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                pol2 = tE.About() as VdPolyline;
                pol2.Reverse();
                pol2.move(new VdPoint(0, 0), new VdPoint(0, 0));
                pol2.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdBottom));

                // The arc polylines go on layer 0, while the body's lines use m_Layer; only their
                // grip points are taken from them afterwards.
                pol1.tLayerIndex = 0;
                pol1.OverSet = true;
                pol2.tLayerIndex = 0;
                pol2.OverSet = true;

                // The arc grip points follow the four edge points, those of pol1 first and then
                // those of pol2.
                parallelogram.VdPoint.AddRange(pol1.GetGripPoints());
                parallelogram.VdPoint.AddRange(pol2.GetGripPoints());
                // When the length-to-height ratio is under 6 * bulge the combined points are
                // re-sorted; otherwise the insertion order stands. Example: width 8, height 2 and
                // bulge 2 give 4 < 12, so the vdRightBottom comparer is used because k1 = 1 is
                // positive.
                if ((dblWidth / dblHeight) < 6 * bulge)
                {
                    if (k1 > 0)
                        parallelogram.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdRightBottom));
                    else
                        parallelogram.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdLeftBottom));
                }
                parallelogram.OverSet = true;
                parallelogram.Update();
                #endregion

                // The outline is drawn before the centre lines move, so the moves only place l3
                // and l4 for their own drawing: l4 goes up and l3 goes down by LineSecondOfTwo.
                parallelogram.DrawMe();
                l4.Move(new VdPoint(0, 0), new VdPoint(0, LineSecondOfTwo));
                l3.Move(new VdPoint(0, 0), new VdPoint(0, -LineSecondOfTwo));
                // When drawline is false, l3 and l4 are still built and moved but are not drawn.
                if (drawline)
                {
                    l4.ColorIndex = m_nColorIndex;
                    l4.ColorType = m_nColorType;
                    l4.OverSet = true;
                    l4.ProcessChanges();

                    l3.ColorIndex = m_nColorIndex;
                    l3.ColorType = m_nColorType;
                    l3.OverSet = true;
                    l3.ProcessChanges();
                }
            }
            else
            {
                // The vertical layout repeats the horizontal steps with x and y swapped. The
                // offset levels are the x values p2.x + k1 and p2.x - k1, the edge points sit
                // relative to the vertical centre, and the centre lines move right and left.
                r = LineSecondOfTwo;

                l1.StartPoint = p1;
                l1.EndPoint = p2;
                l1.tLayerIndex = m_Layer;
                l1.ColorIndexType = m_nColorIndex;
                l1.OverSet = true;
                l1.Update();

                l2.StartPoint = p1;
                l2.EndPoint = p2;
                l2.tLayerIndex = m_Layer;
                l2.ColorIndexType = m_nColorIndex;
                l2.OverSet = true;
                l2.Update();

                l3.StartPoint = p1;
                // In this layout l3 and l4 both end at x = p1.x on the vertical centre line, not
                // at the box centre.
                l3.EndPoint = new VdPoint(p1.x, p2.y - k2, m_nColorIndex, m_nColorType);
                l3.Rotation = rotation;
                l3.BaseAlignment = basealign;
                l3.tLayerIndex = m_Layer;
                l3.ColorIndexType = m_nColorIndex;
                l3.Update();

                l4.StartPoint = p1;
                l4.EndPoint = new VdPoint(p1.x, p1.y + k2, m_nColorIndex, m_nColorType);
                l4.Rotation = rotation;

                l4.BaseAlignment = basealign;
                l4.tLayerIndex = m_Layer;
                l4.ColorIndexType = m_nColorIndex;
                l4.Update();

                l1.Move(new VdPoint(0, 0), new VdPoint(k1, 0));
                l2.Move(new VdPoint(0, 0), new VdPoint(-k1, 0));

                #region Draw Gap

                var p31 = l1.EndPoint;
                var p41 = l2.EndPoint;
                var avang = l1.LineAngle;
                t = l3.LineAngle - avang;
                //' ondalik üzerine gelen sonsuzluk uzunlugu ayıklanıyor

                if (t > avang) t = t - avang;
                else t = t + 180 - avang;
                if (Math.Abs(t) < 0.001) t = 0;

                VdPoint p0cent;
                parallelogram.VdPoint = new List<VdPoint>();
                #region Parallelogram Points
                p0cent = new VdPoint(p31.x, (p2.y + p1.y) / 2, p31.z);
                // When p1 is below p2, p1.y + k2 is the centre y, so t equals r and the points lie
                // at p1.y + r on both x levels.
                if (p1.y <= p2.y)
                {
                    t = r - Math.Abs(p0cent.y - (p1.y + k2));
                    p0cent += new VdPoint(0, -k2 + t, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));


                    p0cent = new VdPoint(p41.x, (p2.y + p1.y) / 2, p41.z);
                    t = r - Math.Abs(p0cent.y - (p1.y + k2));
                    p0cent += new VdPoint(0, -k2 + t, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                }
                else
                {
                    t = r - Math.Abs(p0cent.y - (p1.y - k2));
                    p0cent += new VdPoint(0, k2 + t, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));


                    p0cent = new VdPoint(p41.x, (p2.y + p1.y) / 2, p41.z);
                    t = r - Math.Abs(p0cent.y - (p1.y - k2));
                    p0cent += new VdPoint(0, k2 - t, 0);
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdRightBottom));
                    parallelogram.VdPoint.Add(new VdPoint(p0cent, VdConst.vdLeftBottom));

                }
                #endregion

                p0cent = new VdPoint(p31.x, (p2.y + p1.y) / 2);
                VdEllipse tE = new VdEllipse();
                VdPolyline pol1;
                VdPolyline pol2;
                tE.StartAngle = -1 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                pol1 = tE.About() as VdPolyline;
                pol1.Reverse();
                pol1.move(new VdPoint(0, 0), new VdPoint(0, 0));
                pol1.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdBottom));

                tE.StartAngle = 3 * Math.PI / 2;
                tE.EndAngle = Math.PI / 2;
                tE.StartPoint = p0cent;
                tE.Radius = r;
                t = tE.LineAngle - avang;
                if (t > avang) t = t - avang;
                else t = t + 180 - avang;

                pol2 = tE.About() as VdPolyline;
                pol2.Reverse();
                pol2.move(new VdPoint(0, 0), new VdPoint(0, 0));
                pol2.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdBottom));

                pol1.tLayerIndex = 0;
                pol1.OverSet = true;
                pol2.tLayerIndex = 0;
                pol2.OverSet = true;

                parallelogram.VdPoint.AddRange(pol1.GetGripPoints());
                parallelogram.VdPoint.AddRange(pol2.GetGripPoints());

                // Here the ratio is height to width, so the test follows the vertical run.
                if ((dblHeight / dblWidth) < 6 * bulge)
                {
                    if (k1 > 0)
                        parallelogram.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdRightBottom));
                    else
                        parallelogram.VdPoint.Sort(new CustomActions.vdPointComparer(VdConst.vdLeftBottom));
                }
                parallelogram.OverSet = true;
                parallelogram.Update();
                #endregion

                parallelogram.DrawMe();
                l4.Move(new VdPoint(0, 0), new VdPoint(LineSecondOfTwo, 0));
                l3.Move(new VdPoint(0, 0), new VdPoint(-LineSecondOfTwo, 0));
                if (drawline)
                {
                    l4.ColorIndex = m_nColorIndex;
                    l4.ColorType = m_nColorType;
                    l4.OverSet = true;
                    l4.ProcessChanges();

                    l3.ColorIndex = m_nColorIndex;
                    l3.ColorType = m_nColorType;
                    l3.OverSet = true;
                    l3.ProcessChanges();
                }
            }
        }

        /// <summary>
        /// Declares no members of its own, so it carries only what ExtendedPropertyBase provides.
        /// </summary>
        public class ExProps : ExtendedPropertyBase
        {
            public ExProps()
            {
            }
        }
    }
}
