namespace AldaVio.ES.Common
{
    /// <summary>
    /// The file name extensions of the block files that the program reads into the project database
    /// </summary>
    public static class Defines
    {
        /// <summary>
        /// A block's Visio wiring template
        /// </summary>
        public const string VisioWiringTemplateFileExtension = ".vst";

        /// <summary>
        /// A complex block's circuit insert geometry, as a VectorDraw file
        /// </summary>
        public const string VDrawCircuitInsertGeometryFileExtension = ".vdf";
    }

    /// <summary>
    /// The kinds of block definition, as BlockData.BlockDefinitionTypeID holds them
    /// </summary>
    public static class BlockDefinitionTypes
    {
        /// <summary>
        /// A block made of circuits, with its insert geometry of its own
        /// </summary>
        public const int Complex = 1;
    }
}
