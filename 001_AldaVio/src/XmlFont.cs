using System.Drawing;

namespace AldaVio
{
    /// <summary>
    /// A font as an XML file keeps it: its family, size, style and unit
    /// </summary>
    public class XmlFont
    {
        /// <summary>
        /// A parameterless constructor, so the font can be created empty and filled from XML.
        /// </summary>
        public XmlFont()
        {
        }

        public XmlFont(Font font)
        {
            // Only the family name is kept, not the Font object.
            FontFamily = font.FontFamily.Name;
            Size = font.Size;
            Style = font.Style;
            GraphicsUnit = font.Unit;
        }

        public string FontFamily { get; set; }

        public float Size { get; set; }

        public FontStyle Style { get; set; }

        public GraphicsUnit GraphicsUnit { get; set; }

        public Font ToFont()
        {
            // Size must be above zero, or the Font constructor throws. An XmlFont left at its
            // defaults cannot be turned into a font.
            return new Font(FontFamily, Size, Style, GraphicsUnit);
        }
    }
}
