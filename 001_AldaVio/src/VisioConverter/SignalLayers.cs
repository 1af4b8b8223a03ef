namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Implicit values 0, 1 and 2. BaseLayer is the default, and reordering changes any stored
    /// numbers.
    /// </summary>
    public enum SignalLayers
    {
        BaseLayer,
        CableNO,
        Pin
    }

}
