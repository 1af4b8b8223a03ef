using VectorDraw.Professional.vdObjects;

namespace AldaVio.Drawing.Tools
{
    /// <summary>
    /// A drawing tool that works on one drawing; the Workspace holds the active one.
    /// </summary>
    public abstract class Tool
    {
        public vdDocument Document { get; set; }

        public abstract string Name { get; }
    }
}
