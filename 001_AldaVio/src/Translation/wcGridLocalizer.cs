using DevExpress.XtraGrid.Localization;

namespace AldaVio.Translation
{
    public class wcGridLocalizer : GridLocalizer
    {
        private static wcGridLocalizer _instance;

        /// <summary>
        /// Grid text goes to xlate.TR tagged with this class's name as its context.
        /// </summary>
        public override string GetLocalizedString( GridStringId id )
        {
            return xlate.TR( base.GetLocalizedString( id ), xlate.CurrentTwoLetterISOCode , "wcGridLocalizer" );
        }
    }
}
