using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using AldaVio.Enums;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// transparent half rack enclosure
    /// </summary>
    public class HalfRackEnclosureLeftStencil : MechanicalStencilProviderBase
    {
        /// <summary>
        /// The document goes only to the base; this class holds no fields.
        /// </summary>
        public HalfRackEnclosureLeftStencil(vdDocument doc)
            : base(doc)
        {
        }

        /// <summary>
        /// NoInlining keeps this a separate JIT frame; base.Draw is never called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Draw(MechanicalStencilProviderConfig settings)
        {
        }
    }
}
