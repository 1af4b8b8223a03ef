using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using AldaVio.HelperClasses;


namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Pairs a source and destination port with the polyline drawn between them.
    /// </summary>
    public class CableObject
    {
        public PortDescriptionInfo pdiSrc { get; set; }
        public PortDescriptionInfo pdiDst { get; set; }

        public VectorDraw.Professional.vdFigures.vdPolyline PolyLine { get; set; }
        public string CableNumber { get; set; }

        public CableObject() { }
    }

}
