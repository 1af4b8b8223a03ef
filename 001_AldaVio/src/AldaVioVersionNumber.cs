namespace AldaVio
{
    /// <summary>
    /// A version of AldaVio, whose common and user settings folders ApplicationPaths names.
    /// </summary>
    public sealed class AldaVioVersionNumber
    {
    }
}
