using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using AldaVio.Enums;


namespace AldaVio.PortProviders
{
    public class OutputPinNormalStretched : OutputPinProviderBase
    {
        #region =============================== METHODS

        /// <summary>
        /// Returns null for every settings value, so callers must accept a null point list.
        /// </summary>
        public override gPoints Draw(OutputPortProviderConfig settings)
        {
            return null;
        }

        #endregion 
    }
}
