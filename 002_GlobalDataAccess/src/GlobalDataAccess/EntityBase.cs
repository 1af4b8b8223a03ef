using System;
using System.Data.Common;
using AldaVio.GlobalDataAccess;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Marked serializable here; [Serializable] is not inherited, so each derived entity needs its
    /// own.
    /// </summary>
    [Serializable]
    public abstract class EntityBase : esEntity
    {
        public EntityBase()
        {
        }
    }
}
