namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// Whether the library follows the company's concept (1) or not (0), as the library concept dialog sets it
        /// </summary>
        public int CompanyConcept { get; set; }
    }
}
