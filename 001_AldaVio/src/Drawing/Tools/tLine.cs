namespace AldaVio.Drawing.Tools
{
    /// <summary>
    /// The line tool: the tool the drawing area falls back to when the draw-cables panel closes.
    /// </summary>
    public class tLine : Tool
    {
        public override string Name
        {
            get { return "LINE"; }
        }
    }
}
