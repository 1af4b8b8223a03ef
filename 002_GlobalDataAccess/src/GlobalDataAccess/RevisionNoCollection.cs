using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Collection that keeps a tombstone list for deleted keys and can sync two-way with another
	/// RevisionNoCollection.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContractAttribute]
	[XmlType("RevisionNoCollection")]
	public class RevisionNoCollection : esRevisionNoCollection
	{
		public RevisionNoCollection()
		{
			
		}

		public RevisionNoCollection(esConnectionElement conn)
		{
			// Only the connection name is copied from the element.
			this.es.Connection.Name = conn.Name;
		}		
		
		#region Events
		
		public event DALSyncProgressHandler SyncProgress;
		#endregion
		
		#region Sync
        private RevisionNoTombstonesCollection tombstonesCollection;

        /// <summary>
        /// Created on first use and shares this collection's connection object, so tombstones are
        /// read from and saved to the same database as the rows.
        /// </summary>
        public RevisionNoTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new RevisionNoTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }
            return this.tombstonesCollection;
        }
        /// <summary>
        /// While true, Save leaves ModifiedOn and CreatedOn as they are, so synced copies keep the
        /// source's timestamps and do not look newer on the next sync.
        /// </summary>
        private bool isSyncSave;

        public bool IsSyncSave
        {
            get { return this.isSyncSave; }
            set { this.isSyncSave = value; }
        }
        /// <summary>
        /// Reloads both collections and both tombstone tables, applies deletes, adds and
        /// replacements in the chosen direction(s), copies conflicts, saves, and returns the
        /// counts.
        /// </summary>
        public AldaVio.ES.Common.SyncStats Sync(RevisionNoCollection IncomingCollection, AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective, RevisionNoCollection conflictHereCollection, RevisionNoCollection conflictThereCollection)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();
            stats.CollectionName = this.es.Destination;



            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }
            // With ConflictDirective.Here and a null conflict collection, nothing is compared or
            // saved; the stats come back with only CollectionName set.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.Here)
            {
                return stats;
            }
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.Here)
            {
                return stats;
            }
            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }
            List<RevisionNo> ThisDeleteList = new List<RevisionNo>();
            List<RevisionNo> ThatDeleteList = new List<RevisionNo>();
            List<RevisionNo> AddToThisList = new List<RevisionNo>();
            List<RevisionNo> AddToThatList = new List<RevisionNo>();
            List<RevisionNo> ReplaceinThisList = new List<RevisionNo>();
            List<RevisionNo> ReplaceInThatList = new List<RevisionNo>();
            List<RevisionNo> ConflictsThis = new List<RevisionNo>();
            List<RevisionNo> ConflictsThat = new List<RevisionNo>();
            // GetDictionary calls LoadAll on each side, which drops any pending tombstones and
            // reloads rows from the database.
            Dictionary<Guid, RevisionNo> dThis = this.GetDictionary();
            Dictionary<Guid, RevisionNo> dThat = IncomingCollection.GetDictionary();
            RevisionNoTombstonesCollection tombstonesThis = GetTombstonesCollection();
            RevisionNoTombstonesCollection tombstonesThat = IncomingCollection.GetTombstonesCollection();
            tombstonesThis.LoadAll();
            tombstonesThat.LoadAll();
            // A tombstone from either side deletes the key on both sides. A row modified after the
            // tombstone's date is also counted as a conflict but is still deleted.
            foreach (RevisionNoTombstones item in tombstonesThis)
            {
                if (item.DeletedPK != null)
                {

                    if (dThis.ContainsKey(item.DeletedPK.Value))
                    {
                        // If either ModifiedOn or DeletedDate is null, the lifted comparison is
                        // false and no conflict is recorded.
                        if (dThis[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictsThis.Add(dThis[item.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(dThis[item.DeletedPK.Value]);
                        // Removing the key keeps it out of the add and replace passes, and a
                        // second tombstone for the same key in the other table finds nothing left
                        // to delete.
                        dThis.Remove(item.DeletedPK.Value);
                    }
                    if (dThat.ContainsKey(item.DeletedPK.Value))
                    {
                        if (dThat[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictsThat.Add(dThat[item.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(dThat[item.DeletedPK.Value]);
                        dThat.Remove(item.DeletedPK.Value);
                    }
                }
            }
            foreach (RevisionNoTombstones item in tombstonesThat)
            {
                if (item.DeletedPK != null)
                {
                    if (dThis.ContainsKey(item.DeletedPK.Value))
                    {
                        if (dThis[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictsThis.Add(dThis[item.DeletedPK.Value]);
                        }
                        ThisDeleteList.Add(dThis[item.DeletedPK.Value]);
                        dThis.Remove(item.DeletedPK.Value);
                    }

                    if (dThat.ContainsKey(item.DeletedPK.Value))
                    {
                        if (dThat[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictsThat.Add(dThat[item.DeletedPK.Value]);
                        }
                        ThatDeleteList.Add(dThat[item.DeletedPK.Value]);
                        dThat.Remove(item.DeletedPK.Value);
                    }
                }
            }
            // A row only here is added there. A row on both sides is replaced only when this copy
            // is more than one second newer: 10:00:00.4 against 10:00:01.2 differs by 0.8s, so
            // nothing is copied.
            foreach (KeyValuePair<Guid, RevisionNo> item in dThis)
            {
                if (!dThat.ContainsKey(item.Key))
                {
                    AddToThatList.Add(item.Value);
                }
                if (dThat.ContainsKey(item.Key))
                {

                    if (item.Value.ModifiedOn > dThat[item.Key].ModifiedOn)
                    {
                        // The > above is true only when both ModifiedOn values are non-null, so
                        // .Value cannot throw.
                        if ((item.Value.ModifiedOn.Value - dThat[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThatList.Add(dThis[item.Key]);
                        }

                    }
                }
            }
            foreach (KeyValuePair<Guid, RevisionNo> item in dThat)
            {
                if (!dThis.ContainsKey(item.Key))
                {
                    AddToThisList.Add(item.Value);
                }
                if (dThis.ContainsKey(item.Key))
                {

                    if (item.Value.ModifiedOn > dThis[item.Key].ModifiedOn)
                    {
                        if ((item.Value.ModifiedOn.Value - dThis[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceinThisList.Add(dThat[item.Key]);
                        }
                    }
                }
            }
            // Counts are filled only for the direction(s) applied; the other side keeps its
            // defaults.
            stats.CollectionName = this.es.Destination;
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.Here)
            {
                stats.RecordsAddedHere = AddToThisList.Count;
                stats.RecordsConflictingHere = ConflictsThis.Count;
                stats.RecordsDeletedHere = ThisDeleteList.Count;
                stats.RecordsUpdatedHere = ReplaceinThisList.Count;
            }
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.There)
            {
                stats.RecordsAddedThere = AddToThatList.Count;
                stats.RecordsConflictingThere = ConflictsThat.Count;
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
            Console.WriteLine("ConflictsThis = " + ConflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictsThat.Count);
            Console.WriteLine("Elapsed Time to scan for changes = " + stopWatch.Elapsed);
            int count = 0;
            int subCount = 0;
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.Here)
            {
                for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, subCount, "Deleting Items in This"));
                    }
                    // This goes through RevisionNo.MarkAsDeleted, so a new tombstone is also
                    // queued in this collection and written when it saves.
                    ThisDeleteList[i].MarkAsDeleted();
                    subCount++;
                }
                
            }
            subCount = 0;
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.There)
            {
                for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, subCount, "Deleting Items in That"));
                    }
                    // These entities belong to IncomingCollection, so their tombstones are queued
                    // there.
                    ThatDeleteList[i].MarkAsDeleted();
                    subCount++;
                }
            }


            count = 0;
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.Here)
            {
                
                foreach (RevisionNo item in AddToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, count++, "Adding Items in This"));
                    }
                    RevisionNo row;
                    // Every column is copied, including the key and timestamps; they survive the
                    // save because isSyncSave suppresses restamping.
                    row = this.AddNew();
                    foreach(esColumnMetadata col in item.es.Meta.Columns)
                    {
                        row.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }
                
            }

            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.There)
            {
                count = 0;
                foreach (RevisionNo item in AddToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, count++, "Adding Items in That"));
                    }
                    RevisionNo row;
                    row = IncomingCollection.AddNew();
                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        row.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }
            }

            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.Here)
            {
                count = 0;
                foreach (RevisionNo item in ReplaceinThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, count++, "Replacing Items in This"));
                    }
                    // The key is non-null because it came from a dictionary key, and the row
                    // exists on this side because the key was in both dictionaries.
                    Guid pk = item.DbRevGUID.Value;
                    RevisionNo scheduleWorkPackageItem;
                    scheduleWorkPackageItem=FindByPrimaryKey(pk);
                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        // Key columns are skipped so the matched row keeps its identity.
                        if (!col.IsInPrimaryKey)
                        {
                            scheduleWorkPackageItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                        }
                    }
                }
            }
            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.There)
            {
                count = 0;
                foreach (RevisionNo item in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, count++, "Replacing Items in That"));
                    }
                    Guid pk = item.DbRevGUID.Value;
                    RevisionNo scheduleWorkPackageItem;
                    scheduleWorkPackageItem = IncomingCollection.FindByPrimaryKey(pk);
                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            scheduleWorkPackageItem.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            count = 0;
            // Conflict rows are copied whole and saved at once, whatever the sync direction. When
            // a conflict collection is null, its conflicts are only counted.
            if (conflictHereCollection != null)
            {
                foreach (RevisionNo item in ConflictsThis)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThis.Count, count++, "Updating Conflicts Tables"));
                    }
                    RevisionNo conflictEntity=conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        conflictEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }
                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }
            count = 0;
            if (conflictThereCollection != null)
            {
                foreach (RevisionNo item in ConflictsThat)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictsThat.Count, count++, "Updating Conflicts Tables"));
                    }
                    RevisionNo conflictEntity=conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        conflictEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }
                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }

            // Both sides save with isSyncSave set, so copied ModifiedOn values stay equal on both
            // ends. Save also writes the tombstones queued by the deletes above.
            this.isSyncSave = true;
            IncomingCollection.isSyncSave = true;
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
            stopWatch.Stop();
            Console.WriteLine("Elapsed Time = " + stopWatch.Elapsed);
            if (this.SyncProgress != null)
            {
                // Final event with a fixed total of 10 and position 0.
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }
            // Falls back to the incoming count only when this collection is empty.
            stats.FinalRecordCount=(this.Count != 0 ? this.Count : IncomingCollection.Count);
            stats.ElapsedTime = stopWatch.Elapsed;
            return stats;
        }
        #endregion

		#region Save
        /// <summary>
        /// Tombstones are saved first, so they are written before the row deletes. Outside a sync
        /// save, changed rows get ModifiedOn and added rows get CreatedOn, all set from local
        /// DateTime.Now.
        /// </summary>
        public override void Save()
        {
            try
            {
                this.GetTombstonesCollection().Save();
            }
            catch (Exception)
            {
                throw;
            }
            if(!this.isSyncSave)
            {
            foreach (RevisionNo item in this)
            {
                if (item.es.IsModified)
                {
                    item.ModifiedOn = DateTime.Now;
                }
                if (item.es.IsDirty)
                {
                    item.ModifiedOn = DateTime.Now;
                }
                if (item.es.IsAdded)
                {
                    item.CreatedOn = DateTime.Now;
                }
            }
            }
            base.Save();
        }
		#endregion

		#region LoadAll
		/// <summary>
		/// Unsaved tombstones are discarded before reloading, so no queued tombstone remains for
		/// rows that were replaced by the reload.
		/// </summary>
		public override bool LoadAll()
		{
			this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
		}
        #endregion

        #region RejectChanges
        /// <summary>
        /// Rejecting row changes also drops their queued tombstones, so an undone delete leaves no
        /// tombstone behind.
        /// </summary>
        public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
        #endregion
        #region GetDictionary

        /// <summary>
        /// Reloads from the database first. A null DbRevGUID or a duplicate key throws.
        /// </summary>
        public System.Collections.Generic.Dictionary<Guid, RevisionNo> GetDictionary()
        {
            this.LoadAll();
            System.Collections.Generic.Dictionary<Guid, RevisionNo> dictionary = new System.Collections.Generic.Dictionary<Guid, RevisionNo>();
            foreach (RevisionNo item in this)
            {
                dictionary.Add(item.DbRevGUID.Value, item);
            }
            return dictionary;
        }
        #endregion
        #region FindByPrimaryKey
        public RevisionNo FindByPrimaryKey(Guid dbRevGUID)
        {
            // Linear scan; returns null when no row matches and throws if more than one does.
            return this.SingleOrDefault(e => e.DbRevGUID == dbRevGUID);
        }

        #endregion
        #region Implicit Cast for Silverlight and WCF
        public static implicit operator RevisionNoCollectionProxyStub(RevisionNoCollection coll)
        {
            return new RevisionNoCollectionProxyStub(coll);
        }
        /// <summary>
        /// Wraps the collection for WCF; the packet-to-collection conversion returns the same
        /// instance it holds.
        /// </summary>
        [DataContractAttribute]
        [KnownType(typeof(RevisionNo))]
		public class RevisionNoCollectionWCFPacket : esCollectionWCFPacket<RevisionNoCollection>
		{
			public static implicit operator RevisionNoCollection(RevisionNoCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
	
			public static implicit operator RevisionNoCollectionWCFPacket(RevisionNoCollection collection)
			{
				return new RevisionNoCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion		

	}
}
