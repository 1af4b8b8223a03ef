using AldaVio.Canvas;
using AldaVio.Enums;
using AldaVio.Helpers;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// طراحی پایه نقطه ای برای آیتم های  پیوست
    /// </summary>
    public class OutputPinDot : OutputPinProviderBase
    {
        /// <summary>
        /// Adds no figures and returns null, so callers must handle a null result.
        /// </summary>
        public override gPoints Draw(OutputPortProviderConfig settings)
        {
            return null;
        }
    }
}
