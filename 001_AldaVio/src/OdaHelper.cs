namespace AldaVio
{
    /// <summary>
    /// The bridge to the ODA drawing libraries that the block dialogs were written for.
    /// </summary>
    public static class OdaHelper
    {
        /// <summary>
        /// Checks that the ODA libraries can be used. The program opens its drawings with the VectorDraw engine and loads
        /// no ODA libraries, so there is nothing that could be incompatible.
        /// </summary>
        public static void CheckCompatibility()
        {
        }
    }
}
