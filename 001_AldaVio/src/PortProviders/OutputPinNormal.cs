using System.Xml.Serialization;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;

namespace AldaVio.PortProviders
{
    public class OutputPinNormal : OutputPinProviderBase
    {
        /// <summary>
        /// Passes the document to the base class and keeps the inherited Draw.
        /// </summary>
        public OutputPinNormal(vdDocument doc)
            : base(doc)
        {
        }
    }
}
