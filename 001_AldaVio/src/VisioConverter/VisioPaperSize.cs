using Microsoft.Office.Interop.Visio;

namespace AldaVio.VisioConverter
{
    public class VisioPaperSize
    {
        public double height;
        public double width;
        public bool landscape;
        public VisPaperSizes paperSize;
        public string name;

        /// <summary>
        /// Shows the object by its name, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

    }
}
