using System;

namespace AldaVio.Dialogs
{
    public partial class frmRippleChoice : DevExpress.XtraEditors.XtraForm
    {
        public frmRippleChoice()
        {
            InitializeComponent();
            this.CenterToParent();
        }

        internal static frmRippleChoice instance;

        #region Overrides à l'event Help
        /// <summary>
        /// The base method is not called, so the help button raises no HelpButtonClicked event.
        /// </summary>
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
        }

        #endregion
        /// <summary>
        /// The base method is not called, so Load handlers attached to this form never run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
        }

        public bool QuickRipple
        {
            get
            {
                // Always reads true, whatever checkEdit1 shows; values set are dropped.
                return true;
            }
            set
            {
            }
        }

        public bool AllowQuickRipple
        {
            set
            {
            }
        }

        /// <summary>
        /// Wired to simpleButton1 ("Übertragen"); the handler names run one ahead of the button
        /// names. Setting DialogResult closes the dialog when it is shown modally.
        /// </summary>
        private void SimpleButton2_Click(object a, System.EventArgs b)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void SimpleButton3_Click(object a, System.EventArgs b)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void SimpleButton4_Click(object a, System.EventArgs b)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        private void SaveOptions()
        {
        }

        private void OnTrackingOperation(object a, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs b)
        {
        }
    }
}
