using System;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using System.Diagnostics;
using AldaVio.GlobalDataAccess;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CableTypesCollection")]
	public partial class CableTypesCollection : esCableTypesCollection, IEnumerable<CableTypes>
	{
		public event DALSyncProgressHandler SyncProgress;
		CableTypesTombstonesCollection tombstonesCollection;
		/// <summary>
		/// True only while Sync saves, so that copied timestamps survive.
		/// </summary>
		private bool isSyncSave = false;

		public CableTypesCollection()
		{
		}
		
		/// <summary>
		/// Created on first use and bound to the connection this collection has at that moment.
		/// </summary>
		public CableTypesTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new CableTypesTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}

		/// <summary>
		/// Two-way merge keyed on CableTypeGUID. Tombstones from either side delete the row on both
		/// sides. A row found on one side only is copied to the other. A row found on both sides is
		/// overwritten by the copy whose ModifiedOn is more than one second newer. Changes are
		/// applied only to the sides that syncDirection selects.
		/// </summary>
		public SyncStats Sync(CableTypesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, CableTypesCollection conflictHereCollection, CableTypesCollection conflictThereCollection)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			SyncStats stats = new SyncStats();
			stats.CollectionName = this.es.Destination;
			if (IncomingCollection == null) {throw new System.NullReferenceException("IncomingCollection cannot be null");}
			// With the Ask directive and no conflict collection, empty stats are returned before
			// anything is loaded or changed.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Ask) { return stats;}
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Ask) { return stats;}
			if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));}
			List<CableTypes> deletes_this = new List<CableTypes>();
			List<CableTypes> deletes_that = new List<CableTypes>();
			List<CableTypes> addto_this = new List<CableTypes>();
			List<CableTypes> addto_that = new List<CableTypes>();
			List<CableTypes> addto_thisReplace = new List<CableTypes>();
			List<CableTypes> addto_thatReplace = new List<CableTypes>();
			List<CableTypes> conflictsThis = new List<CableTypes>();
			List<CableTypes> conflictsThat = new List<CableTypes>();
			// Both calls reload their collection through LoadAll, so the comparison runs on the
			// stored rows. A duplicate CableTypeGUID throws ArgumentException, and a null one
			// throws InvalidOperationException.
			Dictionary<Guid, CableTypes> thisDict = this.GetDictionary();
			Dictionary<Guid, CableTypes> thatDict = IncomingCollection.GetDictionary();
			CableTypesTombstonesCollection thisTombstonesCollection = this.GetTombstonesCollection();
			CableTypesTombstonesCollection thatTombstonesCollection = IncomingCollection.GetTombstonesCollection();
			thisTombstonesCollection.LoadAll();
			thatTombstonesCollection.LoadAll();
			// Removing the key from the dictionaries keeps a deleted row out of the add and
			// replace passes. A key tombstoned on both sides is found only by the first loop. A
			// row modified after its DeletedDate is recorded as a conflict but is still deleted.
			foreach (CableTypesTombstones deletion in thisTombstonesCollection)
			{
				if (deletion.DeletedPK != null)
				{
					if (thisDict.ContainsKey(deletion.DeletedPK.Value))
					{
						if(thisDict[deletion.DeletedPK.Value].ModifiedOn > deletion.DeletedDate) {conflictsThis.Add(thisDict[deletion.DeletedPK.Value]);}
						deletes_this.Add(thisDict[deletion.DeletedPK.Value]);
						thisDict.Remove(deletion.DeletedPK.Value);
					}
					if (thatDict.ContainsKey(deletion.DeletedPK.Value))
					{
						if(thatDict[deletion.DeletedPK.Value].ModifiedOn > deletion.DeletedDate) {conflictsThat.Add(thatDict[deletion.DeletedPK.Value]);}
						deletes_that.Add(thatDict[deletion.DeletedPK.Value]);
						thatDict.Remove(deletion.DeletedPK.Value);
					}
				}
			}
			foreach (CableTypesTombstones deletion in thatTombstonesCollection)
			{
				if (deletion.DeletedPK != null)
				{
					if (thisDict.ContainsKey(deletion.DeletedPK.Value))
					{
						if(thisDict[deletion.DeletedPK.Value].ModifiedOn > deletion.DeletedDate) {conflictsThis.Add(thisDict[deletion.DeletedPK.Value]);}
						deletes_this.Add(thisDict[deletion.DeletedPK.Value]);
						thisDict.Remove(deletion.DeletedPK.Value);
					}
					if (thatDict.ContainsKey(deletion.DeletedPK.Value))
					{
						if(thatDict[deletion.DeletedPK.Value].ModifiedOn > deletion.DeletedDate) {conflictsThat.Add(thatDict[deletion.DeletedPK.Value]);}
						deletes_that.Add(thatDict[deletion.DeletedPK.Value]);
						thatDict.Remove(deletion.DeletedPK.Value);
					}
				}
			}
			foreach(KeyValuePair<Guid, CableTypes> thisKeyValue in thisDict)
			{
				if (thatDict.ContainsKey(thisKeyValue.Key) == false)
				{
					addto_that.Add(thisKeyValue.Value);
				}
				if (thatDict.ContainsKey(thisKeyValue.Key) == true)
				{
					if (thisKeyValue.Value.ModifiedOn > thatDict[thisKeyValue.Key].ModifiedOn)
					{
						// Differences of one second or less are treated as equal. For example,
						// 10:00:01.2 against 10:00:00.4 differs by 0.8 s, so nothing is replaced.
						// If either ModifiedOn is null, the outer comparison is false and the row
						// is left alone.
						if ((thisKeyValue.Value.ModifiedOn.Value - thatDict[thisKeyValue.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							addto_thatReplace.Add(thisDict[thisKeyValue.Key]);
						}
					}
				}
			}
			foreach(KeyValuePair<Guid, CableTypes> thatKeyValue in thatDict)
			{
				if (thisDict.ContainsKey(thatKeyValue.Key) == false)
				{
					addto_this.Add(thatKeyValue.Value);
				}
				if (thisDict.ContainsKey(thatKeyValue.Key) == true)
				{
					if (thatKeyValue.Value.ModifiedOn > thisDict[thatKeyValue.Key].ModifiedOn)
					{
						if ((thatKeyValue.Value.ModifiedOn.Value - thisDict[thatKeyValue.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							addto_thisReplace.Add(thatDict[thatKeyValue.Key]);
						}
					}
				}
			}
			stats.CollectionName = this.es.Destination;
			// Each side's counters are filled only when that side receives changes. The other
			// side's counters keep their defaults.
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisIsMain)
			{
				stats.RecordsAddedHere = addto_this.Count;
				stats.RecordsConflictingHere = conflictsThis.Count;
				stats.RecordsDeletedHere = deletes_this.Count;
				stats.RecordsUpdatedHere = addto_thisReplace.Count;
			}
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatIsMain)
			{
				stats.RecordsAddedThere = addto_that.Count;
				stats.RecordsConflictingThere = conflictsThat.Count;
				stats.RecordsDeletedThere = deletes_that.Count;
				stats.RecordsUpdatedThere = addto_thatReplace.Count;
			}
			stats.SyncDirection = syncDirection;
			Console.WriteLine("ThisDeleteList = " + deletes_this.Count.ToString());
			Console.WriteLine("ThatDeleteList = " + deletes_that.Count.ToString());
			Console.WriteLine("AddToThisList = " + addto_this.Count.ToString());
			Console.WriteLine("AddToThatList = " + addto_that.Count.ToString());
			Console.WriteLine("ReplaceinThisList = " + addto_thisReplace.Count.ToString());
			Console.WriteLine("ReplaceInThatList = " + addto_thatReplace.Count.ToString());
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count.ToString());
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count.ToString());
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());
			int i = 0;
			int y = 0;
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisIsMain)
			{
				for (int q = deletes_this.Count-1; q >= 0; q--)
				{
					// The total passed is Count-1, while y counts up from 0.
					if (this.SyncProgress != null) { this.SyncProgress(this, new DALProgressEventArgs(deletes_this.Count-1, y, "Deleting Items in This")); }
					deletes_this[q].MarkAsDeleted();
					y++;
				}
			}
			y = 0;
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatIsMain)
			{
				for (int q = deletes_that.Count-1; q >= 0; q--)
				{
					if (this.SyncProgress != null) { this.SyncProgress(this, new DALProgressEventArgs(deletes_that.Count-1, y, "Deleting Items in That")); }
					deletes_that[q].MarkAsDeleted();
					y++;
				}
			}
			i = 0;
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisIsMain)
			{
				foreach (CableTypes SQLite in addto_this)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_this.Count, i++, "Adding Items in This"));}
					// Every column that the target also has is copied by PropertyName, including
					// the primary key, so the new row keeps the source CableTypeGUID.
					CableTypes newItem = this.AddNew();
					foreach(esColumnMetadata col in SQLite.es.Meta.Columns){
						if(newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
						{
							newItem.SetColumn(col.PropertyName, SQLite.GetColumn(col.PropertyName));
						}
					}
				}
			}
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatIsMain)
			{
				i = 0;
				foreach(CableTypes MySQL in addto_that)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_that.Count, i++, "Adding Items in That"));}
					CableTypes newItem = IncomingCollection.AddNew();
					foreach(esColumnMetadata col in MySQL.es.Meta.Columns){
						if(newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
						{
							newItem.SetColumn(col.PropertyName, MySQL.GetColumn(col.PropertyName));
						}
					}
				}
			}
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisIsMain)
			{
				i = 0;
				foreach(CableTypes SQLite in addto_thisReplace)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_thisReplace.Count, i++, "Replacing Items in This"));}
					// The key is always present here, because only keys found in both dictionaries
					// reach the replace lists. Primary key columns are skipped so the key is never
					// rewritten.
					CableTypes newItem = this.FindByPrimaryKey(SQLite.CableTypeGUID.Value);
					foreach(esColumnMetadata col in SQLite.es.Meta.Columns){
						if(col.IsInPrimaryKey == false && newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null )
						{
							newItem.SetColumn(col.PropertyName, SQLite.GetColumn(col.PropertyName));
						}
					}
				}
			}
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatIsMain)
			{
				i = 0;
				foreach(CableTypes MySQL in addto_thatReplace)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_thatReplace.Count, i++, "Replacing Items in That"));}
					CableTypes newItem = IncomingCollection.FindByPrimaryKey(MySQL.CableTypeGUID.Value);
					foreach(esColumnMetadata col in MySQL.es.Meta.Columns){
						if(col.IsInPrimaryKey == false && newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null )
						{
							newItem.SetColumn(col.PropertyName, MySQL.GetColumn(col.PropertyName));
						}
					}
				}
			}
			i = 0;
			// Conflicts are stored whatever syncDirection is. They are saved before either main
			// collection.
			if (conflictHereCollection != null)
			{
				foreach(CableTypes SQLite in conflictsThis)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));}
					CableTypes newItem = conflictHereCollection.AddNew();
					foreach(esColumnMetadata col in SQLite.es.Meta.Columns){
						if(newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
						{
							newItem.SetColumn(col.PropertyName, SQLite.GetColumn(col.PropertyName));
						}
					}
				}
				conflictHereCollection.isSyncSave = true;
				conflictHereCollection.Save();
				conflictHereCollection.isSyncSave = false;
			}
			i = 0;
			if (conflictThereCollection != null)
			{
				foreach(CableTypes MySQL in conflictsThat)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));}
					CableTypes newItem = conflictThereCollection.AddNew();
					foreach(esColumnMetadata col in MySQL.es.Meta.Columns){
						if(newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null)
						{
							newItem.SetColumn(col.PropertyName, MySQL.GetColumn(col.PropertyName));
						}
					}
				}
				conflictThereCollection.isSyncSave = true;
				conflictThereCollection.Save();
				conflictThereCollection.isSyncSave = false;
			}
			// isSyncSave stops Save from stamping DateTime.Now. Copied rows therefore keep their
			// source ModifiedOn and CreatedOn. Otherwise every copied row would look newer than
			// its source at the next sync.
			this.isSyncSave = true;
			IncomingCollection.isSyncSave  = true;
			if(this.IsDirty)  {this.Save();}
			if(IncomingCollection.IsDirty)  {IncomingCollection.Save();}	
			this.isSyncSave = false;
			IncomingCollection.isSyncSave  = false;
			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
			if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));}
			// Falls back to the incoming count when this collection is empty.
			stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;
			return stats;
		}

		/// <summary>
		/// Pending tombstones are saved before the rows. Outside a sync, any row that reports
		/// modified or dirty gets ModifiedOn stamped, and added rows also get CreatedOn.
		/// </summary>
		public override void Save()
		{
			try{
				this.GetTombstonesCollection().Save();
			}
			catch (Exception){throw;}
			if (this.isSyncSave == false)
			{
				foreach(CableTypes cust in this)
				{
					if(cust.es.IsModified ){cust.ModifiedOn= DateTime.Now;}
					if(cust.es.IsDirty){cust.ModifiedOn= DateTime.Now;}
					if(cust.es.IsAdded ){cust.CreatedOn= DateTime.Now;}
				}
			}
			base.Save();
		}

		/// <summary>
		/// Pending tombstone changes are discarded so that they match the reloaded rows.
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
		/// Reloads this collection before building the map.
		/// </summary>
		public Dictionary<Guid, CableTypes> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, CableTypes> output = new Dictionary<Guid, CableTypes>();
			foreach(CableTypes record in this)
			{
				output.Add(record.CableTypeGUID.Value, record);
			}
			return output;
		}
		
		/// <summary>
		/// Both sides are compared as Guid?, so rows with a null key never match. Returns null when
		/// nothing matches and throws when more than one row matches.
		/// </summary>
		public CableTypes FindByPrimaryKey(Guid cableTypeGUID)
		{
			return this.SingleOrDefault(
				x => (Guid?)x.CableTypeGUID == (Guid?)cableTypeGUID);
		}
	}

	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public partial class CableTypesQuery : esCableTypesQuery
	{
		public CableTypesQuery()
		{
			
		}
	
		public CableTypesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
