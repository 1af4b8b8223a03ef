namespace AldaVio
{
    public partial class Workspace
    {
        private AldaVio.HelperClasses.MenuHelper _menus;

        /// <summary>
        /// The caption of the dialog the workspace shows.
        /// </summary>
        public string ModalDialogCaption { get; set; }

        /// <summary>
        /// The workspace's help window.
        /// </summary>
        public System.Windows.Forms.Form frmHelpForm { get; set; }

        /// <summary>
        /// The helper of the program's menus.
        /// </summary>
        public AldaVio.HelperClasses.MenuHelper Menus
        {
            // Made on the first read and reused after, so every caller shares one MenuHelper.
            get { return _menus ?? (_menus = new AldaVio.HelperClasses.MenuHelper()); }
        }
    }
}
