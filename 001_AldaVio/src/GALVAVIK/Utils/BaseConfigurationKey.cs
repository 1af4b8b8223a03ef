using System;

namespace GALVAVIK.Utils
{
    /// <summary>
    /// Names the configuration key a property is stored under when the
    /// property name is not a valid xml element name
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BaseConfigurationKey : Attribute
    {
        private string _AppKeyName;

        public BaseConfigurationKey(string AppKeyName)
        {
            // Stored as given. A null name leaves the property name as the element name when
            // writing.
            _AppKeyName = AppKeyName;
        }

        public string AppKeyName
        {
            get { return _AppKeyName; }
        }
    }
}
