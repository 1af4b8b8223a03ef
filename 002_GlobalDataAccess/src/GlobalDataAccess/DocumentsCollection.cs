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
	/// <summary>
	/// Documents collection that can merge with another collection of the same type. Each side's
	/// tombstone table carries its deletions, and ModifiedOn decides which copy of a shared record
	/// wins.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("DocumentsCollection")]
	public class DocumentsCollection : esDocumentsCollection, IEnumerable<Documents>
	{
		public event DALSyncProgressHandler SyncProgress;
		/// <summary>
		/// Created lazily by GetTombstonesCollection and given this collection's connection, so
		/// tombstones load and save against the same store as the documents.
		/// </summary>
		DocumentsTombstonesCollection tombstonesCollection;
		/// <summary>
		/// True only around saves made by Sync, so Save keeps the ModifiedOn and CreatedOn values
		/// copied from the other side.
		/// </summary>
		private bool isSyncSave = false;

		public DocumentsCollection()
		{
		}
		
		/// <summary>
		/// Returns the same instance on every call. The connection is copied only when the instance
		/// is created, so a later change to this.es.Connection does not reach it.
		/// </summary>
		public DocumentsTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new DocumentsTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}

		/// <summary>
		/// Deletions from both tombstone tables are settled first, then the remaining keys are
		/// compared. A key found on one side only is added to the other side. A key found on both
		/// sides is copied from the side whose ModifiedOn is more than one second later.
		/// syncDirection decides which sides are written.
		/// </summary>
		public SyncStats Sync(DocumentsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, DocumentsCollection conflictHereCollection, DocumentsCollection conflictThereCollection)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			SyncStats stats = new SyncStats();
			stats.CollectionName = this.es.Destination;
			if (IncomingCollection == null) {throw new System.NullReferenceException("IncomingCollection cannot be null");}
			// With Ask, both conflict collections are required. If either is missing, an empty
			// stats object is returned and nothing is loaded or changed.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Ask) { return stats;}
			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Ask) { return stats;}
			if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));}
			List<Documents> deletes_this = new List<Documents>();
			List<Documents> deletes_that = new List<Documents>();
			List<Documents> addto_this = new List<Documents>();
			List<Documents> addto_that = new List<Documents>();
			List<Documents> addto_thisReplace = new List<Documents>();
			List<Documents> addto_thatReplace = new List<Documents>();
			List<Documents> conflictsThis = new List<Documents>();
			List<Documents> conflictsThat = new List<Documents>();
			// GetDictionary reloads the collection, so unsaved edits in either collection are
			// replaced by stored rows before the comparison.
			Dictionary<Guid, Documents> thisDict = this.GetDictionary();
			Dictionary<Guid, Documents> thatDict = IncomingCollection.GetDictionary();
			DocumentsTombstonesCollection thisTombstonesCollection = this.GetTombstonesCollection();
			DocumentsTombstonesCollection thatTombstonesCollection = IncomingCollection.GetTombstonesCollection();
			// Both tombstone tables are applied to both sides, so a deletion recorded on either
			// side removes the record from both.
			thisTombstonesCollection.LoadAll();
			thatTombstonesCollection.LoadAll();
			foreach (DocumentsTombstones deletion in thisTombstonesCollection)
			{
				if (deletion.DeletedPK != null)
				{
					if (thisDict.ContainsKey(deletion.DeletedPK.Value))
					{
						// A record edited after its deletion date is still deleted, but it is
						// listed as a conflict first so a copy can be kept.
						if(thisDict[deletion.DeletedPK.Value].ModifiedOn > deletion.DeletedDate) {conflictsThis.Add(thisDict[deletion.DeletedPK.Value]);}
						deletes_this.Add(thisDict[deletion.DeletedPK.Value]);
						// Removing the key keeps the record out of the add and replace passes, and
						// stops the second tombstone loop from listing it again.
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
			foreach (DocumentsTombstones deletion in thatTombstonesCollection)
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
			foreach(KeyValuePair<Guid, Documents> thisKeyValue in thisDict)
			{
				if (thatDict.ContainsKey(thisKeyValue.Key) == false)
				{
					addto_that.Add(thisKeyValue.Value);
				}
				if (thatDict.ContainsKey(thisKeyValue.Key) == true)
				{
					if (thisKeyValue.Value.ModifiedOn > thatDict[thisKeyValue.Key].ModifiedOn)
					{
						// A gap of one second or less counts as equal. For example, 12:00:00.4
						// against 12:00:01.2 is 0.8 s, so nothing is replaced. If either
						// ModifiedOn is null, the comparison above is false and no replace
						// happens.
						if ((thisKeyValue.Value.ModifiedOn.Value - thatDict[thisKeyValue.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							addto_thatReplace.Add(thisDict[thisKeyValue.Key]);
						}
					}
				}
			}
			foreach(KeyValuePair<Guid, Documents> thatKeyValue in thatDict)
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
			// Counts are filled only for the sides that will be written.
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
				// Rows are only marked here. They leave the store when Save runs at the end.
				for (int q = deletes_this.Count-1; q >= 0; q--)
				{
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
				foreach (Documents SQLite in addto_this)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_this.Count, i++, "Adding Items in This"));}
					// Every column whose property exists on the new row is copied, including the
					// key, so the added row keeps its source's PKDoc.
					Documents newItem = this.AddNew();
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
				foreach(Documents MySQL in addto_that)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_that.Count, i++, "Adding Items in That"));}
					Documents newItem = IncomingCollection.AddNew();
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
				foreach(Documents SQLite in addto_thisReplace)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_thisReplace.Count, i++, "Replacing Items in This"));}
					// The key was found in this collection's dictionary during the comparison, so
					// the loaded row is found. Key columns are skipped below.
					Documents newItem = this.FindByPrimaryKey(SQLite.PKDoc.Value);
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
				foreach(Documents MySQL in addto_thatReplace)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(addto_thatReplace.Count, i++, "Replacing Items in That"));}
					Documents newItem = IncomingCollection.FindByPrimaryKey(MySQL.PKDoc.Value);
					foreach(esColumnMetadata col in MySQL.es.Meta.Columns){
						if(col.IsInPrimaryKey == false && newItem.es.Meta.Columns.FindByColumnName(col.PropertyName) != null )
						{
							newItem.SetColumn(col.PropertyName, MySQL.GetColumn(col.PropertyName));
						}
					}
				}
			}
			i = 0;
			// Conflict copies are written whenever a conflict collection is given, regardless of
			// syncDirection. They are saved at once with their copied timestamps kept.
			if (conflictHereCollection != null)
			{
				foreach(Documents SQLite in conflictsThis)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));}
					Documents newItem = conflictHereCollection.AddNew();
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
				foreach(Documents MySQL in conflictsThat)
				{
					if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));}
					Documents newItem = conflictThereCollection.AddNew();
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
			// Without this flag, Save would stamp every copied row with the current time. The next
			// sync would then see those rows as newer and copy them back.
			this.isSyncSave = true;
			IncomingCollection.isSyncSave  = true;
			if(this.IsDirty)  {this.Save();}
			if(IncomingCollection.IsDirty)  {IncomingCollection.Save();}	
			this.isSyncSave = false;
			IncomingCollection.isSyncSave  = false;
			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());
			if (this.SyncProgress != null) {this.SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));}
			// Uses the other collection's count only when this one holds no rows.
			stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;
			return stats;
		}

		/// <summary>
		/// Pending tombstones are saved before the rows. Unless Sync is saving, every dirty row
		/// gets ModifiedOn set to now, and added rows also get CreatedOn.
		/// </summary>
		public override void Save()
		{
			try{
				this.GetTombstonesCollection().Save();
			}
			catch (Exception){throw;}
			if (this.isSyncSave == false)
			{
				foreach(Documents cust in this)
				{
					if(cust.es.IsModified ){cust.ModifiedOn= DateTime.Now;}
					if(cust.es.IsDirty){cust.ModifiedOn= DateTime.Now;}
					if(cust.es.IsAdded ){cust.CreatedOn= DateTime.Now;}
				}
			}
			base.Save();
		}

		/// <summary>
		/// Unsaved tombstone changes are discarded along with the reload.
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
		/// Reloads from the store, then maps PKDoc to the row. Throws if a row has a null PKDoc or
		/// if two rows share one.
		/// </summary>
		public Dictionary<Guid, Documents> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, Documents> output = new Dictionary<Guid, Documents>();
			foreach(Documents record in this)
			{
				output.Add(record.PKDoc.Value, record);
			}
			return output;
		}
		
		/// <summary>
		/// Returns null when no row has the key, and throws if more than one does.
		/// </summary>
		public Documents FindByPrimaryKey(Guid pKDoc)
		{
			return this.SingleOrDefault(
				x => (Guid?)x.PKDoc == (Guid?)pKDoc);
		}
	}

	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class DocumentsQuery : esDocumentsQuery
	{
		public DocumentsQuery()
		{
			
		}
	
		/// <summary>
		/// Alias used when this query takes part in a join.
		/// </summary>
		public DocumentsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
