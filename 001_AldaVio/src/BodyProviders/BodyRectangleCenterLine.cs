#pragma warning disable 1591

namespace AldaVio.BodyProviders
{
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Render;
    using VectorDraw.Geometry;


    using vdPropertyGridLib;
    
    using AldaVio.ES.Common;
    
    /// <summary>
    /// This body is just like BodyRectangle, except there's a vertical center line.
    /// </summary>
    public partial class BodyRectangleCenterLine : BodyProviderBase
    {
    }
}
