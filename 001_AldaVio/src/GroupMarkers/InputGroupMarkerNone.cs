using VectorDraw.Professional.vdObjects;

namespace AldaVio.GroupMarkers
{
    /// <summary>
    /// Provider that draws no marker: Draw adds nothing, whatever settings are passed.
    /// </summary>
    public class InputGroupMarkerNone : InputGroupMarkerProviderBase
    {
        public InputGroupMarkerNone(vdDocument doc)
            : base(doc)
        { }

        #region ========================= DRAW
        public override void Draw(InputGroupMarkerConfig settings)
        { }
        #endregion
    }
}
