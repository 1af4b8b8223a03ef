namespace AldaVio
{
    /// <summary>
    /// A window of the equipment library
    /// </summary>
    public interface IEquipmentLib
    {
    }
}
