using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Collection group class for Local and Remote datasource including bad connection instances and functions
    /// </summary>
    public class DALCollectionGroup
    {
        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(CablePairsCollection esC)
        {
            // Only the runtime type of esC is used; its contents and connection are not copied. A
            // null esC throws at GetType. The type needs a public parameterless constructor, or
            // CreateInstance throws. The cast always succeeds because the runtime type is
            // CablePairsCollection or derives from it.
            LocalColl = (CablePairsCollection)Activator.CreateInstance(esC.GetType());
            // Four separate empty instances are created so each can carry its own connection name,
            // which Connect sets later.
            LocalConflictColl = (CablePairsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (CablePairsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (CablePairsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(CableTypesCollection esC)
        {
            // Overload resolution picks this constructor from the argument's static type. The four
            // properties still receive the argument's exact runtime type, which may be a derived
            // class.
            LocalColl = (CableTypesCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (CableTypesCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (CableTypesCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (CableTypesCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(ColorCodesCollection esC)
        {
            LocalColl = (ColorCodesCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (ColorCodesCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (ColorCodesCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (ColorCodesCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(ConnectorsCollection esC)
        {
            LocalColl = (ConnectorsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (ConnectorsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (ConnectorsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (ConnectorsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(EquipmentCollection esC)
        {
            LocalColl = (EquipmentCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (EquipmentCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (EquipmentCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (EquipmentCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(InputsCollection esC)
        {
            LocalColl = (InputsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (InputsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (InputsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (InputsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(KitsCollection esC)
        {
            LocalColl = (KitsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (KitsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (KitsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (KitsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(KitsRelationsCollection esC)
        {
            LocalColl = (KitsRelationsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (KitsRelationsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (KitsRelationsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (KitsRelationsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(ManufacturersCollection esC)
        {
            LocalColl = (ManufacturersCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (ManufacturersCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (ManufacturersCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (ManufacturersCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(OutputsCollection esC)
        {
            LocalColl = (OutputsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (OutputsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (OutputsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (OutputsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(PinOutProfilesCollection esC)
        {
            LocalColl = (PinOutProfilesCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (PinOutProfilesCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (PinOutProfilesCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (PinOutProfilesCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(PinsCollection esC)
        {
            LocalColl = (PinsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (PinsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (PinsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (PinsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(PreferencesCollection esC)
        {
            LocalColl = (PreferencesCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (PreferencesCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (PreferencesCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (PreferencesCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(SignalTypesCollection esC)
        {
            LocalColl = (SignalTypesCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (SignalTypesCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (SignalTypesCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (SignalTypesCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection group constructor
        /// </summary>
        /// <param name="esC">Instance of the actual collection class</param>
        public DALCollectionGroup(DocumentsCollection esC)
        {
            LocalColl = (DocumentsCollection)Activator.CreateInstance(esC.GetType());
            LocalConflictColl = (DocumentsCollection)Activator.CreateInstance(esC.GetType());
            RemoteColl = (DocumentsCollection)Activator.CreateInstance(esC.GetType());
            RemoteConflictColl = (DocumentsCollection)Activator.CreateInstance(esC.GetType());
        }

        /// <summary>
        /// Collection pulled from the local source
        /// </summary>
        public esEntityCollectionBase LocalColl { get; set; }

        /// <summary>
        /// Collection pulled from the local Conflict source
        /// </summary>
        public esEntityCollectionBase LocalConflictColl { get; set; }

        /// <summary>
        /// Collection pulled from the remote source
        /// </summary>
        public esEntityCollectionBase RemoteColl { get; set; }

        /// <summary>
        /// Collection pulled from the remote conflict source
        /// </summary>
        public esEntityCollectionBase RemoteConflictColl { get; set; }

        /// <summary>
        /// This method sets the connection names in all the collection instances
        /// </summary>
        /// <param name="local">Local connection</param>
        /// <param name="remote">Remote connection</param>
        /// <param name="localConflict">Local conflict connection</param>
        /// <param name="RemoteConflict">Remote conflict connection</param>
        public void Connect(esConnectionElement local, esConnectionElement remote, esConnectionElement localConflict, esConnectionElement RemoteConflict)
        {
            // local is dereferenced without a null check and throws NullReferenceException when
            // null. Because this runs first, a null local throws before any collection or
            // connection name is changed.
            LocalColl.es.Connection.Name = local.Name;

            // A null conflict connection discards the conflict collection rather than clearing its
            // name. Callers must null-check LocalConflictColl and RemoteConflictColl after
            // Connect.
            if (localConflict == null)
            {
                // Once this property is null, a later Connect with a non-null localConflict
                // dereferences it and throws. Only a new group restores a local conflict
                // collection.
                LocalConflictColl = null;
            }
            else
            {
                LocalConflictColl.es.Connection.Name = (localConflict == null) ? null : localConflict.Name;
            }

            // Same rule as the local conflict branch, applied to the remote conflict collection.
            if (RemoteConflict == null)
            {
                // As with LocalConflictColl, a later Connect with a non-null RemoteConflict then
                // throws.
                RemoteConflictColl = null;
            }
            else
            {
                RemoteConflictColl.es.Connection.Name = (RemoteConflict == null) ? null : RemoteConflict.Name;
            }

            // Unlike the conflict collections, RemoteColl is kept when remote is null; only its
            // connection name becomes null. This runs last, so if a conflict branch throws, the
            // local name has already changed but the remote name has not.
            RemoteColl.es.Connection.Name = remote == null ? null : remote.Name;
        }
    }
}
