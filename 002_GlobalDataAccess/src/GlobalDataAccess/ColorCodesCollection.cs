using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DebuggerDisplay("Count = {Count}")]
    [CollectionDataContract]
    [XmlType("ColorCodesCollection")]
    public partial class ColorCodesCollection : esColorCodesCollection, IEnumerable<ColorCodes>
    {
        public ColorCodesCollection()
        {
        }

        /// <summary>
        /// Only the connection name is taken from conn.
        /// </summary>
        public ColorCodesCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }
        
        public event DALSyncProgressHandler SyncProgress;
        
        private ColorCodesTombstonesCollection tombstonesCollection;
        /// <summary>
        /// The tombstone collection is created once per collection and shares this collection's
        /// connection object. Tombstones are therefore loaded from and saved to the same database
        /// as the records.
        /// </summary>
        public ColorCodesTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                this.tombstonesCollection = new ColorCodesTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection;
            }

            return this.tombstonesCollection;
        }

        //
        // when true, does not automatically set dates
        //
        private bool isSyncSave = false;
        /// <summary>
        /// While this is true, Save does not stamp ModifiedOn or CreatedOn, so records copied
        /// during a sync keep the other side's timestamps.
        /// </summary>
        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }

        /// <summary>
        /// Sync f({this name}, IncomingCollection, syncDirection)
        /// </summary>
        /// <returns>returns stats on syncing</returns>
        public SyncStats Sync(ColorCodesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, ColorCodesCollection conflictHereCollection, ColorCodesCollection conflictThereCollection )
        {
            // Records on both sides are matched by GUID. Deletes come from either side's
            // tombstones, then adds, then updates where one copy is newer by more than one second,
            // then conflicts, then saves. Adds, deletes and updates are applied only in the
            // directions syncDirection allows.
            var sw = new Stopwatch();

            sw.Start();

            var stats = new SyncStats();
            stats.CollectionName = this.es.Destination;

            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }

            // With PutInRedundantTable, a missing conflict collection on either side ends the sync
            // here. The returned stats have only CollectionName set, and nothing has been loaded
            // or changed.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.PutInRedundantTable)
            {
                return stats;
            }

            if (conflictThereCollection == null && conflictDirective == ConflictDirective.PutInRedundantTable)
            {
                return stats;
            }

            if (this.SyncProgress != null)
                this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison")); 

            var thisDeleteList = new List<ColorCodes>();
            var thatDeleteList = new List<ColorCodes>(); 
            var addToThisList = new List<ColorCodes>();
            var addToThatList = new List<ColorCodes>();
            var replaceInThisList = new List<ColorCodes>();
            var replaceInThatList = new List<ColorCodes>();
            var conflictsThis = new List<ColorCodes>();
            var conflictsThat = new List<ColorCodes>();

            //get all of the PK's for fast searching
            var thisPKDictionary = this.GetDictionary();
            // Each GetDictionary call runs LoadAll, which also discards unsaved tombstones on that
            // side.
            var thatPKDictionary = IncomingCollection.GetDictionary();

            var refThisDeletedCollection = this.GetTombstonesCollection();
            var refThatDeletedCollection = IncomingCollection.GetTombstonesCollection();

            //get all of the deleted records for both sides
            refThisDeletedCollection.LoadAll();
            // Both tombstone sets are applied to both sides, so a GUID deleted on either side is
            // queued for deletion wherever it still exists.
            refThatDeletedCollection.LoadAll();

            //build delete list
            foreach (var deleteRec in refThisDeletedCollection)
            {
                if (deleteRec.DeletedPK != null)
                {
                    if (thisPKDictionary.ContainsKey(deleteRec.DeletedPK.Value))
                    {
                        // A record changed after its tombstone was written is recorded as a
                        // conflict but is still deleted.
                        if (thisPKDictionary[deleteRec.DeletedPK.Value].ModifiedOn > deleteRec.DeletedDate)
                        {
                            conflictsThis.Add(thisPKDictionary[deleteRec.DeletedPK.Value]);
                        }

                        thisDeleteList.Add(thisPKDictionary[deleteRec.DeletedPK.Value]);

                        //remove record so it will not be in our final add list
                        thisPKDictionary.Remove(deleteRec.DeletedPK.Value);
                    }

                    if (thatPKDictionary.ContainsKey(deleteRec.DeletedPK.Value))
                    {
                        if (thatPKDictionary[deleteRec.DeletedPK.Value].ModifiedOn > deleteRec.DeletedDate)
                        {
                            conflictsThat.Add(thatPKDictionary[deleteRec.DeletedPK.Value]);
                        }

                        thatDeleteList.Add(thatPKDictionary[deleteRec.DeletedPK.Value]);

                        thatPKDictionary.Remove(deleteRec.DeletedPK.Value);
                    }
                }
            }

            //scan opposite direction for deleted records
            foreach (var deleteRec in refThatDeletedCollection)
            {
                // Matched keys are removed from both dictionaries in each scan. This keeps a
                // deleted record out of the add and update passes, and this second scan cannot
                // queue it twice.
                if (deleteRec.DeletedPK != null)
                {
                    if (thisPKDictionary.ContainsKey(deleteRec.DeletedPK.Value))
                    {
                        if (thisPKDictionary[deleteRec.DeletedPK.Value].ModifiedOn > deleteRec.DeletedDate)
                        {
                            conflictsThis.Add(thisPKDictionary[deleteRec.DeletedPK.Value]);
                        }

                        thisDeleteList.Add(thisPKDictionary[deleteRec.DeletedPK.Value]);

                        //remove record so it will not be in our final add list
                        thisPKDictionary.Remove(deleteRec.DeletedPK.Value);
                    }

                    if (thatPKDictionary.ContainsKey(deleteRec.DeletedPK.Value))
                    {
                        if (thatPKDictionary[deleteRec.DeletedPK.Value].ModifiedOn > deleteRec.DeletedDate)
                        {
                            conflictsThat.Add(thatPKDictionary[deleteRec.DeletedPK.Value]);
                        }

                        thatDeleteList.Add(thatPKDictionary[deleteRec.DeletedPK.Value]);

                        thatPKDictionary.Remove(deleteRec.DeletedPK.Value);
                    }

                }
            }

                // Records left in only one dictionary are copied to the other side. Records in
                // both are compared by ModifiedOn.
                foreach (var item in thisPKDictionary)
                {
                    if (!thatPKDictionary.ContainsKey(item.Key))
                    {
                        addToThatList.Add(item.Value);
                    }

                    //check for updates
                    if (thatPKDictionary.ContainsKey(item.Key))
                    {
                        // A null ModifiedOn on either side makes the lifted comparison false, so
                        // .Value below runs only on two non-null dates.
                        if (item.Value.ModifiedOn > thatPKDictionary[item.Key].ModifiedOn)
                        {
                            // Differences of one second or less count as equal. Example:
                            // 10:00:02.0 against 10:00:00.8 is 1.2 s and replaces; 10:00:01.5
                            // against 10:00:00.8 is 0.7 s and does not.
                            if ((item.Value.ModifiedOn.Value - thatPKDictionary[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                            {
                                replaceInThatList.Add(thisPKDictionary[item.Key]);
                            }
                        }
                    }
                }
            
                foreach (var item in thatPKDictionary)
                {
                    if (!thisPKDictionary.ContainsKey(item.Key))
                    {
                        addToThisList.Add(item.Value);
                    }

                    //check for updates
                    if (thisPKDictionary.ContainsKey(item.Key))
                    {
                        if (item.Value.ModifiedOn > thisPKDictionary[item.Key].ModifiedOn)
                        {
                            if ((item.Value.ModifiedOn.Value - thisPKDictionary[item.Key].ModifiedOn.Value).TotalSeconds > 1)
                            {
                                replaceInThisList.Add(thatPKDictionary[item.Key]);
                            }
                        }

                    }
                }

                

                stats.CollectionName = this.es.Destination;

                //calculate the stats
                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThatToThis)
                {
                    stats.RecordsAddedHere = addToThisList.Count;
                    stats.RecordsConflictingHere = conflictsThis.Count;
                    stats.RecordsDeletedHere = thisDeleteList.Count;
                    stats.RecordsUpdatedHere = replaceInThisList.Count;
                }

                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThisToThat)
                {
                    stats.RecordsAddedThere = addToThatList.Count;
                    stats.RecordsConflictingThere = conflictsThat.Count;
                    stats.RecordsDeletedThere = thatDeleteList.Count;
                    stats.RecordsUpdatedThere = replaceInThatList.Count;
                }

                stats.SyncDirection = syncDirection;

                Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
                Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
                Console.WriteLine("AddToThisList = " + addToThisList.Count);
                Console.WriteLine("AddToThatList = " + addToThatList.Count);
                Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
                Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
                Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
                Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
                Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);

                int count = 0;

                ///////////////////////////DELETIONS
                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThatToThis)
                {
                    // Records are only marked here and are removed from the database on Save.
                    // MarkAsDeleted also stages a new tombstone in the owning collection, so the
                    // delete is recorded on this side too.
                    for (int i = thisDeleteList.Count-1; i >= 0; i--)
                    {
                        if (SyncProgress != null)
                            this.SyncProgress(this, new DALProgressEventArgs(thisDeleteList.Count-1, count, "Deleting Items in This"));

                        thisDeleteList[i].MarkAsDeleted();
                        count++;
                    }
                }

                count = 0;
                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThisToThat)
                {
                    for (int i = thatDeleteList.Count-1; i >= 0; i--)
                    {
                        if (SyncProgress != null)
                            this.SyncProgress(this, new DALProgressEventArgs(thatDeleteList.Count-1, count, "Deleting Items in That"));

                        thatDeleteList[i].MarkAsDeleted();
                        count++;
                    }
                }

                //////////////////////////ADDITIONS

                count =  0;

                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThatToThis)
                {
                    foreach (var item in addToThisList)
                    {
                        if (SyncProgress != null)
                            this.SyncProgress(this, new DALProgressEventArgs(addToThisList.Count,count++,"Adding Items in This"));
 
                        //needs a new identity
                        ColorCodes newEntity = this.AddNew();

                        // The copy keeps ColorCodeGUID, so the new row matches its source by key
                        // on the next sync. The column-name check ignores case.
                        foreach (esColumnMetadata col in item.es.Meta.Columns)
                        {
                            if (col.PropertyName.ToLower() != "ccid")
                            {
                                newEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }

                if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThisToThat)
                {
                    count = 0;
                    foreach (var item in addToThatList)
                    {
                        if (SyncProgress != null)
                            this.SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, count++, "Adding Items in That"));

                        //needs a new identity
                        ColorCodes newEntity = IncomingCollection.AddNew();

                        foreach (esColumnMetadata col in item.es.Meta.Columns)
                        {
                            if (col.PropertyName.ToLower() != "ccid")
                            {
                                newEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                            }
                        }
                    }
                }
            

            /////////////////////////REPLACEMENT/Updates

            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThatToThis)
            {
                count = 0;
                foreach (var item in replaceInThisList)
                {
                    if (SyncProgress != null)
                        this.SyncProgress(this, new DALProgressEventArgs(replaceInThisList.Count, count++, "Replacing Items in This"));

                    // The key is always present, because it came from a dictionary built from this
                    // side's reloaded records.
                    var filtered = this.FindByPrimaryKey(item.ColorCodeGUID.Value);

                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        // Every non-key column is copied, ModifiedOn included, so both sides end
                        // with the same timestamp.
                        if (!col.IsInPrimaryKey)
                        {
                            filtered.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                        }
                    }
                }
            }

            if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.OneWayFromThisToThat)
            {
                count = 0;
                foreach (var item in replaceInThatList)
                {
                    if (SyncProgress != null)
                        this.SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, count++, "Replacing Items in That"));

                    var filtered = IncomingCollection.FindByPrimaryKey(item.ColorCodeGUID.Value);

                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        if (!col.IsInPrimaryKey)
                        {
                            filtered.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                        }
                    }
                }
            }



            //////////////////////////CONFLICTS

            count = 0;
            // Conflict rows are written whenever a conflict collection is given, whatever the
            // directive or direction. Every column, key included, is copied.
            if (conflictHereCollection != null)
            {
                
                foreach (var item in conflictsThis)
                {
                    if (SyncProgress != null)
                        this.SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, count++, "Updating Conflicts Tables"));

                    ColorCodes newEntity = conflictHereCollection.AddNew();

                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        newEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }
                // This is saved at once with isSyncSave set, so the copied ModifiedOn and
                // CreatedOn are kept.
                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            count = 0;
            if (conflictThereCollection != null)
            {
                
                foreach (var item in conflictsThat)
                {
                    if (SyncProgress != null)
                        this.SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, count++, "Updating Conflicts Tables"));

                    ColorCodes newEntity = conflictThereCollection.AddNew();

                    foreach (esColumnMetadata col in item.es.Meta.Columns)
                    {
                        newEntity.SetColumn(col.PropertyName, item.GetColumn(col.PropertyName));
                    }
                }

                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }

            // isSyncSave stays set across both saves so copied records keep their source
            // timestamps. Otherwise Save would stamp them with the current time, and the next sync
            // would see them as newer and copy them back.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            if (this.IsDirty)
            {
                this.Save();
            }

            if (IncomingCollection.IsDirty)
            {
                IncomingCollection.Save();
            }

            isSyncSave = false;
            IncomingCollection.isSyncSave = false;

            sw.Stop();

            Console.WriteLine("Elapsed Time = " + sw.Elapsed);

            if (this.SyncProgress != null)
                this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done")); 
            
            // If this side is empty after saving, the incoming side's count is reported instead.
            stats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
            stats.ElapsedTime = sw.Elapsed;

            return stats;

        }

        /// <summary>
        /// Tombstones are saved first; if that throws, the records themselves are not saved.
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

            // Outside a sync, every modified row gets ModifiedOn and every added row gets
            // CreatedOn, both set to the local time now.
            if (!isSyncSave)
            {
                foreach (ColorCodes item in this)
                {
                    if (item.es.IsModified || item.es.IsDirty)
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

        /// <summary>
        /// Reloading also discards any tombstones that were staged but not yet saved.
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
        /// The collection is reloaded first. This throws if a record has a null ColorCodeGUID or if
        /// two records share one.
        /// </summary>
        public Dictionary<Guid, ColorCodes> GetDictionary()
        {
            this.LoadAll();

            var returnValue = new Dictionary<Guid, ColorCodes>();

            foreach (var item in this)
            {
                returnValue.Add(item.ColorCodeGUID.Value, item);
            }

            return returnValue;

        }

        /// <summary>
        /// Only loaded records are searched. It returns null when the key is absent and throws when
        /// more than one record matches.
        /// </summary>
        public ColorCodes FindByPrimaryKey(Guid colorCodeGUID)
        {
            return this.SingleOrDefault(e => e.ColorCodeGUID == colorCodeGUID);
        }
		
        public static implicit operator ColorCodesCollectionProxyStub(ColorCodesCollection coll)
        {
            return new ColorCodesCollectionProxyStub(coll);
        }
        
        [DataContract]
        [KnownType(typeof(ColorCodes))]        
        public class ColorCodesCollectionWCFPacket : esCollectionWCFPacket<ColorCodesCollection>
        {
            public static implicit operator ColorCodesCollection(ColorCodesCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator ColorCodesCollectionWCFPacket(ColorCodesCollection collection)
            {
                return new ColorCodesCollectionWCFPacket { Collection = collection };
            }
        }
    }
}
