using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ComponentModel;

namespace AldaVio.Markers
{
    public class Arrow2Left : MarkerProviderBase
    {
        /// <summary>
        /// Tip on the origin, rear corners at orginX - size and notch at orginX - size/2:
        /// Arrow1Right's shape reflected about orginX. layer must be non-null.
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            vdPolyline polyline = new vdPolyline { Layer = layer };
            polyline.SetUnRegisterDocument(layer.Document);
            eventsStop = true;
            polyline.VertexList.Add(new gPoint(orginX , orginY ));
            polyline.VertexList.Add(new gPoint(orginX - size, orginY - size / 2.0));
            polyline.VertexList.Add(new gPoint(orginX - size / 2.0, orginY ));
            polyline.VertexList.Add(new gPoint(orginX - size, orginY + size / 2.0));

            block.Entities.AddItem(polyline);
            // Unlike Arrow1Left, the polyline is refreshed only after all four vertices are set
            // and it sits in the block.
            polyline.Update();

        }
    }
}
