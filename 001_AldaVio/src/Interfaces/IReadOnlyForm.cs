namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window whose data the user may only read.
    /// </summary>
    public interface IReadOnlyForm
    {
        /// <summary>True when the window's data cannot be changed in it.</summary>
        bool IsReadOnly { get; }
    }
}
