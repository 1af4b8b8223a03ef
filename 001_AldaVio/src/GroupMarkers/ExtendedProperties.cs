using System;
using System.Collections.Generic;

namespace AldaVio.GroupMarkers
{
    /// <summary>
    /// The extended properties of a group marker, one object of each type, made on first use.
    /// </summary>
    public class ExtendedProperties
    {
        private readonly Dictionary<Type, object> mvarProperties = new Dictionary<Type, object>();

        public T GetExtendedProperties<T>(Func<Type, ExtendedPropertyBase> initializer) where T : ExtendedPropertyBase
        {
            object value;
            if (!mvarProperties.TryGetValue(typeof(T), out value))
                mvarProperties[typeof(T)] = value = initializer(typeof(T));
            return (T)value;
        }
    }
}
