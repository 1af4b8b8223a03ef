namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Not a flags enum. StartGrip | EndGrip is 0 | 1 = 1, which is EndGrip, so use Both instead.
    /// </summary>
    public enum GripsToInclude
    {
        StartGrip,
        EndGrip,
        Both
    }
}
