namespace AldaVio.VisioConverter
{
    /// <summary>
    /// LefthandSide is 0 and is therefore the default value.
    /// </summary>
    public enum PointOnSide
    {
        LefthandSide,
        RighthandSide
    }
}
