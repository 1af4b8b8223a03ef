using System;

namespace AldaVio.ProjectFileFunctions
{
    /// <summary>
    /// A block definition file: a project locator file that describes one block by its Header and its schematic
    /// and geometry parts
    /// </summary>
    [Serializable()]
    public class BlockDefinition : ProjectLocatorFile
    {
    }

    /// <summary>
    /// The header of a block definition: the block's name, code and catalogue data, as the project database's
    /// BlockData table keeps them
    /// </summary>
    [Serializable()]
    public class BlockHeader
    {
        /// <summary>
        /// All header values are free-form strings with no length or format check here; null means
        /// not set, and XmlSerializer leaves null strings out of the written file.
        /// </summary>
        public string BlockName { get; set; }
        public string BlockCode { get; set; }
        public string BlockType { get; set; }
        public string BlockManufacturer { get; set; }
        public string BlockManufacturerPartNumber { get; set; }
        public string BlockDisplayTag { get; set; }
        public string BlockBaseTag { get; set; }
        public string BlockArticleNumber { get; set; }
        public string BlockOwner { get; set; }
        public string BlockGroup { get; set; }
        public string BlockRevision { get; set; }
        public string BlockDescription { get; set; }
        public string BlockArea { get; set; }
        public string BlockSubarea { get; set; }

        /// <summary>
        /// The kind of block (BlockDefinitionTypes)
        /// </summary>
        public int? BlockDefinitionTypeID { get; set; }

        /// <summary>
        /// The direction of the arrowheads of the block's symbol
        /// </summary>
        public int? BlockArrowheadDirectionID { get; set; }
    }
}
