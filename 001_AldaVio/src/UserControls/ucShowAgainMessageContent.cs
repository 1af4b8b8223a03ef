using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace AldaVio.UserControls
{
    public partial class ucShowAgainMessageContent : DevExpress.XtraEditors.XtraUserControl
    {
        public ucShowAgainMessageContent()
        {
        }
        /// <summary>
        /// Always reads null; an assigned value is not kept.
        /// </summary>
        public string MessageText
        {
            get => default;
            set
            {
            }
        }
        /// <summary>
        /// Always reads false; an assigned value is not kept.
        /// </summary>
        public bool CheckItemChecked
        {
            get => default;
            set
            {
            }
        }
        public string CheckItemText
        {
            get => default;
            set
            {
            }
        }
    }
}
