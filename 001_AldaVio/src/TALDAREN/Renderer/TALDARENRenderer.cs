namespace AldaVio.TALDAREN.Renderer
{
    /// <summary>
    /// How the routing renderer draws backbones
    /// </summary>
    public enum BackBoneDisplayModes { }

    /// <summary>
    /// How the routing renderer draws circuits
    /// </summary>
    public enum CircuitDisplayModes { }
}
