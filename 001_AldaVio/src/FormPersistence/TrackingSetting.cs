// Form persistence: a value given to a form's state keeper for one kept setting, such as a default size.
namespace AldaVio.FormPersistence
{
    /// <summary>
    /// The value of a kept setting
    /// </summary>
    public class TrackingSetting<T>
    {
        public TrackingSetting(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
