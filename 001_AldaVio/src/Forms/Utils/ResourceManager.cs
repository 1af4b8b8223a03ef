using System.Drawing;

namespace AldaVio.Forms.Utils
{
    /// <summary>
    /// The names of the program's embedded images that the list windows show
    /// </summary>
    public static class Resource
    {
        public const string unit_16x16 = "unit_16x16";
    }

    /// <summary>
    /// The program's embedded images and icons made from them
    /// </summary>
    public static class ResourceManager
    {
        /// <summary>The embedded image of the name, or null when the program holds none</summary>
        public static Image getImage(string name)
        {
            // Null both when no resource has the name and when the resource found is not an image.
            return AldaVio.Properties.Resources.ResourceManager.GetObject(name) as Image;
        }

        /// <summary>An icon of the image; without an image, a blank icon</summary>
        public static Icon getIconFromImage(Image image)
        {
            // The image is drawn scaled into a 16 by 16 copy; the using disposes that copy once
            // its icon handle is taken.
            using (Bitmap bitmap = new Bitmap(image ?? new Bitmap(16, 16), 16, 16))
            {
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }
}
