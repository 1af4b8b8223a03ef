namespace AldaVio.GlobalDataAccess
{
    using System;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    using EntitySpaces.DynamicQuery;

	/// <summary>
	/// Collection of CablePairs rows, extended with two-way sync against another collection,
	/// deletion tombstones, and stamping of modification times on Save.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
    [CollectionDataContract]
    [XmlType("CablePairsCollection")]
    public class CablePairsCollection : esCablePairsCollection, IEnumerable<CablePairs>
    {
        private CablePairsTombstonesCollection tombstonesCollection;
        private bool isSyncSave;

        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgress;

        public CablePairsCollection()
		{
		}

        public CablePairsCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// Created on first use and bound to this collection's connection, so tombstones are read
        /// and saved on the same database as the rows.
        /// </summary>
        public CablePairsTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new CablePairsTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }
          
            return this.tombstonesCollection;
        }

        /// <summary>
        /// While true, Save leaves ModifiedOn, ModifiedByUser and CreatedOn as they are, so copied
        /// rows keep the times of their source.
        /// </summary>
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

        /// <summary>
        /// Merges this collection with IncomingCollection, matching rows by PairGUID. A tombstone
        /// on either side deletes the row on both sides. A row on only one side is added to the
        /// other, and a row on both sides is copied over the older copy. Both sides are reloaded
        /// first and saved at the end.
        /// </summary>
        public AldaVio.ES.Common.SyncStats Sync(CablePairsCollection IncomingCollection,
                AldaVio.ES.Common.SyncDirection syncDirection, AldaVio.ES.Common.ConflictDirective conflictDirective,
                CablePairsCollection conflictHereCollection, CablePairsCollection conflictThereCollection)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            AldaVio.ES.Common.SyncStats ss = new AldaVio.ES.Common.SyncStats();
            ss.CollectionName = this.es.Destination;


            // A null incoming collection fails before anything is loaded or changed.
            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With ConflictDirective.AlwaysHere, a missing conflict collection on either side ends
            // the sync at once. The stats come back empty, and nothing is loaded or changed.
            if (conflictHereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.AlwaysHere)
            {
                return ss;
            }

            if (conflictThereCollection == null && conflictDirective == AldaVio.ES.Common.ConflictDirective.AlwaysHere)
            {
                return ss;
            }

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            // Init SyncList
            List<CablePairs> thisDeleteList = new List<CablePairs>();
            List<CablePairs> thatDeleteList = new List<CablePairs>();
            List<CablePairs> addToThisList = new List<CablePairs>();
            List<CablePairs> addToThatList = new List<CablePairs>();
            List<CablePairs> replaceInThisList = new List<CablePairs>();
            List<CablePairs> replaceInThatList = new List<CablePairs>();

            List<CablePairs> conflictsThis = new List<CablePairs>();
            List<CablePairs> conflictsThat = new List<CablePairs>();

            // GetDictionary reloads each side; a row with a null or repeated PairGUID throws
            // there.
            Dictionary<Guid, CablePairs> dictThis = this.GetDictionary();
            Dictionary<Guid, CablePairs> dictThat = IncomingCollection.GetDictionary();

            CablePairsTombstonesCollection tombThis = this.GetTombstonesCollection();
            CablePairsTombstonesCollection tombThat = IncomingCollection.GetTombstonesCollection();

            tombThis.LoadAll();
            tombThat.LoadAll();

            // Removing the row from the dictionary keeps it out of the second tombstone pass and
            // out of the add and replace passes. So a PairGUID in both tombstone sets is deleted
            // once, and a deleted row is never added back.
            foreach (CablePairsTombstones tomb in tombThis)
            {
                if (tomb.DeletedPK != null)
                {
                    if (dictThis.ContainsKey(tomb.DeletedPK.Value))
                    {
                        // A row changed after its deletion date is still deleted, but it also goes
                        // to the conflict list. A row with no ModifiedOn is never a conflict,
                        // since a comparison with null is false.
                        if (dictThis[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThis.Add(dictThis[tomb.DeletedPK.Value]);
                        }
                        thisDeleteList.Add(dictThis[tomb.DeletedPK.Value]);
                        dictThis.Remove(tomb.DeletedPK.Value);
                    }
                    if (dictThat.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThat[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThat.Add(dictThat[tomb.DeletedPK.Value]);
                        }
                        thatDeleteList.Add(dictThat[tomb.DeletedPK.Value]);
                        dictThat.Remove(tomb.DeletedPK.Value);
                    }
                }
            }

            foreach (CablePairsTombstones tomb in tombThat)
            {
                if (tomb.DeletedPK != null)
                {
                    if (dictThis.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThis[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThis.Add(dictThis[tomb.DeletedPK.Value]);
                        }
                        thisDeleteList.Add(dictThis[tomb.DeletedPK.Value]);
                        dictThis.Remove(tomb.DeletedPK.Value);
                    }
                    if (dictThat.ContainsKey(tomb.DeletedPK.Value))
                    {
                        if (dictThat[tomb.DeletedPK.Value].ModifiedOn > tomb.DeletedDate)
                        {
                            conflictsThat.Add(dictThat[tomb.DeletedPK.Value]);
                        }
                        thatDeleteList.Add(dictThat[tomb.DeletedPK.Value]);
                        dictThat.Remove(tomb.DeletedPK.Value);
                    }
                }
            }

            foreach (KeyValuePair<Guid, CablePairs> kvp in dictThis)
            {
                if (!dictThat.ContainsKey(kvp.Key))
                {
                    // here but not there, simple add
                    addToThatList.Add(kvp.Value);
                }
                
                // A row with a null ModifiedOn on either side is never replaced, because the
                // comparison with null is false. The .Value below is reached only when both are
                // set.
                if (dictThat.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > dictThat[kvp.Key].ModifiedOn)
                    {
                        // Rows less than a second apart count as equal. For example, 10:00:02.4
                        // here against 10:00:01.9 there gives 0.5 s, and nothing is copied.
                        // Against 10:00:04.0 here the gap is 2.1 s, and this row replaces the
                        // other.
                        if ((kvp.Value.ModifiedOn.Value - dictThat[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                            replaceInThatList.Add(dictThis[kvp.Key]);
                    }
                }
            }

            foreach (KeyValuePair<Guid, CablePairs> kvp in dictThat)
            {
                if (!dictThis.ContainsKey(kvp.Key))
                {
                    // there but not here, simple add
                    addToThisList.Add(kvp.Value);
                }

                if (dictThis.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > dictThis[kvp.Key].ModifiedOn)
                    {
                        if ((kvp.Value.ModifiedOn.Value - dictThis[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                            replaceInThisList.Add(dictThat[kvp.Key]);
                    }
                }
            }

            ss.CollectionName = this.es.Destination;
            // Both or HereToThere fills the Here counts, and Both or ThereToHere the There counts.
            // The lists themselves are built in full either way.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.HereToThere)
            {
                ss.RecordsAddedHere = addToThisList.Count;
                ss.RecordsConflictingHere = conflictsThis.Count;
                ss.RecordsDeletedHere = thisDeleteList.Count;
                ss.RecordsUpdatedHere = replaceInThisList.Count;
            }
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.ThereToHere)
            {
                ss.RecordsAddedThere = addToThatList.Count;
                ss.RecordsConflictingThere = conflictsThat.Count;
                ss.RecordsDeletedThere = thatDeleteList.Count;
                ss.RecordsUpdatedThere = replaceInThatList.Count;
            }

            ss.SyncDirection = syncDirection;





            Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
            Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
            Console.WriteLine("AddToThisList = " + addToThisList.Count);
            Console.WriteLine("AddToThatList = " + addToThatList.Count);
            Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
            Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
            Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
            Console.WriteLine("ConflictsThat = " + conflictsThat.Count);

            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);

            int ctr = 0;
            int rtr = 0;
            CablePairs collItem;


            // HereToThere applies deletions, additions and replacements to this collection,
            // ThereToHere applies them to IncomingCollection, and Both does both.
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.HereToThere)
            {
                for (ctr = thisDeleteList.Count - 1; ctr >= 0; ctr--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(thisDeleteList.Count - 1, rtr, "Deleting Items in This"));
                    }

                    // The row is only marked here; it leaves the database at the Save near the
                    // end.
                    thisDeleteList[ctr].MarkAsDeleted();
                    rtr++;
                }
            }

            rtr = 0;

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.ThereToHere)
            {
                for (ctr = thatDeleteList.Count - 1; ctr >= 0; ctr--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(thatDeleteList.Count - 1, rtr, "Deleting Items in That"));
                    }

                    thatDeleteList[ctr].MarkAsDeleted();
                    rtr++;
                }
            }

            ctr = 0;
            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.HereToThere)
            {
                foreach (CablePairs recToAdd in addToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(addToThisList.Count, ctr++, "Adding Items in This"));
                    }

                    // The key column is copied along with the rest, so the new row keeps the
                    // PairGUID of its source.
                    collItem = this.AddNew();
                    foreach (esColumnMetadata meta in recToAdd.es.Meta.Columns)
                    {
                        // TRAP THE FKTABLE ISSUE!!!!
                        if (meta.PropertyName == "FKCableType")
                        {
                            // FKCableType is assigned through its property, not SetColumn, and
                            // without checking the target's columns.
                            collItem.FKCableType = recToAdd.FKCableType;
                        }
                        else
                        {


                            // Columns the target's metadata does not know are skipped.
                            if (collItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                            {
                                collItem.SetColumn(meta.PropertyName, recToAdd.GetColumn(meta.PropertyName));
                            }
                        }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.ThereToHere)
            {
                ctr = 0;
                foreach (CablePairs recToAdd in addToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(addToThatList.Count, ctr++, "Adding Items in That"));
                    }

                    collItem = IncomingCollection.AddNew();
                    foreach (esColumnMetadata meta in recToAdd.es.Meta.Columns)
                    {
                        // TRAP THE FKTABLE ISSUE!!!!
                        if (meta.PropertyName == "FKCableType")
                        {
                            collItem.FKCableType = recToAdd.FKCableType;
                        }
                        else
                        {
                            if (collItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                            {
                                collItem.SetColumn(meta.PropertyName, recToAdd.GetColumn(meta.PropertyName));
                            }
                        }
                    }
                }
            }


            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.HereToThere)
            {
                ctr = 0;
                foreach (CablePairs recToUpdate in replaceInThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(replaceInThisList.Count, ctr++, "Replacing Items in This"));
                    }

                    // Key columns are skipped below, so the matched row keeps its PairGUID and
                    // only its other values are overwritten.
                    collItem = this.FindByPrimaryKey(recToUpdate.PairGUID.Value);
                    foreach (esColumnMetadata meta in recToUpdate.es.Meta.Columns)
                    {
                        if (!meta.IsInPrimaryKey)
                            if (collItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                            {
                                collItem.SetColumn(meta.PropertyName, recToUpdate.GetColumn(meta.PropertyName));
                            }
                    }
                }
            }

            if (syncDirection == AldaVio.ES.Common.SyncDirection.Both || syncDirection == AldaVio.ES.Common.SyncDirection.ThereToHere)
            {
                ctr = 0;
                foreach (CablePairs recToUpdate in replaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(replaceInThatList.Count, ctr++, "Replacing Items in That"));
                    }

                    collItem = IncomingCollection.FindByPrimaryKey(recToUpdate.PairGUID.Value);
                    foreach (esColumnMetadata meta in recToUpdate.es.Meta.Columns)
                    {
                        if (!meta.IsInPrimaryKey)
                            if (collItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                            {
                                collItem.SetColumn(meta.PropertyName, recToUpdate.GetColumn(meta.PropertyName));
                            }
                    }
                }
            }
            
            ctr = 0;

            // Conflict copies are written whatever the sync direction. They are saved at once with
            // isSyncSave set, so they keep the source times.
            if (conflictHereCollection != null)
            {
                foreach (CablePairs item in conflictsThis)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThis.Count, ctr++, "Updating Conflicts Tables"));
                    }

                    CablePairs conflictItem = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata meta in item.es.Meta.Columns)
                    {
                        if (conflictItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                        {
                            conflictItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                        }
                    }
                }

                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            ctr = 0;

            if (conflictThereCollection != null)
            {
                foreach (CablePairs item in conflictsThat)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(conflictsThat.Count, ctr++, "Updating Conflicts Tables"));
                    }

                    CablePairs conflictItem = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata meta in item.es.Meta.Columns)
                    {
                        if (conflictItem.es.Meta.Columns.FindByColumnName(meta.PropertyName) != null)
                        {
                            conflictItem.SetColumn(meta.PropertyName, item.GetColumn(meta.PropertyName));
                        }
                    }
                }

                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }
            // Without isSyncSave, Save would stamp every copied row with the current time, and the
            // next Sync would see it as newer and copy it back. Each side is saved only when it
            // has changes.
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
            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed);

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new AldaVio.ES.Common.DALProgressEventArgs(10, 0, "Done"));
            }
            // Uses the count of this collection, or that of IncomingCollection when this one is
            // empty.
            ss.FinalRecordCount = (this.Count != 0) ? this.Count : IncomingCollection.Count;
            ss.ElapsedTime = sw.Elapsed;
            return ss;
        }

        /// <summary>
        /// Tombstones are saved before the rows; if that throws, no row is saved.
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
            // Outside a sync, changed rows get the local time and the user name, and new rows also
            // get a creation time.
            if (!isSyncSave)
            {
                foreach (CablePairs entity in this)
                {
                    if (entity.es.IsModified || entity.es.IsDirty)
                    {
                        entity.ModifiedOn = DateTime.Now;
                        entity.ModifiedByUser = System.Environment.UserName;
                    }
                    if (entity.es.IsAdded)
                    {
                        entity.CreatedOn = DateTime.Now;
                    }
                }
            }
            base.Save();

        }
        public override bool LoadAll()
        {
            // Pending tombstone changes are dropped on every reload, so tombstones must be saved
            // before the collection is reloaded.
            this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
        }
        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }
        /// <summary>
        /// Reloads the collection first. A null PairGUID throws on .Value, and a repeated one
        /// throws on Add.
        /// </summary>
        public Dictionary<Guid, CablePairs> GetDictionary()
        {
            this.LoadAll();
            Dictionary<Guid, CablePairs> dict = new Dictionary<Guid, CablePairs>();
            foreach (CablePairs entity in this)
            {
                dict.Add(entity.PairGUID.Value, entity);
            }

            return dict;
        }
        
        public CablePairs FindByPrimaryKey(Guid pairGUID)
        {
            // Returns null when no row matches and throws when more than one does.
            return this.SingleOrDefault(e => e.PairGUID == pairGUID);
        }
        
		public static implicit operator CablePairsCollectionProxyStub(CablePairsCollection coll)
		{
			return new CablePairsCollectionProxyStub(coll);
		}

        /// <summary>
        /// Wraps the collection for WCF; the implicit conversions let either form be passed where
        /// the other is expected.
        /// </summary>
        [DataContract, KnownType(typeof(CablePairs))]
        public class CablePairsCollectionWCFPacket : esCollectionWCFPacket<CablePairsCollection>
        {
            public static implicit operator CablePairsCollection(CablePairsCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator CablePairsCollectionWCFPacket(CablePairsCollection collection)
            {
                return new CablePairsCollectionWCFPacket { Collection = collection };
            }
        }
    }	
}
