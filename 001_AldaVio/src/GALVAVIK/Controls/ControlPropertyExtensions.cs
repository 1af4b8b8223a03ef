using System.Reflection;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Reads and writes a public property of an editor by its name.
    /// </summary>
    public static class ControlPropertyExtensions
    {
        /// <summary>
        /// The value of the named property; null when the object has no such property.
        /// </summary>
        public static object GetPropertyValue(this object target, string propertyName)
        {
            // Only public instance properties are found. GetProperty throws
            // AmbiguousMatchException when a name matches more than one property, as when a
            // derived class hides a property with new.
            PropertyInfo property = target == null ? null : target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            // A missing or write-only property and a null value both come back as null.
            return property != null && property.CanRead ? property.GetValue(target, null) : null;
        }

        /// <summary>
        /// Sets the named property when the object has it and it can be written.
        /// </summary>
        public static void SetPropertyValue(this object target, string propertyName, object value)
        {
            PropertyInfo property = target == null ? null : target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            // Missing or read-only properties are skipped silently. SetValue throws when the value
            // does not fit the property's type.
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, value, null);
            }
        }
    }
}
