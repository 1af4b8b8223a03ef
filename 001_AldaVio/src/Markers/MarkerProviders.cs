using VectorDraw.Professional.vdObjects;

namespace AldaVio.Markers
{
    /// <summary>
    ///   The markers that draw themselves with entities (lines, polylines, circles, hatches).
    /// </summary>
    public static class MarkerProviders
    {
        /// <summary>
        /// Builds new provider instances on every call, each bound to doc. ArrowNone is always
        /// first in the array.
        /// </summary>
        public static MarkerProviderBase[] EntityBasedMarkers(vdDocument doc)
        {
            MarkerProviderBase[] providers =
            {
                new ArrowNone(), new Arrow1Left(), new Arrow1Right(), new Arrow1LeftBox(), new Arrow1RightBox(),
                new Arrow1LeftSolid(), new Arrow2LeftSolid(), new Arrow3LeftSolid(),
                new Arrow1RightSolid(), new Arrow2RightSolid(), new Arrow3RightSolid(),
                new Arrow2Left(), new Arrow2Right(), new ArrowX(),
                new ArrowCircle(), new ArrowCircleLeft(), new ArrowCircleLeftSolid(), new ArrowCircleRight(),
                new ArrowCircleRightSolid(), new ArrowCircleSolid(), new ArrowXBox(), new ArrowXCircle(),
                new ArrowXLeft(), new ArrowXLeftBox(), new ArrowXLeftCircle(), new ArrowXRight(),
                new ArrowXRightBox(), new ArrowXRightCircle(), new ArrowXSolid()
            };
            // The parameterless constructors leave the document unset, so it is assigned here.
            foreach (MarkerProviderBase p in providers)
                p.TheDocument = doc;
            return providers;
        }
    }
}
