namespace AldaVio.Enums
{
    /// <summary>
    /// The side of its location that an insert stands at (the insert's LOCATION_CD property).
    /// </summary>
    public enum CardinalDirections
    {
    }
}
