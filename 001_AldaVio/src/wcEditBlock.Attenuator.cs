using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    /// <summary>
    /// The attenuator that a rebuilt block stands for.
    /// </summary>
    public partial class wcEditBlock
    {
        /// <summary>The attenuator of the block.</summary>
        private AldaVioAttenuator GetAttenuator(vdInsert insert)
        {
            return new AldaVioAttenuator(insert);
        }
    }

    /// <summary>
    /// An attenuator of the drawing: the block that shows it, which keeps its data.
    /// </summary>
    public class AldaVioAttenuator
    {
        public AldaVioAttenuator(vdInsert insert)
        {
            Insert = insert;
        }

        /// <summary>The block of the attenuator.</summary>
        public vdInsert Insert { get; private set; }
    }
}
