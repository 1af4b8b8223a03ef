using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ComponentModel;

namespace AldaVio.Markers
{
    public class Arrow1LeftSolid : MarkerProviderBase
    {
        /// <summary>
        /// Adds a solid notched arrowhead to the block as two entities: a closed outline polyline
        /// and a colour-filled hatch built from it. With size 10 at origin (0,0), the tip is at
        /// (-10,0), the back corners are at (0,-5) and (0,5), and the notch is at (-5,0).
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            polyline.SetUnRegisterDocument(layer.Document);
            // The vertices run tip, lower back corner, notch, upper back corner, then the tip
            // again, so the outline closes without a separate closing flag.
            polyline.VertexList.Add(new gPoint(orginX - size, orginY));
            polyline.VertexList.Add(new gPoint(orginX, orginY - size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 2.0, orginY));
            polyline.VertexList.Add(new gPoint(orginX, orginY + size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size, orginY));
            // The polyline is added before the hatch, so the filled shape is drawn over its
            // outline.
            block.Entities.AddItem(polyline);

            vdHatch _hatch = new vdHatch();
            _hatch.Layer = polyline.Layer;
            _hatch.HatchFillMode = vdFigures.FillMode.FillWithColor;
            _hatch.ColorIndex = block.ColorIndex;
            // The route point is the notch vertex, on the polyline's boundary.
            _hatch.Routes.Add(new gVector(orginX-size/2.0, orginY));
            _hatch.ColorIndex = ColorIndex;
            // The fill's boundary is derived from the polyline alone, so the fill matches the
            // outline's vertex layout exactly.
            _hatch.GenerateBoundaryFromEntities(new VectorDraw.Professional.vdCollections.vdEntities { polyline }, new gVector(1, 0));
           

            block.Entities.AddItem(_hatch);
        }
    }
    public class Arrow2LeftSolid : MarkerProviderBase
    {
        /// <summary>
        /// Uses the same notched shape, but the tip sits on the origin and the back corners lie one
        /// size to the left. With size 10 at (0,0), the vertices are (0,0), (-10,-5), (-5,0),
        /// (-10,5) and back to (0,0).
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            polyline.SetUnRegisterDocument(layer.Document);
            polyline.VertexList.Add(new gPoint(orginX, orginY));
            polyline.VertexList.Add(new gPoint(orginX - size, orginY - size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 2.0, orginY));
            polyline.VertexList.Add(new gPoint(orginX - size, orginY + size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX, orginY));

            block.Entities.AddItem(polyline);

            vdHatch _hatch = new vdHatch();
            _hatch.Layer = polyline.Layer;
            _hatch.HatchFillMode = vdFigures.FillMode.FillWithColor;
            _hatch.ColorIndex = block.ColorIndex;
            // The hatch takes the block's colour index and has no route point, unlike the first
            // arrow.
            _hatch.GenerateBoundaryFromEntities(new VectorDraw.Professional.vdCollections.vdEntities { polyline }, new gVector(1, 0));

            block.Entities.AddItem(_hatch);
        }
    }
    public class Arrow3LeftSolid : MarkerProviderBase
    {
        /// <summary>
        /// Uses the second arrow's shape shifted by (-size/4, +size/2). With size 4 at (0,0), the
        /// tip is at (-1,2), the back corners are at (-5,0) and (-5,4), and the notch is at (-3,2).
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            polyline.VertexList.Add(new gPoint(orginX - size / 4.0, orginY + size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 4.0 - size, orginY));
            polyline.VertexList.Add(new gPoint(orginX - size / 4.0  - size / 2.0, orginY + size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 4.0 - size, orginY + size));
            polyline.VertexList.Add(new gPoint(orginX - size / 4.0, orginY + size / 2.0));
            // The document is attached here after the vertices are added, whereas the other arrows
            // attach it first.
            polyline.SetUnRegisterDocument(layer.Document);
            block.Entities.AddItem(polyline);

            vdHatch _hatch = new vdHatch();
            _hatch.Layer = polyline.Layer;
            _hatch.HatchFillMode = vdFigures.FillMode.FillWithColor;
            _hatch.ColorIndex = block.ColorIndex;
            _hatch.GenerateBoundaryFromEntities(new VectorDraw.Professional.vdCollections.vdEntities { polyline }, new gVector(1, 0));
            block.Entities.AddItem(_hatch);
        }
    }
}
