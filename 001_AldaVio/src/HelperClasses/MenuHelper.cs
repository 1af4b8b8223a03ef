namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Helps the main window build and update its menus.
    /// </summary>
    public class MenuHelper
    {
        /// <summary>
        /// Puts the texts of the form's controls into the user's language, as the program translates its forms.
        /// </summary>
        public void ResetForm(System.Windows.Forms.Form form)
        {
            // The form's controls are translated in place, so call this after they exist.
            AldaVio.Translation.xlate.xLateForm(form);
        }
    }
}
