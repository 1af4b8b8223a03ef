// Stand-in for VectorDraw: reading and writing a document as a .vdml file. The file is this stand-in's own XML of the
// document's layers, line types, text styles, blocks, model entities and point style (not VectorDraw's format).
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    internal static class vdmlFile
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Write(vdDocument doc, string fileName)
        {
            var root = new XElement("vdml",
                doc.Layers.Select(l => new XElement("layer", new XAttribute("name", l.Name ?? ""), new XAttribute("on", l.IsOn), new XAttribute("color", Color(l.PenColor)))),
                doc.LineTypes.Select(t => new XElement("linetype", new XAttribute("name", t.Name ?? ""), new XAttribute("description", t.Description ?? ""))),
                doc.TextStyles.Select(t => new XElement("textstyle", new XAttribute("name", t.Name ?? ""), new XAttribute("font", t.FontFile ?? ""))),
                doc.Blocks.Select(b => new XElement("block", new XAttribute("name", b.Name ?? ""), new XAttribute("origin", b.Origin), b.Entities.Select(Figure))),
                new XElement("model", doc.Model.Entities.Select(Figure)),
                new XAttribute("pointmode", doc.PointStyleMode), new XAttribute("pointsize", doc.PointStyleSize.ToString(Inv)));
            root.Save(fileName);
        }

        public static void Read(vdDocument doc, string fileName)
        {
            var root = XElement.Load(fileName);
            doc.Layers.RemoveAll(); doc.LineTypes.RemoveAll(); doc.TextStyles.RemoveAll(); doc.Blocks.RemoveAll(); doc.Model.Entities.RemoveAll();
            foreach (var e in root.Elements("layer"))
            {
                var l = doc.Layers.Add((string)e.Attribute("name")); l.IsOn = (bool)e.Attribute("on"); l.PenColor = ParseColor((string)e.Attribute("color"));
            }
            foreach (var e in root.Elements("linetype")) doc.LineTypes.Add((string)e.Attribute("name")).Description = (string)e.Attribute("description");
            foreach (var e in root.Elements("textstyle")) doc.TextStyles.Add((string)e.Attribute("name")).FontFile = (string)e.Attribute("font");
            // blocks first, without their entities, so that inserts inside blocks find the blocks they name
            foreach (var e in root.Elements("block")) doc.Blocks.Add((string)e.Attribute("name")).Origin = Point((string)e.Attribute("origin"));
            foreach (var e in root.Elements("block"))
            {
                var b = doc.Blocks.FindName((string)e.Attribute("name"));
                foreach (var f in e.Elements("figure")) b.Entities.AddItem(Figure(doc, f));
            }
            foreach (var f in root.Element("model").Elements("figure")) doc.Model.Entities.AddItem(Figure(doc, f));
            doc.ActiveLayer = doc.Layers.FindName("0") ?? doc.Layers.Add("0");
            doc.ActiveLineType = doc.LineTypes.FindName("Continuous") ?? doc.LineTypes.Add("Continuous");
            doc.ActiveTextStyle = doc.TextStyles.FindName("Standard") ?? doc.TextStyles.Add("Standard");
            doc.ActiveLayOut = doc.Model;
            doc.PointStyleMode = (int?)root.Attribute("pointmode") ?? 0;
            doc.PointStyleSize = (double?)root.Attribute("pointsize") ?? 0.0;
        }

        static XElement Figure(vdFigure f)
        {
            var e = new XElement("figure", new XAttribute("type", f.GetType().FullName), Common(f));
            foreach (var p in f.XProperties) e.Add(new XElement("xproperty", new XAttribute("name", p.Name ?? ""), new XAttribute("value", p.GetValueAsString() ?? "")));
            switch (f)
            {
                case vdLine l: e.Add(new XAttribute("start", l.StartPoint), new XAttribute("end", l.EndPoint)); break;
                case vdPolyline p:
                    e.Add(new XAttribute("closed", p.Closed));
                    foreach (var v in p.VertexList) e.Add(new XElement("vertex", new XAttribute("point", v), new XAttribute("bulge", v.Bulge.ToString("R", Inv))));
                    break;
                case vdArc a: e.Add(new XAttribute("center", a.Center), Number("radius", a.Radius), Number("startAngle", a.StartAngle), Number("endAngle", a.EndAngle)); break;
                case vdCircle c: e.Add(new XAttribute("center", c.Center), Number("radius", c.Radius)); break;
                case vdPoint pt: e.Add(new XAttribute("point", pt.InsertionPoint)); break;
                case vdText t: Text(e, t); break;
                case vdInsert i:
                    e.Add(new XAttribute("block", i.Block?.Name ?? ""), new XAttribute("insertion", i.InsertionPoint), new XAttribute("scale", i.ScaleFactor), Number("rotation", i.Rotation));
                    foreach (var a in i.Attributes) { var ae = new XElement("attribute", Common(a)); Text(ae, a); e.Add(ae); }
                    break;
                // Only the figure types listed above can be written; any other type throws here,
                // unlike VectorDraw's own save, which writes every figure type.
                default: throw new NotSupportedException("A " + f.GetType().Name + " cannot be written to a .vdml file by this stand-in.");
            }
            return e;
        }

        static XAttribute[] Common(vdFigure f) => new[] { new XAttribute("layer", f.Layer?.Name ?? ""), new XAttribute("color", Color(f.PenColor)),
            new XAttribute("colorMethod", f.ColorMethod), new XAttribute("linetype", f.LineType?.Name ?? "") };

        static void Text(XElement e, vdText t)
        {
            e.Add(new XAttribute("text", t.TextString ?? ""), new XAttribute("insertion", t.InsertionPoint), Number("height", t.Height), Number("rotation", t.Rotation),
                new XAttribute("horJustify", t.HorJustify), new XAttribute("verJustify", t.VerJustify), new XAttribute("style", t.Style?.Name ?? ""));
            if (t.AlignmentPoint != null) e.Add(new XAttribute("alignment", t.AlignmentPoint));
            if (t is vdAttrib a) e.Add(new XAttribute("tag", a.TagString ?? ""));
            if (t is vdAttribDef d) e.Add(new XAttribute("tag", d.TagString ?? ""), new XAttribute("prompt", d.PromptString ?? ""));
        }

        static vdFigure Figure(vdDocument doc, XElement e)
        {
            var f = (vdFigure)Activator.CreateInstance(typeof(vdDocument).Assembly.GetType((string)e.Attribute("type"), true));
            f.Document = doc;
            Common(doc, f, e);
            foreach (var x in e.Elements("xproperty")) f.XProperties.Add(new vdXProperty { Name = (string)x.Attribute("name"), PropValue = (string)x.Attribute("value") });
            switch (f)
            {
                case vdLine l: l.StartPoint = Point((string)e.Attribute("start")); l.EndPoint = Point((string)e.Attribute("end")); break;
                case vdPolyline p:
                    p.Closed = (bool)e.Attribute("closed");
                    foreach (var v in e.Elements("vertex")) { var q = Point((string)v.Attribute("point")); p.VertexList.Add(q.x, q.y, q.z, (double)v.Attribute("bulge")); }
                    break;
                case vdArc a: a.Center = Point((string)e.Attribute("center")); a.Radius = (double)e.Attribute("radius"); a.StartAngle = (double)e.Attribute("startAngle"); a.EndAngle = (double)e.Attribute("endAngle"); break;
                case vdCircle c: c.Center = Point((string)e.Attribute("center")); c.Radius = (double)e.Attribute("radius"); break;
                case vdPoint pt: pt.InsertionPoint = Point((string)e.Attribute("point")); break;
                case vdText t: Text(doc, t, e); break;
                case vdInsert i:
                    i.Block = doc.Blocks.FindName((string)e.Attribute("block"));
                    i.InsertionPoint = Point((string)e.Attribute("insertion")); i.ScaleFactor = Point((string)e.Attribute("scale")); i.Rotation = (double)e.Attribute("rotation");
                    foreach (var ae in e.Elements("attribute")) { var a = new vdAttrib(doc); Common(doc, a, ae); Text(doc, a, ae); a.Owner = i; i.Attributes.Add(a); }
                    break;
            }
            return f;
        }

        static void Common(vdDocument doc, vdFigure f, XElement e)
        {
            string layer = (string)e.Attribute("layer"), lineType = (string)e.Attribute("linetype");
            f.Layer = layer.Length == 0 ? null : doc.Layers.Add(layer);
            f.LineType = lineType.Length == 0 ? null : doc.LineTypes.Add(lineType);
            f.PenColor = ParseColor((string)e.Attribute("color"));
            f.ColorMethod = (vdObjects.vdFigures.ColorMethodType)Enum.Parse(typeof(vdObjects.vdFigures.ColorMethodType), (string)e.Attribute("colorMethod"));
        }

        static void Text(vdDocument doc, vdText t, XElement e)
        {
            t.TextString = (string)e.Attribute("text"); t.InsertionPoint = Point((string)e.Attribute("insertion"));
            t.Height = (double)e.Attribute("height"); t.Rotation = (double)e.Attribute("rotation");
            t.HorJustify = (VdConstHorJust)Enum.Parse(typeof(VdConstHorJust), (string)e.Attribute("horJustify"));
            t.VerJustify = (VdConstVerJust)Enum.Parse(typeof(VdConstVerJust), (string)e.Attribute("verJustify"));
            string style = (string)e.Attribute("style");
            t.Style = style.Length == 0 ? null : doc.TextStyles.Add(style);
            if (e.Attribute("alignment") != null) t.AlignmentPoint = Point((string)e.Attribute("alignment"));
            if (t is vdAttrib a) a.TagString = (string)e.Attribute("tag");
            if (t is vdAttribDef d) { d.TagString = (string)e.Attribute("tag"); d.PromptString = (string)e.Attribute("prompt"); }
        }

        static XAttribute Number(string name, double v) => new XAttribute(name, v.ToString("R", Inv));

        static gPoint Point(string s)
        {
            var p = s.Split(',').Select(v => double.Parse(v, Inv)).ToArray();
            return new gPoint(p[0], p[1], p[2]);
        }

        // "L" by layer, "B" by block, "i<n>" a palette index, "#<argb>" a true colour
        static string Color(vdColor c) => c.ByLayer ? "L" : c.ByBlock ? "B" : c.ColorIndex >= 0 ? "i" + c.ColorIndex : "#" + c.SystemColor.ToArgb().ToString("X8");

        static vdColor ParseColor(string s)
        {
            if (s == "L") return new vdColor();
            if (s == "B") return new vdColor { ByLayer = false, ByBlock = true };
            if (s.StartsWith("i")) { var c = new vdColor(); c.ColorIndex = short.Parse(s.Substring(1), Inv); return c; }
            return new vdColor(System.Drawing.Color.FromArgb(int.Parse(s.Substring(1), NumberStyles.HexNumber, Inv)));
        }
    }
}
