namespace AldaVio.UserControls
{
    /// <summary>
    /// Every property starts null and each setter stores its value unchanged, with no check, so
    /// null or empty strings reach callers as given.
    /// </summary>
    public class DWGFileDescriptions
    {
        private string fileName;
        private string caption;
        private string toolTipCaption;
        private string toolTipBody;
        private string toolTipFooter;

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
            }
        }

        /// <summary>
        /// Tooltip text is held as three independent strings; setting one leaves the others as they
        /// were.
        /// </summary>
        public string ToolTipCaption
        {
            get
            {
                return this.toolTipCaption;
            }
            set
            {
                this.toolTipCaption = value;
            }
        }

        public string ToolTipBody
        {
            get
            {
                return this.toolTipBody;
            }
            set
            {
                this.toolTipBody = value;
            }
        }

        public string ToolTipFooter
        {
            get
            {
                return this.toolTipFooter;
            }
            set
            {
                this.toolTipFooter = value;
            }
        }
    }
}
