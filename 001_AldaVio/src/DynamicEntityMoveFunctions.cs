using System;
using System.Linq;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Professional.vdPrimaries;


namespace AldaVio
{
    /// <summary>
    /// Static helpers that drag wire polyline ends when an entity is moved from sp to EP.
    /// </summary>
    public class DynamicEntityMoveFunctions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveEntWithWires(Box RefBox, vdInsert EntityToMove, gPoint sp, gPoint EP, ref vdDocument VD, bool StickyWires, Workspace ws)
        {
            // Forwards with AvoidOtherCables set to false.
            MoveEntWithWires(RefBox, EntityToMove, sp, EP, ref VD, StickyWires, ws, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveEntWithWires(Box RefBox, vdInsert EntityToMove, gPoint sp, gPoint EP, ref vdDocument VD, bool StickyWires, Workspace ws, bool AvoidOtherCables)
        {
            // Only vertices 0 and 1 of each polyline are ever edited. Any further vertices stay
            // where they are, so longer polylines keep their tail.
            foreach (vdFigure Fig in VD.ActiveLayOut.Entities)
            {
                if (Fig is vdPolyline)
                {
                    vdPolyline TheLin = Fig as vdPolyline;

                    // Skips polylines that have no first segment to stretch.
                    if (TheLin.VertexList == null || TheLin.VertexList.Count < 2)
                    {
                        continue;
                    }

                    gPoint EPnt = new gPoint();

                    // A wire is attached only if sp lies within 0.1 drawing units (2D) of vertex
                    // 0. Otherwise the vertex 1 test below is tried.
                    if (sp.Distance2D(TheLin.VertexList[0]) < 0.1)
                    {
                        // The x movement takes priority. The y branches run only when EP.x equals
                        // sp.x exactly, so a diagonal drag moves the wire along x alone.
                        if (EP.x > sp.x)
                        {
                            if (TheLin.VertexList[1].x >= sp.x)
                            {
                                // Extend end X
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                // CopyFrom overwrites the vertex inside the polyline rather than
                                // replacing the list entry.
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.x < sp.x)
                        {
                            if (sp.x >= TheLin.VertexList[0].x)
                            {
                                // Extend end X
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.y > sp.y)
                        {
                            if (TheLin.VertexList[0].y >= sp.y)
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.y < sp.y)
                        {
                            if (sp.y >= TheLin.VertexList[0].y)
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                        }
                        // This runs whenever an end matched, even when sp equals EP and no vertex
                        // was changed.
                        TheLin.Invalidate();
                        TheLin.Update();
                    }

                    else if (sp.Distance2D(TheLin.VertexList[1]) < 0.1)
                    {
                        // These are the same rules as above, applied when sp matches vertex 1
                        // instead of vertex 0.
                        if (EP.x > sp.x)
                        {
                            if (TheLin.VertexList[0].x >= sp.x)
                            {
                                // Extend end X
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.x < sp.x)
                        {
                            if (sp.x >= TheLin.VertexList[1].x)
                            {
                                // Extend end X
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.y > sp.y)
                        {
                            if (TheLin.VertexList[0].y >= sp.y)
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                        }
                        else if (EP.y < sp.y)
                        {
                            if (sp.y >= TheLin.VertexList[1].y)
                            {
                                EPnt = MovePoint(TheLin.VertexList[0], sp, EP);
                                TheLin.VertexList[0].CopyFrom(EPnt);
                            }
                            else
                            {
                                EPnt = MovePoint(TheLin.VertexList[1], sp, EP);
                                TheLin.VertexList[1].CopyFrom(EPnt);
                            }
                        }
                        TheLin.Invalidate();
                        TheLin.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Bounds are inclusive, so points on the edge count as inside. This assumes LL is below
        /// and left of UR; if either axis is reversed, the result is always false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPointInWindow(gPoint pt, gPoint LL, gPoint UR)
        {
            if (pt.x < LL.x || pt.x > UR.x || pt.y < LL.y || pt.y > UR.y)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shifts pt by EP - sp only if pt is on or beyond sp in the move direction. For example,
        /// with sp (10,0), EP (15,0) and pt (12,3), the result is (17,3). With pt (8,3), pt is
        /// returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static gPoint MovePoint(Vertex pt, gPoint sp, gPoint EP)
        {
            // The x direction wins over y, which matches the caller's branch order.
            if (EP.x > sp.x)
            {
                if (pt.x >= sp.x)
                {
                    // Extend end X
                    return new gPoint(pt + EP - sp);
                }
            }
            else if (EP.x < sp.x)
            {
                if (sp.x >= pt.x)
                {
                    // Extend end X
                    return new gPoint(pt + EP - sp);
                }
            }
            else if (EP.y > sp.y)
            {
                if (pt.y >= sp.y)
                {
                    return new gPoint(pt + EP - sp);
                }
            }
            else if (EP.y < sp.y)
            {
                if (sp.y >= pt.y)
                {
                    return new gPoint(pt + EP - sp);
                }
            }
            // This is reached when sp equals EP, or when pt lies behind sp relative to the move.
            return pt;
        }
    }
}
