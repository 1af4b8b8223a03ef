using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    using System.Diagnostics;

	[Serializable]
    [DebuggerDisplay("Count = {Count}")]
    [CollectionDataContract, XmlType("EquipmentCollection")]
	public class EquipmentCollection : esEquipmentCollection, IEnumerable<Equipment>
	{
        #region Event Handlers

        public event DALSyncProgressHandler SyncProgress;

        #endregion

        private EquipmentTombstonesCollection tombstonesCollection;
        private bool isSyncSave = false;

        #region Constructors
        public EquipmentCollection()
        {
            
        }

        /// <summary>
        /// Only the connection name is taken from the element.
        /// </summary>
        public EquipmentCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Created once per collection and given this collection's connection object, so tombstones
        /// go to the same database.
        /// </summary>
        public EquipmentTombstonesCollection GetTombstonesCollection()
        {
            if (this.tombstonesCollection == null)
            {
                tombstonesCollection = new EquipmentTombstonesCollection();
                this.tombstonesCollection.es.Connection = this.es.Connection ;
            }
            return this.tombstonesCollection;
        }
        #endregion

        #region Properties

        /// <summary>
        /// When true, Save skips the audit stamping; Sync sets and clears this itself.
        /// </summary>
        public bool IsSyncSave
        {
            get { return isSyncSave; }
            set { isSyncSave = value; }
        }
        #endregion

        #region Synchronization

        /// <summary>
        /// Reconciles this collection with IncomingCollection, which may use another connection.
        /// Both sides are reloaded, and tombstones remove rows from both. Rows missing on one side
        /// are then added, and newer rows overwrite older ones. syncDirection limits which side is
        /// written, and conflict rows are copied to the conflict collections.
        /// </summary>
        public SyncStats Sync(EquipmentCollection IncomingCollection,
                       SyncDirection syncDirection,
                       ConflictDirective conflictDirective,
                       EquipmentCollection conflictHereCollection,
                       EquipmentCollection conflictThereCollection)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            SyncStats syncResults = new SyncStats();
            syncResults.CollectionName = this.es.Destination;
            if (IncomingCollection == null)
            {
                throw new NullReferenceException("IncomingCollection cannot be null");
            }
            // With ThisWins and either conflict collection missing, the method returns before any
            // change, with only CollectionName set in the stats.
            if (conflictHereCollection == null && conflictDirective == ConflictDirective.ThisWins)
            {
                return syncResults;
            }
            if (conflictThereCollection == null && conflictDirective == ConflictDirective.ThisWins)
            {
                return syncResults;
            }
            if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));

 List<Equipment> deleteListThis = new List<Equipment>();
 List<Equipment> deleteListThat = new List<Equipment>();
 List<Equipment> addListThis = new List<Equipment>();
 List<Equipment> addListThat = new List<Equipment>();
 List<Equipment> replaceListThis = new List<Equipment>();
 List<Equipment> replaceListThat = new List<Equipment>();
 List<Equipment> conflictsHere = new List<Equipment>();
 List<Equipment> conflictsThere = new List<Equipment>();
 List<Guid> ManuListHere = new List<Guid>();
 List<Guid> ManuListThere = new List<Guid>();

            // Manufacturer GUIDs from each side are gathered so that a copied FKManufacturer is
            // written only where that manufacturer exists on the target side.
            ManufacturersCollection manuHereColl = new ManufacturersCollection();
            manuHereColl.es.Connection.Name = this.es.Connection.Name;
            manuHereColl.LoadAll();
            foreach (Manufacturers m in manuHereColl)
            {
                if (m.ManuGUID != null) ManuListHere.Add(m.ManuGUID.Value);
            }

            ManufacturersCollection manuThereColl = new ManufacturersCollection();
            manuThereColl.es.Connection.Name = IncomingCollection.es.Connection.Name;
            manuThereColl.LoadAll();
            foreach (Manufacturers m in manuThereColl)
            {
                if (m.ManuGUID != null) ManuListThere.Add(m.ManuGUID.Value);
            }

            // this is important because we are not GUARANTEED that the PK column names
            // are the same in both collections, so we have to use the column values as
            // the actual PK when comparing, since we're not using the esSQLAccess
            // compare functions

            #region Compare Collections for Differences

            Dictionary<Guid, Equipment> hereDictionary =
                this.GetDictionary();
            // GetDictionary reloads each side from its database, so only stored rows are compared.
            // A duplicate or null EquipmentGUID throws here.
            Dictionary<Guid, Equipment> thereDictionary =
                IncomingCollection.GetDictionary();

            EquipmentTombstonesCollection hereTombstonesCollection = this.GetTombstonesCollection();
            EquipmentTombstonesCollection thereTombstonesCollection = IncomingCollection.GetTombstonesCollection();
            // Loaded after GetDictionary, whose LoadAll drops unsaved tombstones; only saved
            // tombstones take part.
            hereTombstonesCollection.LoadAll();
            thereTombstonesCollection.LoadAll();

            // A tombstone removes its GUID from both dictionaries, so the row is deleted
            // everywhere and never re-added by the comparison below. A row modified after the
            // tombstone's DeletedDate is recorded as a conflict but is still deleted.
            foreach (EquipmentTombstones ts in hereTombstonesCollection)
            {
                if (ts.DeletedPK.HasValue && hereDictionary.ContainsKey(ts.DeletedPK.Value))
                {
                    if (hereDictionary[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
                        conflictsHere.Add(hereDictionary[ts.DeletedPK.Value]);
                    deleteListThis.Add(hereDictionary[ts.DeletedPK.Value]);
                    hereDictionary.Remove(ts.DeletedPK.Value);
                }

                if (ts.DeletedPK.HasValue && thereDictionary.ContainsKey(ts.DeletedPK.Value))
                {
                    if (thereDictionary[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
                        conflictsThere.Add(thereDictionary[ts.DeletedPK.Value]);
                    deleteListThat.Add(thereDictionary[ts.DeletedPK.Value]);
                    thereDictionary.Remove(ts.DeletedPK.Value);
                }

            }

            // Same handling for tombstones recorded on the incoming side.
            foreach (EquipmentTombstones ts in thereTombstonesCollection)
            {
                if (ts.DeletedPK.HasValue && hereDictionary.ContainsKey(ts.DeletedPK.Value))
                {
                    if (hereDictionary[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
                        conflictsHere.Add(hereDictionary[ts.DeletedPK.Value]);
                    deleteListThis.Add(hereDictionary[ts.DeletedPK.Value]);
                    hereDictionary.Remove(ts.DeletedPK.Value);
                }

                if (ts.DeletedPK.HasValue && thereDictionary.ContainsKey(ts.DeletedPK.Value))
                {

                    if (thereDictionary[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
                        conflictsThere.Add(thereDictionary[ts.DeletedPK.Value]);
                    deleteListThat.Add(thereDictionary[ts.DeletedPK.Value]);
                    thereDictionary.Remove(ts.DeletedPK.Value);
                }
            }

            // Rows found only here are added there. Rows on both sides are replaced there only
            // when this copy is more than one second newer. Example: 10:00:01.2 here against
            // 10:00:00.4 there is 0.8 s apart and is left alone. A null ModifiedOn on either side
            // never counts as newer.
            foreach (KeyValuePair<Guid, Equipment> kvp in hereDictionary)
            {
                if (!thereDictionary.ContainsKey(kvp.Key))
                    addListThat.Add(kvp.Value);

                if (thereDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > thereDictionary[kvp.Key].ModifiedOn)
                        if ((kvp.Value.ModifiedOn.Value - thereDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                            replaceListThat.Add(hereDictionary[kvp.Key]);
                }
            }

            // Mirror of the loop above for rows that exist only on the incoming side or are newer
            // there.
            foreach (KeyValuePair<Guid, Equipment> kvp in thereDictionary)
            {
                if (!hereDictionary.ContainsKey(kvp.Key))
                    addListThis.Add(kvp.Value);

                if (hereDictionary.ContainsKey(kvp.Key))
                {
                    if (kvp.Value.ModifiedOn > hereDictionary[kvp.Key].ModifiedOn)
                        if ((kvp.Value.ModifiedOn.Value - hereDictionary[kvp.Key].ModifiedOn.Value).TotalSeconds > 1)
                            replaceListThis.Add(thereDictionary[kvp.Key]);
                }
            }
            syncResults.CollectionName = this.es.Destination;

            // Counts are reported only for the sides the direction allows to be written.
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceHere)
            {
                syncResults.RecordsAddedHere = addListThis.Count;
                syncResults.RecordsConflictingHere = conflictsHere.Count;
                syncResults.RecordsDeletedHere = deleteListThis.Count;
                syncResults.RecordsUpdatedHere = replaceListThis.Count;
            }
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceThere)
            {
                syncResults.RecordsAddedThere = addListThat.Count;
                syncResults.RecordsConflictingThere = conflictsThere.Count;
                syncResults.RecordsDeletedThere = deleteListThat.Count;
                syncResults.RecordsUpdatedThere = replaceListThat.Count;
            }

            syncResults.SyncDirection = syncDirection;

            #endregion
            

            Console.WriteLine("ThisDeleteList = " + deleteListThis.Count);
            Console.WriteLine("ThatDeleteList = " + deleteListThat.Count);
            Console.WriteLine("AddToThisList = " + addListThis.Count);
            Console.WriteLine("AddToThatList = " + addListThat.Count);
            Console.WriteLine("ReplaceinThisList = " + replaceListThis.Count);
            Console.WriteLine("ReplaceInThatList = " + replaceListThat.Count);
            Console.WriteLine("ConflictsThis = " + conflictsHere.Count);
            Console.WriteLine("ConflictsThat = " + conflictsThere.Count);
            Console.WriteLine("Elapsed Time to scan for changes = " + stopWatch.Elapsed);
            int loopCount = 0;
            int totalCount = 0;

            #region Delete Records
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceHere)
            {
                // Rows are only marked here; the database delete happens at the Save below, and
                // marking also queues a tombstone in the owning collection.
                for (int i = deleteListThis.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(deleteListThis.Count - 1, loopCount, "Deleting Items in This"));
                    deleteListThis[i].MarkAsDeleted();
                    loopCount++;
                }
            }

            loopCount = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceThere)
            {
                for (int i = deleteListThat.Count - 1; i >= 0; i--)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(deleteListThat.Count - 1, loopCount, "Deleting Items in That"));
                    deleteListThat[i].MarkAsDeleted();
                    loopCount++;
                }
            }
            #endregion

            #region Add Records

            totalCount = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceHere)
            {
                foreach (Equipment addR in addListThis)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(addListThis.Count, totalCount++, "Adding Items in This"));
                    // The key column is copied too, so the new row keeps the source GUID and
                    // matches on the next sync.
                    Equipment thatR = this.AddNew();
                    foreach (esColumnMetadata col in addR.es.Meta.Columns)
                    {
                        // FKManufacturer is copied only when that manufacturer exists on this
                        // side. Otherwise the new row keeps a null FK and the orphan count grows.
                        if (col.PropertyName.ToLower() == "fkmanufacturer")
                        {
                            if (addR.FKManufacturer != null)
                            {
                                if (addR.FKManufacturer != null)
                                {
                                    // if this is not the FK of the Manufacturer, there is a problem with the
                                    // DataBase, so throw it out.  This will allow the App to Sync.

                                    if (ManuListHere.Contains(addR.FKManufacturer.Value))
                                    {
                                        thatR.FKManufacturer = addR.FKManufacturer;
                                    }
                                    else syncResults.RecordsOrphanedHere++;
                                }

                            }
                        }
                        else if (col.PropertyName.ToLower() == "sku")
                        {
                            thatR.Sku = addR.Sku;
                        }                        
                        else if (col.PropertyName.ToLower().Contains("btu"))
                        {
                            thatR.Btu = addR.Btu;
                        }
                        else
                            if (thatR.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                thatR.SetColumn(col.PropertyName, addR.GetColumn(col.PropertyName));
                    }
                   
                }
            }

            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceThere)
            {
                totalCount = 0;
                foreach (Equipment addR in addListThat)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(addListThat.Count, totalCount++, "Adding Items in That"));
                    // Mirror for adding into IncomingCollection, checking manufacturers on that
                    // side.
                    Equipment thatR = IncomingCollection.AddNew();
                    foreach (esColumnMetadata col in addR.es.Meta.Columns)
                    {
                        if (col.PropertyName.ToLower() == "fkmanufacturer")
                        {
                            if (addR.FKManufacturer != null)
                            {
                                if (addR.FKManufacturer != null)
                                {
                                    // if this is not the FK of the Manufacturer, there is a problem with the
                                    // DataBase, so throw it out.  This will allow the App to Sync.

                                    if (ManuListThere.Contains(addR.FKManufacturer.Value))
                                    {
                                        thatR.FKManufacturer = addR.FKManufacturer;
                                    }
                                    else syncResults.RecordsOrphanedThere++;
                                }

                            }
                        }
                        else if (col.PropertyName.ToLower() == "sku")
                        {
                            thatR.Sku = addR.Sku;
                        }                        
                        else if (col.PropertyName.ToLower().Contains("btu"))
                        {
                            thatR.Btu = addR.Btu;
                        }
                        else
                            if (thatR.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                thatR.SetColumn(col.PropertyName, addR.GetColumn(col.PropertyName));
                    }
                   
                }
            }
            #endregion

            // Set before the saves so Save keeps the copied ModifiedOn instead of stamping the
            // current time. Without it, the written side would look newer on the next run and be
            // copied back.
            isSyncSave = true;
            IncomingCollection.isSyncSave = true;
            #region Replace Records
            totalCount = 0;
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceHere)
            {
                foreach (Equipment replaceR in replaceListThis)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(replaceListThis.Count, totalCount++, "Replacing Items in This"));
                    // Key columns are skipped so the matched row keeps its identity. An orphaned
                    // manufacturer leaves the existing FKManufacturer unchanged.
                    Equipment thatR = this.FindByPrimaryKey(replaceR.EquipmentGUID.Value);
                    foreach (esColumnMetadata col in replaceR.es.Meta.Columns)
                    {
                        if (col.IsInPrimaryKey == false)
                        {
                            if (col.PropertyName.ToLower() == "fkmanufacturer")
                            {
                                if (replaceR.FKManufacturer != null)
                                {
                                    if (replaceR.FKManufacturer != null)
                                    {
                                        // if this is not the FK of the Manufacturer, there is a problem with the
                                        // DataBase, so throw it out.  This will allow the App to Sync.

                                        if (ManuListHere.Contains(replaceR.FKManufacturer.Value))
                                        {
                                            if (thatR.FKManufacturer != replaceR.FKManufacturer ) thatR.FKManufacturer = replaceR.FKManufacturer;
                                        }
                                        else syncResults.RecordsOrphanedHere++;
                                    }

                                }
                            }
                            else if (col.PropertyName.ToLower() == "sku")
                            {
                                thatR.Sku = replaceR.Sku;
                            }                            
                            else if (col.PropertyName.ToLower().Contains("btu"))
                            {
                                thatR.Btu = replaceR.Btu;
                            }
                            else
                            {
                                if (thatR.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                    thatR.SetColumn(col.PropertyName, replaceR.GetColumn(col.PropertyName));
                            }
                        }                        
                    }
                   
                }
            }
            Console.WriteLine("_________________________________________________________________");
            if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.ReplaceThere)
            {
                totalCount = 0;

                foreach (Equipment replaceR in replaceListThat)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(replaceListThat.Count, totalCount++, "Replacing Items in That"));
                    // A GUID not found in IncomingCollection is skipped.
                    Equipment thatR = IncomingCollection.FindByPrimaryKey(replaceR.EquipmentGUID.Value);
                    if (thatR != null)
                    {
                        foreach (esColumnMetadata col in replaceR.es.Meta.Columns)
                        {
                            if (col.IsInPrimaryKey == false)
                            {
                                if (col.PropertyName.ToLower() == "fkmanufacturer")
                                {
                                    if (replaceR.FKManufacturer != null)
                                    {
                                        if (replaceR.FKManufacturer != null)
                                        {
                                            // if this is not the FK of the Manufacturer, there is a problem with the
                                            // DataBase, so throw it out.  This will allow the App to Sync.

                                            if (ManuListThere.Contains(replaceR.FKManufacturer.Value))
                                            {
                                                thatR.FKManufacturer = replaceR.FKManufacturer;
                                            }
                                            else syncResults.RecordsOrphanedThere++;
                                        }

                                    }
                                }
                                else if (col.PropertyName.ToLower() == "sku")
                                {
                                    thatR.Sku = replaceR.Sku;
                                }                                
                                else if (col.PropertyName.ToLower().Contains("btu"))
                                {
                                    thatR.Btu = replaceR.Btu;
                                }
                                else
                                {
                                    if (thatR.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                                        thatR.SetColumn(col.PropertyName, replaceR.GetColumn(col.PropertyName));
                                }
                            }
                        }
                    }

                }
            }
            #endregion


            #region Conflict Handling

            totalCount = 0;
            // Conflict rows are copied in full, key included, whatever the syncDirection. They are
            // saved with isSyncSave set so their ModifiedOn values are kept.
            if (conflictHereCollection != null)
            {
                foreach (Equipment c in conflictsHere)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(conflictsHere.Count, totalCount++, "Updating Conflicts Tables"));
                    Equipment r = conflictHereCollection.AddNew();
                    foreach (esColumnMetadata col in c.es.Meta.Columns)
                    {
                        if (r.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            r.SetColumn(col.PropertyName, c.GetColumn(col.PropertyName));
                    }
                }
                conflictHereCollection.isSyncSave = true;
                conflictHereCollection.Save();
                conflictHereCollection.isSyncSave = false;
            }

            totalCount = 0;
            if (conflictThereCollection != null)
            {
                foreach (Equipment c in conflictsThere)
                {
                    if (SyncProgress != null) SyncProgress(this, new DALProgressEventArgs(conflictsThere.Count, totalCount++, "Updating Conflicts Tables"));
                    Equipment r = conflictThereCollection.AddNew();
                    foreach (esColumnMetadata col in c.es.Meta.Columns)
                    {
                        if (r.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
                            r.SetColumn(col.PropertyName, c.GetColumn(col.PropertyName));
                    }
                }
                conflictThereCollection.isSyncSave = true;
                conflictThereCollection.Save();
                conflictThereCollection.isSyncSave = false;
            }
            #endregion

            isSyncSave = true;
            IncomingCollection.isSyncSave = true;

            // Each side is saved only when it holds changes; Save writes queued tombstones first.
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
            stopWatch.Stop();
            Console.WriteLine("Elapsed Time = " + stopWatch.Elapsed);
            if (SyncProgress != null)
                SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
            // Reports this side's count, or the incoming side's count when this side is empty.
            syncResults.FinalRecordCount = (this.Count > 0) ? this.Count : IncomingCollection.Count;
            syncResults.ElapsedTime = stopWatch.Elapsed;
            return syncResults;
        }

        #endregion
        
        /// <summary>
        /// Queued tombstones are written before the rows; an exception there propagates and no rows
        /// are saved. Unless isSyncSave is set, modified rows get ModifiedOn and ModifiedByUser,
        /// and added rows get CreatedOn and CreatedBy. These values come from local time and the OS
        /// user name.
        /// </summary>
        public override void Save()
        {
            try
            {
                GetTombstonesCollection().Save();
            }
            catch (Exception)
            {
                throw;
            }
            //isSyncSave just saves the step of re-timestamping the sets.
            if (isSyncSave == false)
            {
                foreach (Equipment item in this)
                {
                    if (item.es.IsModified || item.es.IsDirty)
                    {
                        item.ModifiedOn = DateTime.Now;
                        item.ModifiedByUser = System.Environment.UserName;
                    }
                    if (item.es.IsAdded)
                    {
                        item.CreatedOn = DateTime.Now;
                        item.CreatedBy = System.Environment.UserName;
                    }
                }
            }
            base.Save();
        }

        /// <summary>
        /// Pending tombstones are discarded before reloading, so a MarkAsDeleted followed by
        /// LoadAll without a Save leaves no tombstone.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        /// <summary>
        /// Queued tombstones are rejected too, keeping them in step with the rows.
        /// </summary>
        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }

        #region Collection proper
        /// <summary>
        /// Reloads from the database on every call. EquipmentGUID.Value throws on a row without a
        /// key, and Add throws on a duplicate GUID.
        /// </summary>
        public Dictionary<Guid, Equipment> GetDictionary()
        {
            this.LoadAll();
            Dictionary<Guid, Equipment> dictionary = new Dictionary<Guid, Equipment>();

            foreach (Equipment s in this)
            {
                dictionary.Add(s.EquipmentGUID.Value, s);
            }
            return dictionary;
        }
        #endregion
        #region Collection proper
        /// <summary>
        /// Searches only loaded rows. Returns null when no row matches and throws when more than
        /// one shares the GUID.
        /// </summary>
        public Equipment FindByPrimaryKey(Guid equipmentGUID)
        {
            return System.Linq.Enumerable.SingleOrDefault(this, e => e.EquipmentGUID == equipmentGUID);
        }
        #endregion

        public static implicit operator EquipmentCollectionProxyStub(EquipmentCollection coll)
        { return new EquipmentCollectionProxyStub(coll); }

        /// <summary>
        /// Comparison is case-insensitive through ToLower, so "pump" finds "PUMP". Returns the
        /// first match, or null for a null or empty name.
        /// </summary>
        public Equipment FindByEquipmentName(String name)
        {
            if (String.IsNullOrEmpty(name)) return null;
            foreach (Equipment item in this)
            {
                if (item.EquipmentName.ToLower() == name.ToLower()) return item;
            }
            return null;
        }

        /// <summary>
        /// Loads one row per (ManufacturerID, EquipmentName) pair that occurs more than once. The
        /// entities carry only those two columns plus an unnamed count. Example: three rows named
        /// "Pump" under one ManufacturerID give a single row.
        /// </summary>
        public bool LoadDuplicateEquipment()
        {
            string sql = "select EquipmentName, ManufacturerID, count(EquipmentName) " +
                "from Equipment " +
                "group by  ManufacturerID, EquipmentName having count(EquipmentName) > 1";
            return Load(esQueryType.SQL, sql);
        }

        /// <summary>
        /// The SQL text is passed to the provider unchanged.
        /// </summary>
        public bool Load(string SQL)
        {
            return Load(esQueryType.SQL, SQL);
        }



        #region WCF Packet Support
        /// <summary>
        /// Lets the collection travel over WCF, with implicit conversions in both directions.
        /// </summary>
        [DataContract]
        [System.Runtime.Serialization.KnownType(typeof(Equipment))]
        public class EquipmentCollectionWCFPacket : esCollectionWCFPacket<EquipmentCollection>
        {
            public static implicit operator EquipmentCollection(EquipmentCollectionWCFPacket packet)
                { return packet.Collection; }
            public static implicit operator EquipmentCollectionWCFPacket(EquipmentCollection collection)
                { return new EquipmentCollectionWCFPacket { Collection = collection }; }
        }
		#endregion
    }
}
