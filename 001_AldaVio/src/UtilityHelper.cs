namespace AldaVio
{
    /// <summary>
    /// Helpers of the block dialogs.
    /// </summary>
    public static class UtilityHelper
    {
        /// <summary>
        /// A caption as a DevExpress editor shows it: editors show the mnemonic marker "&amp;" as it is, so it is taken out.
        /// </summary>
        public static string FixADevExpressEditorsCaption(string caption)
        {
            // A null caption throws; every "&" is dropped, doubled ones included.
            return caption.Replace("&", "");
        }
    }
}
