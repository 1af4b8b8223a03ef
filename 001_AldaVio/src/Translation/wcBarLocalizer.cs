using DevExpress.XtraBars.Localization;

namespace AldaVio.Translation
{
    public class wcBarLocalizer : BarLocalizer
    {
        private static wcBarLocalizer _instance;

        /// <summary>
        /// Each stock DevExpress bar string is passed through xlate.TR for the current language.
        /// </summary>
        public override string GetLocalizedString( BarString id )
        {
            return xlate.TR( base.GetLocalizedString( id ), xlate.CurrentTwoLetterISOCode, "wcBarLocalizer" );
        }

    }
}
