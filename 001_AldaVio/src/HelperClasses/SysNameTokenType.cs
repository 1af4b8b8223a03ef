namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The parts a system-name format (SysNameFormatDetail.TokenType) is made of, in the order they are stored
    /// </summary>
    public enum SysNameTokenType
    {
        /// <summary>
        /// TokenType integers are cast to these members, so reordering or inserting members changes
        /// what stored formats mean.
        /// </summary>
        Custom,
        WorkspaceName,
        Manufacturer,
        Location,
        Equipment,
        Elevation,
        Number,
        Date
    }
}
