using DevExpress.LookAndFeel;

namespace AldaVio.UIHelpers
{
    public static class UIHelper
    {
        /// <summary>
        /// Applies the theme that the settings name to every form of the program
        /// </summary>
        public static void Skin(string themeColor)
        {
            // Applies to every control that follows the default look and feel.
            UserLookAndFeel.Default.SkinName = themeColor;
        }
    }
}
