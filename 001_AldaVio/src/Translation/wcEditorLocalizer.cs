using DevExpress.XtraEditors.Controls;

namespace AldaVio.Translation
{
    public class wcEditorLocalizer : Localizer
    {
        internal static wcEditorLocalizer _instance;

        /// <summary>
        /// xlate.TR receives the built-in editor text, not the id.
        /// </summary>
        public override string GetLocalizedString( StringId id )
        {
            return xlate.TR( base.GetLocalizedString( id ), xlate.CurrentTwoLetterISOCode, "wcEditorLocalizer" );
        }
    }
}
