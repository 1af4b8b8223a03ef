namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window that follows changes of the project's list of issues.
    /// </summary>
    public interface IIssuesChanged
    {
    }
}
