namespace AldaVio
{
    /// <summary>
    /// A shape, block or symbol file that the equipment library offers
    /// </summary>
    public class ShapeFileInfo
    {
    }
}
