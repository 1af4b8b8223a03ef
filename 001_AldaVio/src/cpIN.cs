namespace AldaVio
{
    /// <summary>
    /// The input connection points of a block, whose members the connection-point functions import.
    /// </summary>
    public static class cpIN
    {
    }
}
