using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Linq;
using System.Collections.Generic;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Sync-capable collection of KitsItems. Every Save writes pending tombstones first. Outside a
	/// sync save it also stamps ModifiedOn and CreatedOn, and Sync later compares those stamps.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract]
	[XmlType("KitsItemsCollection")]
	public class KitsItemsCollection : esKitsItemsCollection, IEnumerable<KitsItems>
	{
		public KitsItemsCollection()
        {
        }
        
        /// <summary>
        /// Only the connection name is taken from conn; no other setting of the element is copied.
        /// </summary>
        public KitsItemsCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }
                

        public event DALSyncProgressHandler SyncProgress;

        private KitsItemsTombstonesCollection tombstonesCollection = null;

        /// <summary>
        /// Created once per instance and given this collection's connection, so tombstones load and
        /// save through the same connection as the rows.
        /// </summary>
        public KitsItemsTombstonesCollection GetTombstonesCollection()
        {
            if (tombstonesCollection == null)
            {
                tombstonesCollection = new KitsItemsTombstonesCollection();
                tombstonesCollection.es.Connection = this.es.Connection;
            }

            return tombstonesCollection;
        }



        /// <summary>
        /// While true, Save keeps the ModifiedOn and CreatedOn values already on the rows instead
        /// of restamping them with DateTime.Now.
        /// </summary>
        private bool isSyncSave = false;

        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }
        /// <summary>
        /// Sync with another DAL collection.
        /// </summary>
        /// <param name="IncomingCollection">Required.Collection to Sync With.</param>
        /// <param name="syncDirection">Defines directionality of sync - see SyncDirection enum</param>
        /// <param name="conflictDirective">Defines how conflicts are handled (ignored or copied into results collections</param>
        /// <param name="conflictHereCollection">Collection to save conflicting rows from THIS object.</param>
        /// <param name="conflictThereCollection">Collection to save conflicting rows from the source object</param>
        public SyncStats Sync(KitsItemsCollection IncomingCollection
                            , SyncDirection syncDirection
                            , ConflictDirective conflictDirective
                            , KitsItemsCollection conflictHereCollection
                            , KitsItemsCollection conflictThereCollection)
        {

            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();

            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;
            
            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With LogConflicts, a missing conflict collection ends the call here. Nothing is
            // compared or saved, and the returned stats carry only CollectionName.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.LogConflicts)
                return stats;

            if (conflictThereCollection == null && conflictDirective == ConflictDirective.LogConflicts)
                return stats;
                        
            #region Lets find out what needs to be changed
            if (this.SyncProgress != null)
            {
                SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            List<KitsItems> ThisDeleteList = new List<KitsItems>();
            List<KitsItems> ThatDeleteList = new List<KitsItems>();

            List<KitsItems> AddToThisList = new List<KitsItems>();
            List<KitsItems> AddToThatList = new List<KitsItems>();

            List<KitsItems> ReplaceinThisList = new List<KitsItems>();
            List<KitsItems> ReplaceInThatList = new List<KitsItems>();


            List<KitsItems> conflictsThis = new List<KitsItems>();
            List<KitsItems> conflictsThat = new List<KitsItems>();

            // Both dictionaries are keyed by PkEquipGUID alone, not by the full (PkKitGUID,
            // PkEquipGUID) key. Building them reloads each collection through LoadAll.
            Dictionary<Guid, KitsItems> thisDictionary = GetDictionary();
            Dictionary<Guid, KitsItems> thatDictionary = IncomingCollection.GetDictionary();

            KitsItemsTombstonesCollection thisTombstones = this.GetTombstonesCollection();
            KitsItemsTombstonesCollection incomingTombstones = IncomingCollection.GetTombstonesCollection();

            // Tombstones from both sides are applied to both sides, so a deletion recorded on
            // either side removes the row wherever syncDirection allows writing.
            thisTombstones.LoadAll();
            incomingTombstones.LoadAll();

            // Removing a matched key means a row named by both tombstone sets is listed once. It
            // also keeps deleted rows out of the add and replace scans below.
            foreach (KitsItemsTombstones row in thisTombstones)
            {
                if (row.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey((Guid)row.DeletedPK))
                    {
                        // A row changed after its tombstone was written is logged as a conflict
                        // but is still deleted. If either date is null, the lifted comparison is
                        // false and no conflict is logged.
                        if (thisDictionary[(Guid)row.DeletedPK].ModifiedOn > row.DeletedDate)
                        {
                            conflictsThis.Add(thisDictionary[(Guid)row.DeletedPK]);
                        }
                        ThisDeleteList.Add(thisDictionary[(Guid)row.DeletedPK]);
                        thisDictionary.Remove((Guid)row.DeletedPK);
                    }

                    if (thatDictionary.ContainsKey((Guid)row.DeletedPK))
                    {
                        if (thatDictionary[(Guid)row.DeletedPK].ModifiedOn > row.DeletedDate)
                        {
                            conflictsThat.Add(thatDictionary[(Guid)row.DeletedPK]);
                        }
                        ThatDeleteList.Add(thatDictionary[(Guid)row.DeletedPK]);
                        thatDictionary.Remove((Guid)row.DeletedPK);
                    }
                }
            }

            foreach (KitsItemsTombstones row in incomingTombstones)
            {
                if (row.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey((Guid)row.DeletedPK))
                    {
                        if (thisDictionary[(Guid)row.DeletedPK].ModifiedOn > row.DeletedDate)
                        {
                            conflictsThis.Add(thisDictionary[(Guid)row.DeletedPK]);
                        }
                        ThisDeleteList.Add(thisDictionary[(Guid)row.DeletedPK]);
                        thisDictionary.Remove((Guid)row.DeletedPK);
                    }

                    if (thatDictionary.ContainsKey((Guid)row.DeletedPK))
                    {
                        if (thatDictionary[(Guid)row.DeletedPK].ModifiedOn > row.DeletedDate)
                        {
                            conflictsThat.Add(thatDictionary[(Guid)row.DeletedPK]);
                        }
                        ThatDeleteList.Add(thatDictionary[(Guid)row.DeletedPK]);
                        thatDictionary.Remove((Guid)row.DeletedPK);
                    }
                }
            }

            // A key found only on this side is added there. A key on both sides is replaced there
            // only when this copy is newer by more than one second. For example, 10:00:01.8
            // against 10:00:00.5 is 1.3 s and replaces; 10:00:01.2 against 10:00:00.5 is 0.7 s and
            // does not.
            foreach(KeyValuePair<Guid, KitsItems> kvp in thisDictionary)
            {
                if (!thatDictionary.ContainsKey(kvp.Key) )
                {
                    AddToThatList.Add(kvp.Value);
                }


                if (thatDictionary.ContainsKey(kvp.Key ))                    
                {
                    
                    
                    // A null ModifiedOn on either side skips the replace, which also keeps the
                    // DateTime casts below from failing.
                    if ((kvp.Value.ModifiedOn != null) &&
                        (thatDictionary[kvp.Key ].ModifiedOn != null) &&
                        (kvp.Value.ModifiedOn > thatDictionary[kvp.Key ].ModifiedOn))
                    {
                        TimeSpan deltaTime = (DateTime)(kvp.Value.ModifiedOn) - (DateTime)(thatDictionary[kvp.Key].ModifiedOn);
                        if (deltaTime.TotalSeconds > 1)
                        {
                            ReplaceInThatList.Add(thisDictionary[kvp.Key]);
                        }
                    }
                }
            }

            foreach(KeyValuePair<Guid, KitsItems> kvp in thatDictionary)
            {
                if (!thisDictionary.ContainsKey(kvp.Key) )
                {
                    AddToThisList.Add(kvp.Value);
                }


                if (thisDictionary.ContainsKey(kvp.Key))                    
                {
                    if ((kvp.Value.ModifiedOn != null) &&
                        (thisDictionary[kvp.Key ].ModifiedOn != null) &&
                        (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn))
                    {
                        TimeSpan deltaTime = (DateTime)(kvp.Value.ModifiedOn) - (DateTime)(thisDictionary[kvp.Key].ModifiedOn);
                        // Without braces, this condition still governs the Add two lines below.
                        if (deltaTime.TotalSeconds > 1)

                        ReplaceinThisList.Add(thatDictionary[kvp.Key]);
                    }
                }
            }

            stats.CollectionName = this.es.Destination;

            // Counts for a side that syncDirection does not write keep the initial values of
            // SyncStats.
            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.IncomingToThis)
            {
                stats.RecordsAddedHere = AddToThisList.Count;
                stats.RecordsConflictingHere = conflictsThis.Count;
                stats.RecordsDeletedHere = ThisDeleteList.Count;
                stats.RecordsUpdatedHere = ReplaceinThisList.Count;
            }

            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.ThisToIncoming)
            {
                stats.RecordsAddedThere = AddToThatList.Count;
                stats.RecordsConflictingThere = conflictsThat.Count;
                stats.RecordsDeletedThere = ThatDeleteList.Count;
                stats.RecordsUpdatedThere = ReplaceInThatList.Count;
            }

            stats.SyncDirection = syncDirection;


            Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);

            Console.WriteLine("AddToThisList = " + AddToThisList.Count);
            Console.WriteLine("AddToThatList = " + AddToThatList.Count);

            Console.WriteLine("ReplaceinThisList = " + ReplaceinThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);

            Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + conflictsThat.Count);

            Console.WriteLine("Elapsed Time to scan for changes = " + stopWatch.Elapsed);
            #endregion
            int i = 0;
            #region Deletions
            int progressIndex = 0;
            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.IncomingToThis)
            {
                // Rows are only marked here; the deletions reach storage through the Save calls at
                // the end. The progress total is Count - 1, so 3 rows report indexes 0, 1 and 2
                // against a total of 2.
                for (int j = ThisDeleteList.Count - 1; j >= 0; j--)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, progressIndex, "Deleting Items in This"));
                    }
                    ThisDeleteList[j].MarkAsDeleted();
                    progressIndex++;
                }
            }

            progressIndex = 0;
            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.ThisToIncoming)
            {
                for (int j = ThatDeleteList.Count - 1; j >= 0; j--)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, progressIndex, "Deleting Items in That"));
                    }
                    // These entities belong to IncomingCollection, so IncomingCollection.Save
                    // writes their deletion.
                    ThatDeleteList[j].MarkAsDeleted();
                    progressIndex++;
                }
            }




            i = 0;
            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.IncomingToThis)
            {
                foreach (KitsItems add in AddToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));
                    }

                    // Every column is copied, primary keys included, so the new row keeps the same
                    // keys as its source.
                    KitsItems newItem = this.AddNew();
                    foreach (esColumnMetadata col in add.es.Meta.Columns)
                    {
                        newItem.SetColumn(col.PropertyName, add.GetColumn(col.PropertyName));
                    }
                }
            }


            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.ThisToIncoming)
            {
                i = 0;
                foreach (KitsItems add in AddToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));
                    }

                    KitsItems newItem = IncomingCollection.AddNew();
                    foreach (esColumnMetadata col in add.es.Meta.Columns)
                    {
                        newItem.SetColumn(col.PropertyName, add.GetColumn(col.PropertyName));
                    }
                }
            }

            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.IncomingToThis)
            {
                i = 0;
                foreach (KitsItems replaceInThis in ReplaceinThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, i++, "Replacing Items in This"));
                    }

                    // Looks up the target's own entity by the full composite key. Primary-key
                    // columns are skipped below because they already match.
                    KitsItems replacement = FindByPrimaryKey(
                         (Guid)replaceInThis.PkKitGUID                        , (Guid)replaceInThis.PkEquipGUID                       );

                    foreach (esColumnMetadata col in replaceInThis.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            replacement.SetColumn(col.PropertyName, replaceInThis.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.BiDirectional || syncDirection == SyncDirection.ThisToIncoming)
            {
                i = 0;
                foreach (KitsItems replaceInThat in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));
                    }

                    KitsItems replacement = IncomingCollection.FindByPrimaryKey(
                                              (Guid)replaceInThat.PkKitGUID                                  , (Guid)replaceInThat.PkEquipGUID                                 );

                    foreach (esColumnMetadata col in replaceInThat.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            replacement.SetColumn(col.PropertyName, replaceInThat.GetColumn(col.PropertyName));
                        }
                    }
                }
            }


            i = 0;
            if (conflictHereCollection != null)
            {
                foreach (KitsItems conflict in conflictsThis)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));
                    }

                    KitsItems conflictRow = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in conflict.es.Meta.Columns)
                    {
                        conflictRow.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
                    }
                }
                // Saved as a sync save, so the copied ModifiedOn values are kept in the conflict
                // table.
                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            i = 0;
            if (conflictThereCollection != null)
            {
                foreach (KitsItems conflict in conflictsThat)
                {
                    if (this.SyncProgress != null)
                    {
                        SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));
                    }

                    KitsItems conflictRow = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in conflict.es.Meta.Columns)
                    {
                        conflictRow.SetColumn(col.PropertyName, conflict.GetColumn(col.PropertyName));
                    }
                }
                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }
            #endregion
            // A sync save keeps the copied ModifiedOn values. Restamping them with the current
            // time would make written rows look newer than their sources at the next comparison.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            if (this.IsDirty)
            {
                this.Save();
            }
            if (IncomingCollection.IsDirty)
                IncomingCollection.Save();
            this.isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            stopWatch.Stop();
            Console.WriteLine("Elapsed Time = " + stopWatch.Elapsed);

            if (this.SyncProgress != null)
            {
                // The "Done" event always reports a fixed total of 10 at index 0.
                SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }

            // Falls back to the incoming count only when this collection is empty.
            stats.FinalRecordCount = (this.Count != 0) ? this.Count : IncomingCollection.Count ;
            stats.ElapsedTime = stopWatch.Elapsed;
            return stats;
        }



        /// <summary>
        /// Tombstones are saved before the rows. An exception there is rethrown and the rows are
        /// not saved.
        /// </summary>
        public override void Save()
        {
            // save the tombstones first
            try
            {
                this.GetTombstonesCollection().Save();
            }
            catch (Exception) { throw; }

            // Timestamps are refreshed only outside a sync save. Each DateTime.Now is read
            // separately, so values on one row can differ by a few ticks.
            if (!isSyncSave)
            {
                // update modified time stamps and set created date
                foreach (KitsItems obj in this )
                {
                    if (obj.es.IsModified)
                    {
                        obj.ModifiedOn = DateTime.Now;
                    }

                    if (obj.es.IsDirty)
                    {
                        obj.ModifiedOn = DateTime.Now;
                    }

                    if (obj.es.IsAdded)
                    {
                        obj.CreatedOn = DateTime.Now;
                    }
                }
            }
            base.Save();
        }

        /// <summary>
        /// Pending tombstone changes are discarded before the rows are reloaded.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        /// <summary>
        /// Reloads first, then keys each row by PkEquipGUID. A duplicate PkEquipGUID makes
        /// Dictionary.Add throw ArgumentException, and a null one fails the cast.
        /// </summary>
        public Dictionary<Guid, KitsItems> GetDictionary()
        {
            this.LoadAll();
            Dictionary<Guid, KitsItems> dictionary = new Dictionary<Guid, KitsItems>();
            foreach (KitsItems entity in this)
            {
                dictionary.Add((Guid)entity.PkEquipGUID, entity);
            }
            return dictionary;
        }


        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws InvalidOperationException
        /// when more than one does.
        /// </summary>
        public KitsItems FindByPrimaryKey(Guid pkKitGUID, Guid pkEquipGUID)
        {
            return this.SingleOrDefault(e => e.PkKitGUID == pkKitGUID && e.PkEquipGUID == pkEquipGUID);
        }

            /// <summary>
            /// WCF wrapper; its implicit conversions let a collection and its packet stand in for
            /// each other.
            /// </summary>
            [DataContract]
            [KnownType(typeof(KitsItems))]
            
            public class KitsItemsCollectionWCFPacket : esCollectionWCFPacket<KitsItemsCollection>
            {
                public static implicit operator KitsItemsCollection(KitsItemsCollectionWCFPacket packet)
                {
                    return packet.Collection;
                }
        
                public static implicit operator KitsItemsCollectionWCFPacket(KitsItemsCollection collection)
                {
                    return new KitsItemsCollectionWCFPacket { Collection = collection };
                }
            }

        public static implicit operator KitsItemsCollectionProxyStub(KitsItemsCollection coll)
        {
            return new KitsItemsCollectionProxyStub(coll);
        }

	}
}
