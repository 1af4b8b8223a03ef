using VectorDraw.Geometry;
using VectorDraw.Render;
using AldaVio.Canvas;
using AldaVio.Enums;
using AldaVio.Helpers;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// طراحی پایه X برای آیتم پایه پیوست
    /// </summary>
    public class OutputPinBridge :  OutputPinProviderBase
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
