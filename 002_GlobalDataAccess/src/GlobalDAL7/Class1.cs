namespace GlobalDAL7
{
    /// <summary>
    /// Holds no state or members; constructing it does no work beyond allocation.
    /// </summary>
    public class Class1
    {
        public Class1()
        {
        }
    }
}
