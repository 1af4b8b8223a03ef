using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ComponentModel;
namespace AldaVio.Markers
{
    public class ArrowX:MarkerProviderBase
    {
        /// <summary>
        /// Here size is a half-width, not the full length used by the arrows. Two diagonals cross
        /// at the origin; size 5 spans -5 to 5 on both axes.
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            fromMarker = true;
            vdLine.CreateVertexLine(orginX - size, orginY - size, orginX + size, orginY + size, null, layer, null, block, ePlotStyles.clPlotStyle_ByBlock, null, 0, 1.0);
            vdLine.CreateVertexLine(orginX - size, orginY + size, orginX + size, orginY - size, null, layer, null, block, ePlotStyles.clPlotStyle_ByBlock, null, 0, 1.0);
        }
    }
}
