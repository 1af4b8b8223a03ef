using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ComponentModel;

namespace AldaVio.Markers
{
    public class Arrow1RightBox : MarkerProviderBase
    {
        /// <summary>
        /// Draws Arrow1Right, then a top line from orginX - size/2 to the rear corners and a
        /// vertical line through the rear corners from +size/2 to -size/2.
        /// </summary>
        public override void Draw(double orginX, double orginY, double size, vdLayer layer, vdBlock block)
        {
            new Arrow1Right().Draw(orginX, orginY, size, layer, block);
            vdLine.CreateVertexLine(orginX-size/2.0, orginY+size/2, orginX+size, orginY + size / 2, null, layer, null, block, ePlotStyles.clPlotStyle_ByBlock, null, 0, 1.0);
            vdLine.CreateVertexLine(orginX+size, orginY+size/2, orginX + size, orginY- size / 2, null, layer, null, block, ePlotStyles.clPlotStyle_ByBlock, null, 0, 1.0);
        }
    }
}
