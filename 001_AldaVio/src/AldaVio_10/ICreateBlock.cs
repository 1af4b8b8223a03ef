namespace AldaVio.Interfaces
{
    /// <summary>
    /// Makes the block of an equipment in a drawing
    /// </summary>
    public interface ICreateBlock
    {
    }
}
