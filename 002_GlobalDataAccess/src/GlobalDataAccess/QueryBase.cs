using System;

using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Empty serializable base for dynamic queries in this namespace; it adds no members.
    /// </summary>
    [Serializable]
    public abstract class QueryBase : esDynamicQuerySerializable
    {
    }
}
