using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ComponentModel;
namespace AldaVio.Markers
{
    /// <summary>
    /// Arrow shape lying left of the origin: tip at orginX - size, rear corners at orginX, notch at
    /// orginX - size/2. Size 10 puts the corners at y ±5.
    /// </summary>
    public class Arrow1Left : MarkerProviderBase
    {
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            // layer must be non-null and belong to a document before any vertex is added.
            polyline.SetUnRegisterDocument(layer.Document);
            polyline.VertexList.Add(new gPoint(orginX - size, orginY));
            polyline.VertexList.Add(new gPoint(orginX, orginY - size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 2.0, orginY));
            polyline.VertexList.Add(new gPoint(orginX, orginY + size / 2.0));
            block.Entities.AddItem(polyline);
        }
    }
}
