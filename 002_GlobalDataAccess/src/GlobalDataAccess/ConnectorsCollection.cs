using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.DebuggerVisualizer;

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
	[XmlType("ConnectorsCollection")]
	[CollectionDataContract]

    [DebuggerDisplay("Count = {Count}")]
    [DebuggerVisualizer(typeof(esVisualizer))]
    public partial class ConnectorsCollection : esConnectorsCollection
    {
        #region Constructors
        public ConnectorsCollection()
        {

        }

        /// <summary>
        /// Only the connection name is taken from conn.
        /// </summary>
        public ConnectorsCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }
        #endregion

        #region Sync Handlers

        public event DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// The tombstone collection is created on first use and shares this collection's Connection
        /// object, so tombstones go through the same connection as the rows.
        /// </summary>
        public ConnectorsTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new ConnectorsTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }
            return this.tombstonesCollection;
        }
        private ConnectorsTombstonesCollection tombstonesCollection;

        private bool isSyncSave;

        public bool IsSyncSave
        {
            get
            {
                return this.isSyncSave;
            }
            set
            {
                this.isSyncSave = value;
            }
        }

        public SyncStats Sync(ConnectorsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, ConnectorsCollection conflictHereCollection, ConnectorsCollection conflictThereCollection)
        {
            Stopwatch TimeCritical = new Stopwatch();
            TimeCritical.Start();

            SyncStats Result = new SyncStats();
            Result.CollectionName = this.es.Destination;


            // This is thrown before anything is loaded, so neither side is touched.
            if (IncomingCollection == null)
                throw new System.NullReferenceException("IncomingCollection cannot be null");

            // With PromptUser both conflict collections are required. If either is null, empty
            // stats are returned and nothing is loaded or changed.
            if ((conflictHereCollection == null) && (conflictDirective == ConflictDirective.PromptUser))
                return Result;

            if ((conflictThereCollection == null) && (conflictDirective == ConflictDirective.PromptUser))
                return Result;

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            List<Connectors> ThisDeleteList = new List<Connectors>();
            List<Connectors> ThatDeleteList = new List<Connectors>();
            List<Connectors> AddToThisList = new List<Connectors>();
            List<Connectors> AddToThatList = new List<Connectors>();
            List<Connectors> ReplaceInThisList = new List<Connectors>();
            List<Connectors> ReplaceInThatList = new List<Connectors>();
            List<Connectors> ConflictsThis = new List<Connectors>();
            List<Connectors> ConflictsThat = new List<Connectors>();

            // GetDictionary calls LoadAll on each side, so the comparison works on freshly loaded
            // rows. Dictionary.Add throws ArgumentException if two loaded rows share a
            // ConnectorGUID.
            Dictionary<Guid, Connectors> directPks = this.GetDictionary();
            Dictionary<Guid, Connectors> indirectPks = IncomingCollection.GetDictionary();

            ConnectorsTombstonesCollection directTombstones = this.GetTombstonesCollection();
            ConnectorsTombstonesCollection indirectTombstones = IncomingCollection.GetTombstonesCollection();

            // These loads come after GetDictionary has already rejected any pending tombstone
            // changes, so only stored tombstones take part.
            directTombstones.LoadAll();
            indirectTombstones.LoadAll();

            // A tombstone from either side deletes the record on both sides. This loop and the
            // next differ only in which side's tombstones they read.
            foreach (ConnectorsTombstones t in directTombstones)
            {
                // Tombstones without a DeletedPK are skipped.
                if (t.DeletedPK != null)
                {
                    if (directPks.ContainsKey((Guid)t.DeletedPK))
                    {
                        // A row edited after its tombstone date is still deleted. It is only also
                        // recorded as a conflict.
                        if (directPks[(Guid)t.DeletedPK].ModifiedOn > t.DeletedDate)
                        {
                            ConflictsThis.Add(directPks[(Guid)t.DeletedPK]);
                        }
                        ThisDeleteList.Add(directPks[(Guid)t.DeletedPK]);
                        // Removing the key keeps a deleted record out of the add and replace
                        // binning below, so it is never re-added to the other side. It also stops
                        // the second tombstone loop from listing it again.
                        directPks.Remove((Guid)t.DeletedPK);
                    }

                    if (indirectPks.ContainsKey((Guid)t.DeletedPK))
                    {
                        if (indirectPks[(Guid)t.DeletedPK].ModifiedOn > t.DeletedDate)
                        {
                            ConflictsThat.Add(indirectPks[(Guid)t.DeletedPK]);
                        }
                        ThatDeleteList.Add(indirectPks[(Guid)t.DeletedPK]);
                        indirectPks.Remove((Guid)t.DeletedPK);
                    }
                }
            }

            foreach (ConnectorsTombstones t in indirectTombstones)
            {
                if (t.DeletedPK != null)
                {
                    if (directPks.ContainsKey((Guid)t.DeletedPK))
                    {
                        if (directPks[(Guid)t.DeletedPK].ModifiedOn > t.DeletedDate)
                        {
                            ConflictsThis.Add(directPks[(Guid)t.DeletedPK]);
                        }
                        ThisDeleteList.Add(directPks[(Guid)t.DeletedPK]);
                        directPks.Remove((Guid)t.DeletedPK);
                    }

                    if (indirectPks.ContainsKey((Guid)t.DeletedPK))
                    {
                        if (indirectPks[(Guid)t.DeletedPK].ModifiedOn > t.DeletedDate)
                        {
                            ConflictsThat.Add(indirectPks[(Guid)t.DeletedPK]);
                        }
                        ThatDeleteList.Add(indirectPks[(Guid)t.DeletedPK]);
                        indirectPks.Remove((Guid)t.DeletedPK);
                    }
                }
            }

            // now bin based on what's left
            foreach (KeyValuePair<Guid, Connectors> keyPair in directPks)
            {
                // not in incoming list
                if (!indirectPks.ContainsKey(keyPair.Key))
                {
                    // The row exists here only and is neither deleted nor incoming, so it is
                    // copied to the incoming collection.
                    AddToThatList.Add(keyPair.Value);
                }

                // check for modifieds 
                if (indirectPks.ContainsKey(keyPair.Key))
                {
                    if (keyPair.Value.ModifiedOn > indirectPks[keyPair.Key].ModifiedOn)
                    {
                        TimeSpan timeDiff = (DateTime)keyPair.Value.ModifiedOn - (DateTime)indirectPks[keyPair.Key].ModifiedOn;
                        // Differences of one second or less are ignored, so nearly equal
                        // timestamps do not bounce between the sides. For example, 10:00:01.7 here
                        // against 10:00:01.0 there is 0.7 s and is skipped, while 10:00:02.5
                        // against 10:00:01.0 is 1.5 s and is queued. Exactly 1.0 s is also
                        // skipped.
                        if (timeDiff.TotalSeconds > 1.0)
                        {
                            ReplaceInThatList.Add(directPks[keyPair.Key]);
                        }
                    }
                }

            }

            // Mirror of the loop above from the incoming side. Only the strictly newer side is
            // queued, so a key in both dictionaries lands in at most one replace list.
            foreach (KeyValuePair<Guid, Connectors> keyPair in indirectPks)
            {
                // not in direct list
                if (!directPks.ContainsKey(keyPair.Key))
                {
                    AddToThisList.Add(keyPair.Value);
                }

                // check for modifieds 
                if (directPks.ContainsKey(keyPair.Key))
                {
                    if (keyPair.Value.ModifiedOn > directPks[keyPair.Key].ModifiedOn)
                    {
                        TimeSpan timeDiff = (DateTime)keyPair.Value.ModifiedOn - (DateTime)directPks[keyPair.Key].ModifiedOn;
                        if (timeDiff.TotalSeconds > 1.0)
                        {
                            ReplaceInThisList.Add(indirectPks[keyPair.Key]);
                        }
                    }
                }
            }

            Result.CollectionName = this.es.Destination;
            // Only the counters for the side being written are filled, and the rest keep their
            // defaults.
            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThisToThat))
            {
                Result.RecordsAddedHere = AddToThisList.Count;
                Result.RecordsConflictingHere = ConflictsThis.Count;
                Result.RecordsDeletedHere = ThisDeleteList.Count;
                Result.RecordsUpdatedHere = ReplaceInThisList.Count;
            }
            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThatToThis))
            {
                Result.RecordsAddedThere = AddToThatList.Count;
                Result.RecordsConflictingThere = ConflictsThat.Count;
                Result.RecordsDeletedThere = ThatDeleteList.Count;
                Result.RecordsUpdatedThere = ReplaceInThatList.Count;
            }

            Result.SyncDirection = syncDirection;

            #region DEBUG: count of lists
            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + ReplaceInThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
            Console.WriteLine("Elapsed Time to scan for changes = " + TimeCritical.Elapsed);
            #endregion

            int Count = 0;
            int ScanCount = 0;

            #region Delete {Based on direction}
            // Deletes are only marked here. Nothing reaches the database until the Save calls near
            // the end.
            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThisToThat))
            {
                for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, ScanCount, "Deleting Items in This"));
                    }
                    ThisDeleteList[i].MarkAsDeleted();
                    ScanCount++;
                }
            }
            ScanCount = 0;
            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThatToThis))
            {
                for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, ScanCount, "Deleting Items in That"));
                    }
                    ThatDeleteList[i].MarkAsDeleted();
                    ScanCount++;
                }
            }

            Count = 0;
            #endregion

            #region Add {Base on direction}

            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThisToThat))
            {
                foreach (Connectors o in AddToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, Count++, "Adding Items in This"));
                    }

                    Connectors n = this.AddNew();

                    // Values are copied by property name, and only for columns the new row also
                    // has. The key columns are included, so the added row keeps the source
                    // ConnectorGUID.
                    foreach (esColumnMetadata column in o.es.Meta.Columns)
                    {
                        if (n.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                        {
                            n.SetColumn(column.PropertyName, o.GetColumn(column.PropertyName));
                        }
                    }
                }
            }

            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThatToThis))
            {
                Count = 0;
                foreach (Connectors o in AddToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, Count++, "Adding Items in That"));
                    }

                    Connectors n = IncomingCollection.AddNew();

                    foreach (esColumnMetadata column in o.es.Meta.Columns)
                    {
                        if (n.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                        {
                            n.SetColumn(column.PropertyName, o.GetColumn(column.PropertyName));
                        }
                    }
                }
            }
            #endregion

            #region Update {Based on direction}

            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThisToThat))
            {
                Count = 0;
                foreach (Connectors o in ReplaceInThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThisList.Count, Count++, "Replacing Items in This"));
                    }

                    // FindByPrimaryKey uses SingleOrDefault, so it throws if two loaded rows share
                    // the GUID.
                    Connectors n = this.FindByPrimaryKey((Guid)o.ConnectorGUID);

                    foreach (esColumnMetadata column in o.es.Meta.Columns)
                    {
                        // Key columns are skipped so the matched row keeps its identity, and only
                        // the other values are overwritten.
                        if (column.IsInPrimaryKey == false)
                        {
                            if (n.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                            {
                                n.SetColumn(column.PropertyName, o.GetColumn(column.PropertyName));
                            }
                        }
                    }
                }

            }

            if ((syncDirection == SyncDirection.BiDirectional) || (syncDirection == SyncDirection.FromThatToThis))
            {
                Count = 0;
                foreach (Connectors o in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, Count++, "Replacing Items in That"));
                    }

                    Connectors n = IncomingCollection.FindByPrimaryKey((Guid)o.ConnectorGUID);

                    foreach (esColumnMetadata column in o.es.Meta.Columns)
                    {
                        if (column.IsInPrimaryKey == false)
                        {
                            if (n.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                            {
                                n.SetColumn(column.PropertyName, o.GetColumn(column.PropertyName));
                            }
                        }
                    }
                }
            }
            #endregion

            #region Conflicts
            Count = 0;
            if (conflictHereCollection != null)
            {
                foreach (Connectors c in ConflictsThis)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count, Count++, "Updating Conflicts Tables"));
                    }

                    Connectors conf = conflictHereCollection.AddNew();

                    foreach (esColumnMetadata column in c.es.Meta.Columns)
                    {
                        if (conf.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                        {
                            conf.SetColumn(column.PropertyName, c.GetColumn(column.PropertyName));
                        }
                    }
                }
                // The conflict copies are saved with isSyncSave so they keep the timestamps of the
                // record that conflicted.
                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            Count = 0;
            if (conflictThereCollection != null)
            {
                foreach (Connectors c in ConflictsThat)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count, Count++, "Updating Conflicts Tables"));
                    }

                    Connectors conf = conflictThereCollection.AddNew();

                    foreach (esColumnMetadata column in c.es.Meta.Columns)
                    {
                        if (conf.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
                        {
                            conf.SetColumn(column.PropertyName, c.GetColumn(column.PropertyName));
                        }
                    }
                }
                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }

            #endregion

            // Both collections are saved with isSyncSave set, so Save keeps the ModifiedOn,
            // ModifiedByUser, CreatedOn and CreatedBy values copied from the other side. Without
            // it every synced row would be stamped with the current time and look newer than its
            // source on the next Sync.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            // Only collections with pending changes are saved. Each Save writes that side's
            // tombstone collection before its rows.
            if (this.IsDirty)
            {
                this.Save();
            }

            if (IncomingCollection.IsDirty)
            {
                IncomingCollection.Save();
            }

            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            TimeCritical.Stop();
            Console.WriteLine("Elapsed Time = " + TimeCritical.Elapsed);

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }
            // The count falls back to the incoming collection when this side is empty after the
            // sync.
            Result.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            Result.ElapsedTime = TimeCritical.Elapsed;
            return Result;
        }
        #endregion

        #region ESO Handlers


        /// <summary>
        /// Saves the underlying ConnectorsCollection object
        /// </summary>
        public override void Save()
        {
            try
            {
                // Tombstones are saved before the rows themselves.
                this.GetTombstonesCollection().Save();
            }
            catch (Exception)
            { throw; }

            // Outside a sync, changed rows are stamped with local time and the current user name,
            // and added rows also get CreatedOn and CreatedBy. During a sync the copied values are
            // kept as they are.
            if (this.isSyncSave == false)
            {
                foreach (Connectors c in this)
                {
                    if (c.es.IsModified || c.es.IsDirty)
                    {
                        c.ModifiedOn = DateTime.Now;
                        c.ModifiedByUser = System.Environment.UserName;
                    }

                    if (c.es.IsAdded)
                    {
                        c.CreatedOn = DateTime.Now;
                        c.CreatedBy = System.Environment.UserName;
                    }

                }
            }
            base.Save();
        }

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded together with the reload.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            // Pending tombstone changes are discarded as well as row changes.
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }
        #endregion

        #region Custom Methods

        public Dictionary<Guid, Connectors> GetDictionary()
        {
            this.LoadAll();
            Dictionary<Guid, Connectors> d = new Dictionary<Guid, Connectors>();
            foreach (Connectors c in this)
            {
                d.Add((Guid)c.ConnectorGUID, c);
            }
            return d;
        }

        public Connectors FindByPrimaryKey(Guid connectorGUID)
        {
            return this.SingleOrDefault(e => e.ConnectorGUID == connectorGUID);
        }

        // esDefault
        public static implicit operator ConnectorsCollectionProxyStub(ConnectorsCollection coll)
        {
            return new ConnectorsCollectionProxyStub(coll);
        }
        #endregion

        #region Duplicate Connectors

        public bool LoadDuplicateConnectors()
        {
            string schemaTable = String.Empty;

            // For example, schema "dbo" gives "dbo.Connectors", and with no schema the bare table
            // name is used. The loaded rows hold only a Connector value and its count, for values
            // that occur more than once.
            if (!String.IsNullOrEmpty(this.es.Connection.Schema))
            {
                schemaTable = this.es.Connection.Schema + ".";
            }

            return Load(esQueryType.Text, String.Format("select Connector, count(Connector) from {0}Connectors group by Connector having count(Connector) > 1", schemaTable));
        }

        #endregion

        #region WCF Packet Definition

        [DataContract]
        [KnownType(typeof(Connectors))]
        public class ConnectorsCollectionWCFPacket : esCollectionWCFPacket<ConnectorsCollection>
        {
            public static implicit operator ConnectorsCollection(ConnectorsCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            /// <summary>
            /// Implicit conversions let a collection stand where the packet type is expected, and
            /// back.
            /// </summary>
            public static implicit operator ConnectorsCollectionWCFPacket(ConnectorsCollection collection)
            {
                return new ConnectorsCollectionWCFPacket { Collection = collection };
            }
        }
        #endregion
    }
}
