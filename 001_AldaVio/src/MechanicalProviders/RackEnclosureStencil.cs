using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// transparent rack enclosure
    /// </summary>
    public class RackEnclosureStencil : MechanicalStencilProviderBase
    {
        /// <summary>
        /// Only the base receives the document; no fields here.
        /// </summary>
        public RackEnclosureStencil(vdDocument doc)
            : base(doc)
        {
        }

        /// <summary>
        /// Not JIT-inlined; settings are ignored and base.Draw never runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Draw(MechanicalStencilProviderConfig settings)
        {
        }
    }
}
