using AldaVio.CableAnalysis;

namespace AldaVio
{
    // The members of the Workspace that the material take-off uses.
    public partial class Workspace
    {
        private EtapDocument etapDocument;

        /// <summary>The open project as its material take-off sees it.</summary>
        public EtapDocument EtapDocument
        {
            get
            {
                if (etapDocument == null)
                {
                    etapDocument = new EtapDocument(this);
                }
                return etapDocument;
            }
        }
    }
}
