using DevExpress.XtraLayout.Localization;

namespace AldaVio.Translation
{
    public class wcLayoutLocalizer : LayoutLocalizer
    {
        internal static wcLayoutLocalizer _instance;

        /// <summary>
        /// Layout strings take the same path: the DevExpress default text, then xlate.TR.
        /// </summary>
        public override string GetLocalizedString( LayoutStringId id )
        {
            return xlate.TR( base.GetLocalizedString( id ), xlate.CurrentTwoLetterISOCode, "wcLayoutLocalizer" );
        }
    }
}
