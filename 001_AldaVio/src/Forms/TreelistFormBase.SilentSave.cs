namespace AldaVio.Forms
{
    public partial class TreelistFormBase
    {
        /// <summary>
        /// Whether the window saves its collection as it closes: never when told to bypass saving or when nothing changed,
        /// without asking when it saves silently, else as the user answers
        /// </summary>
        private bool EvaluateSilentSave()
        {
            // The checks run in this order so IsDirty is never read on a null collection, and a
            // bypass wins over a silent save.
            if (bBypassSave || oCollection == null || !oCollection.IsDirty)
                return false;
            if (bSilentSave)
                return true;
            return AldaVio.Statics.Global.AskQ("The changes made to this window have not been saved. Do you want to save them?", "Save Changes");
        }
    }
}
