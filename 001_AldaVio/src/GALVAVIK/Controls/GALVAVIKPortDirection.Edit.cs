namespace GALVAVIK.Controls
{
    using System;
    using System.ComponentModel;

    // GALVAVIKPortDirection as the popup of the spot editor.
    public partial class GALVAVIKPortDirection
    {
        /// <summary>
        /// Raised when the user picks a direction.
        /// </summary>
        public event PropertyChangedEventHandler Applyed
        {
            // Applyed shares the PropertyChanged list. Its handlers receive every property change,
            // not only picks.
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// The chosen direction; set from an ObjectPositions value or from its name.
        /// </summary>
        public object EditValue
        {
            get
            {
                return this.SelectedDirection;
            }
            set
            {
                // Other values are parsed by name without regard to case. Null, empty or unknown
                // names give None0.
                if (value is ObjectPositions)
                {
                    this.SelectedDirection = (ObjectPositions)value;
                }
                else
                {
                    this.SelectedDirection = GetPositionFromString(Convert.ToString(value));
                }
            }
        }

        /// <summary>
        /// Shows the chosen direction on the buttons again.
        /// </summary>
        public void SetUIDirect()
        {
            // Assigning the field back to the property checks the matching button again. It raises
            // no PropertyChanged.
            this.SelectedDirection = this.selectedDirection;
        }
    }
}
