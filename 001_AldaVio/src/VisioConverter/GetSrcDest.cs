using Microsoft.Office.Interop.Visio;
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.Editor;
using AldaVio.ES.Common;
    using AldaVio.Globals;
using AldaVio.LanguageResources;
using AldaVio.ProjectFile.DAL;
using AldaVio.UI;
using Document = VectorDraw.Professional.vdObjects.vdDocument;
using vdAttrib = VectorDraw.Professional.vdFigures.vdAttrib;
using vdInsert = VectorDraw.Professional.vdFigures.vdInsert;
using vdPline = VectorDraw.Professional.vdFigures.vdPolyline;

namespace AldaVio.VisioConverter
{
    /// <summary>
    /// The fields are static and shared by all calls. GetSRC and GetDest build their tag names from
    /// CbleNo, so it must be set before either is called.
    /// </summary>
    public class GetSrcDest
    {
        public static string CbleNo;
        public static string NewCableID;
        public static bool Dump;
        public static string OptionCableNo;
        public static bool MyMultiCore;
        public static bool CalledByMulticore;
        public static string myParentno;
        public static string SRCType;
        public static int DB_Ref;

        #region "Utility Routines"
        public static PortDescriptionInfo GetSRC(gPoint SrcPoint, Document VD, Utilities ut)
        {
            vdPline pl = new vdPline();
            string tagName = string.Empty;
            vdAttrib Att1 = null;

            // The direct cast throws if the entity found at the point is not a polyline, and a
            // null result fails at the Length call.
            pl = (vdPline)VD.ActiveLayOut.Entities.SnapPointEntity(SrcPoint, (short)0);

            // A zero-length polyline is matched with the suffix $S0$ and any other with $S1$. For
            // example, layer "L1" and CbleNo "12" give "?L1|12$S0$". The match is exact and
            // case-sensitive.
            if (pl.Length() == 0)
            {
                tagName = "?" + pl.Layer.Name + "|" + CbleNo + "$S0$";
                foreach (vdAttrib a in pl.AttributeList)
                {
                    if (a.TagString == tagName)
                    {
                        Att1 = a;
                        break;
                    }
                }
                // If no attribute matches, the method returns null rather than an empty
                // description.
                if (Att1 == null)
                    return null;
                PortDescriptionInfo units = new PortDescriptionInfo(Att1, ut.ActiveSys());
                return units;
            }
            else
            {
                tagName = "?" + pl.Layer.Name + "|" + CbleNo + "$S1$";
                foreach (vdAttrib a in pl.AttributeList)
                {
                    if (a.TagString == tagName)
                    {
                        Att1 = a;
                        break;
                    }
                }
                if (Att1 == null)
                    return null;
                PortDescriptionInfo units = new PortDescriptionInfo(Att1, ut.ActiveSys());
                return units;
            }
        }

        /// <summary>
        /// This is the same lookup as GetSRC, done at the destination point.
        /// </summary>
        public static PortDescriptionInfo GetDest(gPoint DestPoint, Document VD, Utilities ut)
        {
            vdPline pl = new vdPline();
            string tagName = string.Empty;
            vdAttrib Att1 = null;

            pl = (vdPline)VD.ActiveLayOut.Entities.SnapPointEntity(DestPoint, (short)0);

            if (pl.Length() == 0)
            {
                tagName = "?" + pl.Layer.Name + "|" + CbleNo + "$S0$";
                foreach (vdAttrib a in pl.AttributeList)
                {
                    if (a.TagString == tagName)
                    {
                        Att1 = a;
                        break;
                    }
                }
                if (Att1 == null)
                    return null;
                PortDescriptionInfo units = new PortDescriptionInfo(Att1, ut.ActiveSys());
                return units;
            }
            else
            {
                tagName = "?" + pl.Layer.Name + "|" + CbleNo + "$S1$";
                foreach (vdAttrib a in pl.AttributeList)
                {
                    if (a.TagString == tagName)
                    {
                        Att1 = a;
                        break;
                    }
                }
                if (Att1 == null)
                    return null;
                PortDescriptionInfo units = new PortDescriptionInfo(Att1, ut.ActiveSys());
                return units;
            }
        }

        /// <summary>
        /// Afterwards only the named layer is on. If no layer has that exact name, a new layer with
        /// that name is added and switched on.
        /// </summary>
        public static void SetLayers(string Name, Document Doc)
        {
            vdLayer ly = null;
            vdLayers layers = Doc.Layers;

            foreach (vdLayer vx in layers)
            {
                if (vx.Name == Name)
                {
                    ly = vx;
                    break;
                }
            }

            if (ly != null)
            {
                foreach (vdLayer l in layers)
                    l.IsOn = false;
                ly.IsOn = true;
            }
            else
            {
                foreach (vdLayer l in layers)
                    l.IsOn = false;
                vdLayers vdyrs = new vdLayers();
                ly = new vdLayer(Name);
                ly.IsOn = true;
                layers.Add(ly);
                foreach (vdLayer l in vdyrs)
                    l.IsOn = true;
            }
        }

        /// <summary>
        /// Returns a copy of the insertion point of the first "TAGSTRING" attribute whose text
        /// equals CPTagString. It returns null when nothing matches or there are no attributes.
        /// </summary>
        public static gPoint GetCPPointFromAttrib(string CPTagString, vdInsert Insert)
        {
            if (Insert.Attributes != null)
            {
                foreach (vdAttrib a in Insert.Attributes)
                {
                    if (a.TagString == "TAGSTRING" && a.TextString == CPTagString)
                    {
                        return new gPoint(a.InsertionPoint);
                    }
                }
            }

            return null;
        }

        public static gPoint GetCPPointFromAttrib(PortDescriptionInfo CP, vdInsert Insert)
        {
            if (Insert.Attributes != null)
            {
                foreach (vdAttrib a in Insert.Attributes)
                {
                    // For each attribute the handle is tested before the tag string, and an empty
                    // value turns its test off. The first attribute in list order that passes
                    // either test wins.
                    if (CP.Handle != "" && a.TagString == "HANDLE" && a.TextString == CP.Handle)
                    {
                        return new gPoint(a.InsertionPoint);
                    }
                    else if (CP.AttributeTagString != "" && a.TagString == "TAGSTRING" && a.TextString == CP.AttributeTagString)
                    {
                        return new gPoint(a.InsertionPoint);
                    }
                }
            }
           
            return null;
        }

        public static vdInsert GetInsertFromPt(gPoint pt, Document VD)
        {
            vdInsert tempVarGetInsertFromPt = null;
            vdLayout GetInsertFromPt_layout = VD.ActiveLayOut;
            vdEntities _entities = GetInsertFromPt_layout.Entities;
            vdInsert se;
            foreach (vdFigure element in _entities)
            {
                if (element is vdInsert)
                {                   
                    se = (vdInsert)element;
                    // The point is moved back by 0.0002 on each axis, and x and y are then
                    // compared at 3 decimals; z is ignored. For example, pt.x 5.0004 becomes
                    // 5.0002, which rounds to 5.000 and matches an insertion x of 5.0001. The
                    // first matching insert in entity order is returned.
                    gPoint pt2 = gPoint.Subtract(pt, new gPoint(0.0002, 0.0002, 0.0002));
                    if (Math.Round(se.InsertionPoint.x, 3) == Math.Round(pt2.x, 3) && Math.Round(se.InsertionPoint.y, 3) == Math.Round(pt2.y, 3))
                    {
                        return se;
                    }
                }
            }
            return tempVarGetInsertFromPt;
        }

        #endregion

    }
}
