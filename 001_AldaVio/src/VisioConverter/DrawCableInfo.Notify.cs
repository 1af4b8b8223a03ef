using System.ComponentModel;

namespace VisioConverter
{
    public partial class DrawCableInfo
    {
        /// <summary>Tells the listeners of PropertyChanged that the property changed, unless the notifications are frozen.</summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // While freezePropertyChanged is set, changes raise nothing, and this method does not
            // replay them later.
            if (!freezePropertyChanged && propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
