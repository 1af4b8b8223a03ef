namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Not a flags enum. Left | Right is 0 | 1 = 1, which is Right, so use Both instead.
    /// </summary>
    public enum Sides
    {
        Left, Right, Both
    }
}
