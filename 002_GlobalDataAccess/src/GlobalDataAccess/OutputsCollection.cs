using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
    [CollectionDataContract, XmlType("OutputsCollection")]
	public class OutputsCollection : esOutputsCollection, IEnumerable<Outputs>
	{
        private OutputsTombstonesCollection tombstonesCollection;

        private bool isSyncSave = false;

        ///<summary>
        /// Constructor.
        /// </summary>
        public OutputsCollection() : base() { }

        // the number of distinct pin groups (Grouping) among the outputs
        public int GroupsInfoCount => this.Select(o => o.Grouping).Distinct().Count();

        /// <summary>
        /// Constructor.
        /// </summary>
        public OutputsCollection(esConnectionElement conn) : base()
        {
            this.es.Connection.Name = conn.Name;
        }

        /// <summary>
        /// A collection on the database of the given connection string, its rows loaded when loadAll is set.
        /// </summary>
        public OutputsCollection(bool loadAll, string connectionString)
        {
            // The name is null when no configured connection has exactly this connection string.
            esConnectionElement element = esConfigSettings.ConnectionInfo.Connections.FirstOrDefault(c => c.ConnectionString == connectionString);
            this.es.Connection.Name = element == null ? null : element.Name;
            if (loadAll)
            {
                this.LoadAll();
            }
        }

        public event DALSyncProgressHandler SyncProgress;

        /// <summary>
        /// The tombstones collection is created once and shares this collection's connection
        /// object, so tombstones are read and saved on the same database as the rows.
        /// </summary>
        public OutputsTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new OutputsTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }

            return this.tombstonesCollection;
        }

        public bool IsSyncSave
        {
            get { return this.isSyncSave; }
            set { this.isSyncSave = value; }
        }

        /// <summary>
        /// Tombstones from both sides delete matching rows on both sides, and a row modified after
        /// its tombstone's DeletedDate is still deleted but also recorded as a conflict. For keys
        /// left over, a row present on one side only is added to the other. A row present on both
        /// sides is overwritten when the other copy is newer by more than one second.
        /// </summary>
        public SyncStats Sync(OutputsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, OutputsCollection conflictHereCollection, OutputsCollection conflictThereCollection)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            SyncStats stats = new SyncStats();
            stats.CollectionName = this.es.Destination;

            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With the Ignore directive and either conflict collection null, empty stats are
            // returned and nothing is synced.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.Ignore)
            {
                return stats;
            }

            if (conflictThereCollection == null && conflictDirective == ConflictDirective.Ignore)
            {
                return stats;
            }

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
            }

            List<Outputs> ThisDeleteList = new List<Outputs>();
            List<Outputs> ThatDeleteList = new List<Outputs>();

            List<Outputs> AddToThisList = new List<Outputs>();
            List<Outputs> AddToThatList = new List<Outputs>();

            List<Outputs> ReplaceinThisList = new List<Outputs>();
            List<Outputs> ReplaceInThatList = new List<Outputs>();

            List<Outputs> ConflictListThis = new List<Outputs>();
            List<Outputs> ConflictListThat = new List<Outputs>();

            List<Guid> EquipmentThiskeys = new List<Guid>();

            List<Guid> EquipmentThatkeys = new List<Guid>();

            // Equipment keys are loaded from each side's own database so a copied FkEquipment can
            // be checked against the Equipment rows that exist there.
            EquipmentCollection ThiskeysCollection = new EquipmentCollection();
            ThiskeysCollection.es.Connection.Name = this.es.Connection.Name;
            ThiskeysCollection.LoadAll();
            foreach (Equipment key in ThiskeysCollection)
            {
                if (key.EquipmentGUID != null)
                {
                    EquipmentThiskeys.Add(key.EquipmentGUID.Value);
                }
            }

            EquipmentCollection ThatkeysCollection = new EquipmentCollection();
            ThatkeysCollection.es.Connection.Name = IncomingCollection.es.Connection.Name;
            ThatkeysCollection.LoadAll();
            foreach (Equipment key in ThatkeysCollection)
            {
                if (key.EquipmentGUID != null)
                {
                    EquipmentThatkeys.Add(key.EquipmentGUID.Value);
                }
            }

            // GetDictionary reloads each side via LoadAll. A null OutputGUID throws
            // InvalidOperationException and a duplicate throws ArgumentException.
            Dictionary<Guid, Outputs> thisDictionary = this.GetDictionary();
            Dictionary<Guid, Outputs> thatDictionary = IncomingCollection.GetDictionary();

            var ThisTombstones = this.GetTombstonesCollection();
            var ThatTombstones = IncomingCollection.GetTombstonesCollection();

            ThisTombstones.LoadAll();
            ThatTombstones.LoadAll();

            foreach (var item in ThisTombstones)
            {
                if (item.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        // Both sides use lifted nullable comparison, so a null ModifiedOn or
                        // DeletedDate makes the test false and no conflict is recorded.
                        if (thisDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictListThis.Add(thisDictionary[item.DeletedPK.Value]);
                        }

                        ThisDeleteList.Add(thisDictionary[item.DeletedPK.Value]);
                        // Removing the key keeps the deleted row out of the add and replace
                        // passes. It also stops the second tombstone loop from deleting the same
                        // row twice when both sides hold a tombstone for it.
                        thisDictionary.Remove(item.DeletedPK.Value);
                    }

                    if (thatDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thatDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictListThat.Add(thatDictionary[item.DeletedPK.Value]);
                        }

                        ThatDeleteList.Add(thatDictionary[item.DeletedPK.Value]);
                        thatDictionary.Remove(item.DeletedPK.Value);
                    }
                }
            }

            foreach (var item in ThatTombstones)
            {
                if (item.DeletedPK != null)
                {
                    if (thisDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thisDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictListThis.Add(thisDictionary[item.DeletedPK.Value]);
                        }

                        ThisDeleteList.Add(thisDictionary[item.DeletedPK.Value]);
                        thisDictionary.Remove(item.DeletedPK.Value);
                    }

                    if (thatDictionary.ContainsKey(item.DeletedPK.Value))
                    {
                        if (thatDictionary[item.DeletedPK.Value].ModifiedOn > item.DeletedDate)
                        {
                            ConflictListThat.Add(thatDictionary[item.DeletedPK.Value]);
                        }

                        ThatDeleteList.Add(thatDictionary[item.DeletedPK.Value]);
                        thatDictionary.Remove(item.DeletedPK.Value);
                    }
                }
            }

            foreach (var item in thisDictionary)
            {
                if (!thatDictionary.ContainsKey(item.Key))
                {
                    AddToThatList.Add(item.Value);
                }

                if (thatDictionary.ContainsKey(item.Key))
                {
                    if (item.Value.ModifiedOn > thatDictionary[item.Key].ModifiedOn)
                    {
                        // This line is only reached when both ModifiedOn values exist, since the
                        // lifted comparison above is false otherwise. Differences of one second or
                        // less are ignored: 10:00:00.5 against 10:00:01.2 is 0.7 s and no replace,
                        // while against 10:00:02.0 it is 1.5 s and the row is replaced.
                        if ((item.Value.ModifiedOn.Value - thatDictionary[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceInThatList.Add(thisDictionary[item.Key]);
                        }
                    }
                }
            }

            foreach (var item in thatDictionary)
            {
                if (!thisDictionary.ContainsKey(item.Key))
                {
                    AddToThisList.Add(item.Value);
                }

                if (thisDictionary.ContainsKey(item.Key))
                {
                    if (item.Value.ModifiedOn > thisDictionary[item.Key].ModifiedOn)
                    {
                        if ((item.Value.ModifiedOn.Value - thisDictionary[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                        {
                            ReplaceinThisList.Add(thatDictionary[item.Key]);
                        }
                    }
                }
            }

            stats.CollectionName = this.es.Destination;

            // This-side lists fill the Here counts under Bidirectional or CurrentToIncoming.
            // That-side lists fill the There counts under Bidirectional or IncomingToCurrent.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.CurrentToIncoming)
            {
                stats.RecordsAddedHere = AddToThisList.Count;
                stats.RecordsConflictingHere = ConflictListThis.Count;
                stats.RecordsDeletedHere = ThisDeleteList.Count;
                stats.RecordsUpdatedHere = ReplaceinThisList.Count;
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.IncomingToCurrent)
            {
                stats.RecordsAddedThere = AddToThatList.Count;
                stats.RecordsConflictingThere = ConflictListThat.Count;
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
            Console.WriteLine("ConflictsThis = " + ConflictListThis.Count);
            Console.WriteLine("ConflictsThat = " + ConflictListThat.Count);
            Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);

            int currentCounter = 0;
            int modByAt100 = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.CurrentToIncoming)
            {
                // Progress is reported against Count - 1 as the total, with modByAt100 as the
                // position.
                for (int i = ThisDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, modByAt100, "Deleting Items in This"));
                    }

                    ThisDeleteList[i].MarkAsDeleted();

                    modByAt100++;
                }
            }

            modByAt100 = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.IncomingToCurrent)
            {
                for (int i = ThatDeleteList.Count - 1; i >= 0; i--)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, modByAt100, "Deleting Items in That"));
                    }

                    ThatDeleteList[i].MarkAsDeleted();

                    modByAt100++;
                }
            }

            currentCounter = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.CurrentToIncoming)
            {
                foreach (var incomingItem in AddToThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, currentCounter++, "Adding Items in This"));
                    }

                    var newItem = this.AddNew();

                    // Columns are copied by property name only where the target metadata has a
                    // column of that name. An FkEquipment whose equipment is missing on this side,
                    // or is null, is left unset and counted as orphaned, but the row is still
                    // added.
                    foreach (esColumnMetadata col in incomingItem.es.Meta.Columns)
                    {
                        if (col.PropertyName.ToLower() == "fkequipment")
                        {
                            if (incomingItem.FkEquipment != null)
                            {
                                if (incomingItem.FkEquipment != null && EquipmentThiskeys.Contains(incomingItem.FkEquipment.Value))
                                {
                                    newItem.FkEquipment = incomingItem.FkEquipment;
                                }
                                else
                                {
                                    stats.RecordsOrphanedHere++;
                                }
                            }
                            else
                            {
                                stats.RecordsOrphanedHere++;
                            }
                        }
                        else if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newItem.SetColumn(col.PropertyName, incomingItem.GetColumn(col.PropertyName));
                        }
                    }

                    // This saves this collection whenever the counter is a multiple of 100, and
                    // the counter advances inside the progress calls. The incoming side has no
                    // batch saves and is saved at the end.
                    int flushCounter = 0;
                    Math.DivRem(currentCounter, 100, out flushCounter);
                    if (flushCounter == 0)
                    {
                        try
                        {
                            this.SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, currentCounter++, "Saving"));
                            this.Save(true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.IncomingToCurrent)
            {
                currentCounter = 0;
                foreach (var incomingItem in AddToThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, currentCounter++, "Adding Items in That"));
                    }

                    var newItem = IncomingCollection.AddNew();

                    foreach (esColumnMetadata col in incomingItem.es.Meta.Columns)
                    {
                        if (col.PropertyName.ToLower() == "fkequipment")
                        {
                            if (incomingItem.FkEquipment != null)
                            {
                                if (incomingItem.FkEquipment != null && EquipmentThatkeys.Contains(incomingItem.FkEquipment.Value))
                                {
                                    newItem.FkEquipment = incomingItem.FkEquipment;
                                }
                                else
                                {
                                    stats.RecordsOrphanedThere++;
                                }
                            }
                            else
                            {
                                stats.RecordsOrphanedThere++;
                            }
                        }
                        else if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newItem.SetColumn(col.PropertyName, incomingItem.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.CurrentToIncoming)
            {
                currentCounter = 0;
                foreach (var incomingItem in ReplaceinThisList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceinThisList.Count, currentCounter++, "Replacing Items in This"));
                    }

                    // Every replace candidate came from this collection's dictionary, so the
                    // lookup finds the row unless it was altered in between.
                    var newItem = this.FindByPrimaryKey(incomingItem.OutputGUID.Value);

                    foreach (esColumnMetadata col in incomingItem.es.Meta.Columns)
                    {
                        if (col.PropertyName.ToLower() == "fkequipment")
                        {
                            // Replacements copy FkEquipment without the equipment check used for
                            // additions, and primary-key columns are never overwritten.
                            newItem.FkEquipment = incomingItem.FkEquipment;
                        }

                        else if (!col.IsInPrimaryKey)
                        {
                            if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                newItem.SetColumn(col.PropertyName, incomingItem.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.IncomingToCurrent)
            {
                currentCounter = 0;
                foreach (var incomingItem in ReplaceInThatList)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, currentCounter++, "Replacing Items in That"));
                    }

                    var newItem = IncomingCollection.FindByPrimaryKey(incomingItem.OutputGUID.Value);

                    foreach (esColumnMetadata col in incomingItem.es.Meta.Columns)
                    {
                        if (col.PropertyName.ToLower() == "fkequipment")
                        {
                            newItem.FkEquipment = incomingItem.FkEquipment;
                        }

                        else if (!col.IsInPrimaryKey)
                        {
                            if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            {
                                newItem.SetColumn(col.PropertyName, incomingItem.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            }

            currentCounter = 0;
            if (conflictHereCollection != null)
            {
                foreach (var conflictedItem in ConflictListThis)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictListThis.Count, currentCounter++, "Updating Conflicts Tables"));
                    }

                    // Whole conflicting rows are copied into the conflict collection and saved
                    // with isSyncSave set, so their audit columns are not restamped.
                    var newItem = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in conflictedItem.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newItem.SetColumn(col.PropertyName, conflictedItem.GetColumn(col.PropertyName));
                        }
                    }
                }

                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            currentCounter = 0;
            if (conflictThereCollection != null)
            {
                foreach (var conflictedItem in ConflictListThat)
                {
                    if (this.SyncProgress != null)
                    {
                        this.SyncProgress(this, new DALProgressEventArgs(ConflictListThat.Count, currentCounter++, "Updating Conflicts Tables"));
                    }

                    var newItem = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in conflictedItem.es.Meta.Columns)
                    {
                        if (newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                        {
                            newItem.SetColumn(col.PropertyName, conflictedItem.GetColumn(col.PropertyName));
                        }
                    }
                }

                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }
            // isSyncSave keeps Save from stamping ModifiedOn with the current time. Restamped rows
            // would otherwise look newer than their source on the next sync and be copied back.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            if (this.IsDirty)
                this.Save();
            if (IncomingCollection.IsDirty)
                IncomingCollection.Save();
            isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            sw.Stop();
            Console.WriteLine("Elapsed Time = " + sw.Elapsed);

            if (this.SyncProgress != null)
            {
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            }

            // The final count is the incoming count only when this collection is empty.
            stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;
            return stats;
        }

        public override void Save()
        {
            try
            {
                // Tombstones are saved before the rows, and a failure is rethrown, so the rows are
                // not saved either.
                GetTombstonesCollection().Save();
            }
            catch (Exception)
            {
                throw;
            }
            // Audit columns use local time and the current Windows user name. An added row that is
            // also dirty gets both the modified and created stamps.
            if (!isSyncSave)
            {
                foreach (var item in this)
                {
                    if (item.es.IsModified || item.es.IsDirty)
                    {
                        item.ModifiedOn = DateTime.Now;
                        item.ModifiedByUser = Environment.UserName;
                    }
                    if (item.es.IsAdded)
                    {
                        item.CreatedOn = DateTime.Now;
                        item.CreatedBy = Environment.UserName;
                    }
                }
            }
            
            base.Save();
        }

        public override bool LoadAll()
        {
            // Pending tombstone changes are discarded whenever the rows are reloaded.
            this.GetTombstonesCollection().RejectChanges();

            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        public Dictionary<Guid, Outputs> GetDictionary()
        {
            this.LoadAll();

            Dictionary<Guid, Outputs> retVal = new Dictionary<Guid, Outputs>();
            foreach (Outputs item in this)
            {
                retVal.Add(item.OutputGUID.Value, item);
            }
            return retVal;
        }

        public Outputs FindByPrimaryKey(Guid outputGUID)
        {
            // This returns null when no row matches and throws InvalidOperationException when two
            // rows share the GUID.
            return this.SingleOrDefault(e => e.OutputGUID == outputGUID);
        }

		public static implicit operator OutputsCollectionProxyStub(OutputsCollection coll)
		{
            return new OutputsCollectionProxyStub(coll);
		}

		#region WCF Collection Packet

        [DataContract]
        [KnownType(typeof(Outputs))]
		public class OutputsCollectionWCFPacket : esCollectionWCFPacket<OutputsCollection>
		{
			public static implicit operator OutputsCollection(OutputsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
		
			/// <summary>
			/// Wrapping and unwrapping pass the same collection instance through the packet.
			/// </summary>
			public static implicit operator OutputsCollectionWCFPacket(OutputsCollection collection)
			{
				return new OutputsCollectionWCFPacket() { Collection = collection };
			}
		}

		#endregion		
	}
}
