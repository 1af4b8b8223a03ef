using System;
using System.Windows.Forms;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraPrinting.Preview;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Description of a port: its name, type and connection, its system, and the handle and tag of
    /// the attribute it was read from.
    /// </summary>
    public class PortDescriptionInfo
    {
        private string name;
        private string type;
        private string conn;
        private Systems sys;
        private string handle;
        private string attributeTagString;

        public PortDescriptionInfo()
        {
        }
        public PortDescriptionInfo(string name, string type, string conn, Systems sys)
        {
            this.name = name;
            this.type = type;
            this.conn = conn;
            this.sys = sys;
        }

        /// <summary>
        /// Built from an attribute, only its tag and handle are kept, and Name, Type and Conn stay
        /// null. A null attribute leaves both of them null too.
        /// </summary>
        public PortDescriptionInfo(vdAttrib CP, Systems sys)
        {
            this.sys = sys;
            if (CP != null)
            {
                attributeTagString = CP.TagString;
                handle = CP.Handle.ToString();
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        public string Conn
        {
            get
            {
                return conn;
            }
            set
            {
                conn = value;
            }
        }
        public Systems Sys
        {
            get
            {
                return sys;
            }
            set
            {
                sys = value;
            }
        }

        public string Handle
        {
            get
            {
                return handle;
            }
            set
            {
                handle = value;
            }
        }

        public string AttributeTagString
        {
            get
            {
                return attributeTagString;
            }
            set
            {
                attributeTagString = value;
            }
        }

        /// <summary>
        /// Null for a port built from an attribute alone.
        /// </summary>
        public override string ToString()
        {
            return name;
        }


        /// <summary>
        /// Two ports are equal when handle and attribute tag match; name, type, connection and
        /// system are not compared. Two ports built without an attribute hold null in both, so they
        /// count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            PortDescriptionInfo other = obj as PortDescriptionInfo;
            if (other == null)
                return false;
            return handle == other.handle && attributeTagString == other.attributeTagString;
        }

        /// <summary>
        /// Uses the same two fields that Equals compares, so equal ports hash alike; a null field
        /// counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (handle == null ? 0 : handle.GetHashCode()) ^ (attributeTagString == null ? 0 : attributeTagString.GetHashCode());
        }
    }

    public class GetSrcDest
    {
        /// <summary>
        /// These fields are static, so one value is shared by every caller and every drawing.
        /// </summary>
        public static string CbleNo, NewCableID, OptionCableNo;
        public static bool Dump, MyMultiCore, CalledByMulticore;
        public static string myParentno, SRCType;
        public static int DB_Ref;

        public static PortDescriptionInfo GetSRC(gPoint SrcPoint, VectorDraw.Professional.vdObjects.vdDocument VD, Utilities ut)
        {
            return default(PortDescriptionInfo);
        }
        public static PortDescriptionInfo GetDest(gPoint DestPoint, VectorDraw.Professional.vdObjects.vdDocument VD, Utilities ut)
        {
            return default(PortDescriptionInfo);
        }
        /// <summary>
        /// Creates only the layer that is named, and only if the document lacks it; the other
        /// lookups just feed their own checks. A name other than the five known ones adds nothing.
        /// </summary>
        public static void SetLayers(string Name, vdDocument Doc)
        {
            vdLayer HighlightLayer = default(vdLayer);
            vdLayer EqpConnLayer, TerminalConnLayer, OtherPtsLayer, PtszLayer;
            EqpConnLayer = Doc.Layers.FindName("EqpConn");
            TerminalConnLayer = Doc.Layers.FindName("TerminalConn");
            OtherPtsLayer = Doc.Layers.FindName("OtherPts");
            HighlightLayer = Doc.Layers.FindName("Highlight");
            PtszLayer = Doc.Layers.FindName("Ptsz");
            // An existing layer keeps its own settings; its color is not reset here.
            if (EqpConnLayer == null && Name == "EqpConn")
            {
                EqpConnLayer = new vdLayer(Doc);
                EqpConnLayer.setDocumentDefaults();
                EqpConnLayer.ColorIndex = 7;
                EqpConnLayer.Name = "EqpConn";
                Doc.Layers.Add(EqpConnLayer);
            }
            if (TerminalConnLayer == null && Name == "TerminalConn")
            {
                TerminalConnLayer = new vdLayer(Doc);
                TerminalConnLayer.setDocumentDefaults();
                TerminalConnLayer.ColorIndex = 7;
                TerminalConnLayer.Name = "TerminalConn";

                Doc.Layers.Add(TerminalConnLayer);

            }
            if (OtherPtsLayer == null && Name == "OtherPts")
            {
                OtherPtsLayer = new vdLayer(Doc);
                OtherPtsLayer.setDocumentDefaults();
                OtherPtsLayer.ColorIndex = 7;
                OtherPtsLayer.Name = "OtherPts";
                Doc.Layers.Add(OtherPtsLayer);
            }

            if (HighlightLayer == null && Name == "Highlight")
            {
                HighlightLayer = new vdLayer(Doc);
                HighlightLayer.setDocumentDefaults();
                // Highlight gets color index 9, unlike the 7 of the connection and point layers.
                HighlightLayer.ColorIndex = 9;
                HighlightLayer.Name = "Highlight";
                Doc.Layers.Add(HighlightLayer);

            };
            if (PtszLayer == null && Name == "Ptsz")
            {
                PtszLayer = new vdLayer(Doc);

                PtszLayer.setDocumentDefaults();
                PtszLayer.setDocumentDefaults();
                // Ptsz alone gets color 30 and a set line weight.
                PtszLayer.ColorIndex = 30;
                PtszLayer.Name = Name;
                PtszLayer.LineWeight = VectorDraw.Render.vdLineWeightTable.LW30;

                Doc.Layers.Add(PtszLayer);
            }

        }
        internal static vdAttrib GetAttribFromPoint(gPoint point, vdInsert insert, vdDocument document)
        {
            return default(vdAttrib);
        }
        public static gPoint GetCPPointFromAttrib(string CPTagString, vdInsert Insert)
        {
            return default(gPoint);
        }
        public static gPoint GetCPPointFromAttrib(PortDescriptionInfo CP, vdInsert Insert)
        {
            return default(gPoint);
        }
        public static vdInsert GetInsertFromPt(gPoint pt, vdDocument VD)
        {
            return default(vdInsert);
        }

    }
    /// <summary>
    /// An input or output point: its system, name, location text and drawing point.
    /// </summary>
    public class IOPt
    {
        public string SysName;

        public bool IsInput;
        public string sName;
        public gPoint pt;
        public string sLoc;
        public IOPt()
        {
        }

        public override string ToString()
        {
            return default(string);
        }


    }


}
