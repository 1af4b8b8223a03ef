using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using AldaVio.ES.Common;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Represents a collection of Inputs
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[XmlType("InputsCollection")]
	[CollectionDataContract]
	public class InputsCollection : esInputsCollection, IEnumerable<Inputs>
	{
		// the number of distinct pin groups (Grouping) among the inputs
		public int GroupsInfoCount => this.Select(i => i.Grouping).Distinct().Count();

		#region Constructors
		public InputsCollection()
		{
		}

		public InputsCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		/// <summary>
		/// A collection on the database of the given connection string, its rows loaded when loadAll is set.
		/// </summary>
		public InputsCollection(bool loadAll, string connectionString)
		{
			// Picks the configured connection whose string matches exactly. With no match, the
			// connection name is set to null.
			esConnectionElement element = esConfigSettings.ConnectionInfo.Connections.FirstOrDefault(c => c.ConnectionString == connectionString);
			this.es.Connection.Name = element == null ? null : element.Name;
			if (loadAll)
			{
				this.LoadAll();
			}
		}
		#endregion

		#region Synchronization Stuff

		private InputsTombstonesCollection tombstonesCollection = null;
		/// <summary>
		/// Created on the first call and given this collection's Connection at that moment. A
		/// connection assigned later is not passed on.
		/// </summary>
		public InputsTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				this.tombstonesCollection = new InputsTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}


		public event DALSyncProgressHandler SyncProgress;

		bool isSyncSave = false;

		/// <summary>
		/// While this is true, Save() leaves ModifiedOn, ModifiedByUser, CreatedOn and CreatedBy
		/// untouched. Timestamps copied from the other side drive the comparison in Sync, so they
		/// survive the save.
		/// </summary>
		public bool IsSyncSave
		{
			get
			{
				return isSyncSave;
			}
			set
			{
				isSyncSave = value;
			}
		}

		/// <summary>
		/// Two-way merge of this collection and IncomingCollection, matched by InputGUID. Both
		/// sides are reloaded from their databases first. A null IncomingCollection throws. Under
		/// ConflictDirective.Conflictable, a missing conflict collection returns empty stats with
		/// nothing changed.
		/// </summary>
		public SyncStats Sync(InputsCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, InputsCollection conflictHereCollection, InputsCollection conflictThereCollection)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			SyncStats syncStats = new SyncStats();
			syncStats.CollectionName = this.es.Destination;
			if (IncomingCollection == null)
			{
				throw new NullReferenceException("IncomingCollection cannot be null");
			}
			if (conflictHereCollection == null)
			{
				if (conflictDirective == ConflictDirective.Conflictable)
				{
					return syncStats;
				}
			}
			if (conflictThereCollection == null)
			{
				if (conflictDirective == ConflictDirective.Conflictable)
				{
					return syncStats;
				}
			}
			if (SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}
			List<Inputs> thisDeleteList = new List<Inputs>();
			List<Inputs> thatDeleteList = new List<Inputs>();
			List<Inputs> addToThisList = new List<Inputs>();
			List<Inputs> addToThatList = new List<Inputs>();
			List<Inputs> replaceInThisList = new List<Inputs>();
			List<Inputs> replaceInThatList = new List<Inputs>();
			List<Inputs> conflictsThis = new List<Inputs>();
			List<Inputs> conflictsThat = new List<Inputs>();
			// List of Equipment IDs to check
			List<Guid> equipmentThisGuids = new List<Guid>();
			List<Guid> equipmentThatGuids = new List<Guid>();

			// GUIDs of the equipment present on each side. An input copied across keeps its
			// FKEquip only if that equipment exists on the receiving side.
			EquipmentCollection equipmentThisCollection = new EquipmentCollection();
			equipmentThisCollection.es.Connection.Name = this.es.Connection.Name;
			equipmentThisCollection.LoadAll();
			foreach (Equipment equipmentThis in equipmentThisCollection)
			{
				if (equipmentThis.EquipmentGUID != null)
				{
					equipmentThisGuids.Add((Guid)equipmentThis.EquipmentGUID);
				}
			}
			EquipmentCollection equipmentThatCollection = new EquipmentCollection();
			equipmentThatCollection.es.Connection.Name = IncomingCollection.es.Connection.Name;
			equipmentThatCollection.LoadAll();
			foreach (Equipment equipmentThat in equipmentThatCollection)
			{
				if (equipmentThat.EquipmentGUID != null)
				{
					equipmentThatGuids.Add((Guid)equipmentThat.EquipmentGUID);
				}
			}


			Dictionary<Guid, Inputs> thisDictionary = this.GetDictionary();
			Dictionary<Guid, Inputs> thatDictionary = IncomingCollection.GetDictionary();
			InputsTombstonesCollection thisTombstones = GetTombstonesCollection();
			InputsTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();
			thisTombstones.LoadAll();
			thatTombstones.LoadAll();
			// A key found in either side's tombstones is deleted on every side that still has it
			// and removed from both dictionaries, so the add and replace passes never see it. A
			// row modified after DeletedDate is also logged as a conflict but is still deleted.
			// With a null ModifiedOn or DeletedDate the comparison is false and no conflict is
			// logged.
			foreach (InputsTombstones tombstone in thisTombstones)
			{
				Guid? deletedPK;
				deletedPK = tombstone.DeletedPK;
				if (deletedPK != null)
				{
					if (thisDictionary.ContainsKey((Guid)tombstone.DeletedPK))
					{
						if (thisDictionary[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[(Guid)tombstone.DeletedPK]);
						}
						deletedPK = tombstone.DeletedPK;
						thisDeleteList.Add(thisDictionary[(Guid)deletedPK]);
						deletedPK = tombstone.DeletedPK;
						thisDictionary.Remove((Guid)deletedPK);
					}
					deletedPK = tombstone.DeletedPK;
					if (thatDictionary.ContainsKey((Guid)deletedPK))
					{
						deletedPK = tombstone.DeletedPK;
						if (thatDictionary[(Guid)deletedPK].ModifiedOn > tombstone.DeletedDate)
						{
							deletedPK = tombstone.DeletedPK;
							conflictsThat.Add(thatDictionary[(Guid)deletedPK]);
						}
						deletedPK = tombstone.DeletedPK;
						thatDeleteList.Add(thatDictionary[(Guid)deletedPK]);
						deletedPK = tombstone.DeletedPK;
						thatDictionary.Remove((Guid)deletedPK);
					}
				}
			}

			// Keys already removed by the first pass are not found again, so each row is queued
			// for deletion at most once per side.
			foreach (InputsTombstones tombstone in thatTombstones)
			{
				if (tombstone.DeletedPK != null)
				{
					if (thisDictionary.ContainsKey((Guid)tombstone.DeletedPK))
					{
						if (thisDictionary[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThis.Add(thisDictionary[(Guid)tombstone.DeletedPK]);
						}
						thisDeleteList.Add(thisDictionary[(Guid)tombstone.DeletedPK]);
						thisDictionary.Remove((Guid)tombstone.DeletedPK);
					}
					if (thatDictionary.ContainsKey((Guid)tombstone.DeletedPK))
					{
						if (thatDictionary[(Guid)tombstone.DeletedPK].ModifiedOn > tombstone.DeletedDate)
						{
							conflictsThat.Add(thatDictionary[(Guid)tombstone.DeletedPK]);
						}
						thatDeleteList.Add(thatDictionary[(Guid)tombstone.DeletedPK]);
						thatDictionary.Remove((Guid)tombstone.DeletedPK);
					}
				}
			}




			// Keys found only here are added there. Keys on both sides are replaced only when this
			// side is newer by more than one second. For example, 10:00:01.2 against 10:00:00.4
			// differs by 0.8 s and is left alone. A null ModifiedOn on either side never triggers
			// a replace.
			foreach (KeyValuePair<Guid, Inputs> kvp in thisDictionary)
			{
				if (thatDictionary.ContainsKey(kvp.Key) == false)
				{
					addToThatList.Add(kvp.Value);
				}
				if (thatDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thatDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = (TimeSpan)(kvp.Value.ModifiedOn - thatDictionary[kvp.Key].ModifiedOn);
						if (ts.TotalSeconds > 1)
						{
							replaceInThatList.Add(thisDictionary[kvp.Key]);
						}
					}
				}
			}
			foreach (KeyValuePair<Guid, Inputs> kvp in thatDictionary)
			{
				if (thisDictionary.ContainsKey(kvp.Key) == false)
				{
					addToThisList.Add(kvp.Value);
				}
				if (thisDictionary.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > thisDictionary[kvp.Key].ModifiedOn)
					{
						TimeSpan ts = (TimeSpan)(kvp.Value.ModifiedOn - thisDictionary[kvp.Key].ModifiedOn);
						if (ts.TotalSeconds > 1)
						{
							replaceInThisList.Add(thatDictionary[kvp.Key]);
						}
					}
				}
			}

			syncStats.CollectionName = this.es.Destination;
			// Stats are filled only for the directions that will be applied.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Incoming)
			{
				syncStats.RecordsAddedHere = addToThisList.Count;
				syncStats.RecordsConflictingHere = conflictsThis.Count;
				syncStats.RecordsDeletedHere = thisDeleteList.Count;
				syncStats.RecordsUpdatedHere = replaceInThisList.Count;
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Outgoing)
			{
				syncStats.RecordsAddedThere = addToThatList.Count;
				syncStats.RecordsConflictingThere = conflictsThat.Count;
				syncStats.RecordsDeletedThere = thatDeleteList.Count;
				syncStats.RecordsUpdatedThere = replaceInThatList.Count;
			}
			syncStats.SyncDirection = syncDirection;
			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);
			int i = 0;
			int invokeDivider = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Incoming)
			{
				for (int j = thisDeleteList.Count - 1; j >= 0; j--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(thisDeleteList.Count - 1, invokeDivider, "Deleting Items in This"));
					}
					thisDeleteList[j].MarkAsDeleted();
					invokeDivider++;
				}
			}
			invokeDivider = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Outgoing)
			{
				for (int j = thatDeleteList.Count - 1; j >= 0; j--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(thatDeleteList.Count - 1, invokeDivider, "Deleting Items in That"));
					}
					thatDeleteList[j].MarkAsDeleted();
					invokeDivider++;
				}
			}
			i = 0;
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Incoming)
			{
				foreach (Inputs record in addToThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, i++, "Adding Items in This"));
					}
					// Columns are matched by PropertyName against this side's metadata. FKEquip is
					// copied only when it names equipment present here; otherwise the new row gets
					// no FKEquip and the orphan count rises.
					Inputs newRecord = this.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						if (column.PropertyName.ToLower() == "fkequip")
						{
							if (record.FKEquip != null)
							{
								if (record.FKEquip != null && equipmentThisGuids.Contains((Guid)record.FKEquip))
								{
									newRecord.FKEquip = record.FKEquip;
								}
								else
								{
									syncStats.RecordsOrphanedHere++;
								}
							}
							else
							{
								syncStats.RecordsUpdatedHere++;
							}
						}
						else if (newRecord.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
						{
							newRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
						}

					}
					// Saves when i is a multiple of 100: i = 200 saves and i = 201 does not. i is
					// advanced by the progress calls, so the save cadence depends on them.
					int invokeCounter = 0;
					Math.DivRem(i, 100, out invokeCounter);
					if (invokeCounter == 0)
					{
						try
						{
							SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, i++, "Saving"));
							this.Save(true);
						}
						catch (Exception)
						{

						}


					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Outgoing)
			{
				i = 0;
				foreach (Inputs record in addToThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, i++, "Adding Items in That"));
					}
					// Rows added to IncomingCollection are not saved here; the final save writes
					// them.
					Inputs newRecord = IncomingCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						if (column.PropertyName.ToLower() == "fkequip")
						{
							if (record.FKEquip != null)
							{
								if (record.FKEquip != null && equipmentThatGuids.Contains((Guid)record.FKEquip))
								{
									newRecord.FKEquip = record.FKEquip;
								}
								else
								{
									syncStats.RecordsOrphanedThere++;
								}
							}
							else
							{
								syncStats.RecordsOrphanedThere++;
							}
						}
						else if (newRecord.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
						{
							newRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
						}
					}

				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Incoming)
			{
				i = 0;
				foreach (Inputs record in replaceInThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(replaceInThisList.Count, i++, "Replacing Items in This"));
					}
					// FindByPrimaryKey returns null when the key is absent and throws when two
					// rows share it. Key columns are not overwritten, and a null incoming FKEquip
					// leaves the existing value in place.
					Inputs existingRecord = this.FindByPrimaryKey((Guid)record.InputGUID);
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						if (column.PropertyName.ToLower() == "fkequip")
						{
							if (record.FKEquip != null)
							{
								existingRecord.FKEquip = record.FKEquip;
							}
						}
						else if (column.IsInPrimaryKey == false && existingRecord.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
						{
							existingRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
						}

					}
				}
			}
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Outgoing)
			{
				i = 0;
				foreach (Inputs record in replaceInThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, i++, "Replacing Items in That"));
					}
					Inputs existingRecord = IncomingCollection.FindByPrimaryKey((Guid)record.InputGUID);
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						if (column.PropertyName.ToLower() == "fkequip")
						{
							if (record.FKEquip != null)
							{
								existingRecord.FKEquip = record.FKEquip;
							}
						}
						else if (column.IsInPrimaryKey == false && existingRecord.es.Meta.Columns.FindByColumnName(column.PropertyName) != null)
						{
							existingRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
						}

					}
				}
			}

			i = 0;
			if (conflictHereCollection != null)
			{
				// Conflict rows are copied column for column, key included. They are saved with
				// isSyncSave set, so their timestamps stay as they were in the source.
				foreach (Inputs record in conflictsThis)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));
					}
					Inputs newRecord = conflictHereCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						newRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
					}

				}
				conflictHereCollection.isSyncSave = true;
				conflictHereCollection.Save();
				conflictHereCollection.isSyncSave = false;
			}
			i = 0;
			if (conflictThereCollection != null)
			{
				foreach (Inputs record in conflictsThat)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));
					}
					Inputs newRecord = conflictThereCollection.AddNew();
					foreach (EntitySpaces.Interfaces.esColumnMetadata column in record.es.Meta.Columns)
					{
						newRecord.SetColumn(column.PropertyName, record.GetColumn(column.PropertyName));
					}

				}
				conflictThereCollection.isSyncSave = true;
				conflictThereCollection.Save();
				conflictThereCollection.isSyncSave = false;
			}
			// Both flags are set around the final saves and cleared afterwards. isSyncSave is read
			// only by the Save() override.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;
			if (this.IsDirty)
			{
				this.Save(true);
			}
			if (IncomingCollection.IsDirty)
			{
				IncomingCollection.Save(true);
			}
			isSyncSave = false;
			IncomingCollection.isSyncSave = false;
			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed);
			if (SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}
			// Falls back to the incoming count when this side ended up empty.
			syncStats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
			syncStats.ElapsedTime = sw.Elapsed;
			return syncStats;
		}
		#endregion
		#region Save, LoadAll, Reject
		/// <summary>
		/// Pending tombstones are saved before any Inputs row; if that throws, nothing below runs.
		/// Outside a sync save, modified or dirty rows get the local time and the OS user name, and
		/// added rows get CreatedOn and CreatedBy as well.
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

			if (isSyncSave == false)
			{
				foreach (Inputs record in this)
				{
					if (record.es.IsModified || record.es.IsDirty)
					{
						record.ModifiedOn = DateTime.Now;
						record.ModifiedByUser = Environment.UserName;
					}
					if (record.es.IsAdded)
					{
						record.CreatedOn = DateTime.Now;
						record.CreatedBy = Environment.UserName;
					}
				}
			}
			base.Save();
		}

		/// <summary>
		/// Unsaved tombstones are discarded so they do not outlive the rows reloaded here.
		/// </summary>
		public override bool LoadAll()
		{
			GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}

		public override void RejectChanges()
		{
			GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		/// <summary>
		/// Reloads through LoadAll before building the map. Duplicate InputGUIDs make Add throw,
		/// and a row with a null InputGUID fails the cast.
		/// </summary>
		public Dictionary<Guid, Inputs> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, Inputs> theReturn = new Dictionary<Guid, Inputs>();
			foreach (Inputs record in this)
			{
				theReturn.Add((Guid)record.InputGUID, record);
			}
			return theReturn;
		}
		#endregion
		/// <summary>
		/// Linear scan; returns null when the key is absent and throws if it occurs more than once.
		/// </summary>
		public Inputs FindByPrimaryKey(Guid inputGUID)
		{
			return this.SingleOrDefault(e => e.InputGUID == inputGUID);
		}
		#region Implicit conversion for WCF serialization
		public static implicit operator InputsCollectionProxyStub(InputsCollection coll) { return new InputsCollectionProxyStub(coll); }

		[DataContract]
		[KnownType(typeof(Inputs))]
		public class InputsCollectionWCFPacket : EntitySpaces.Core.esCollectionWCFPacket<InputsCollection>
		{
			public static implicit operator InputsCollection(InputsCollectionWCFPacket packet) { return packet.Collection; }
			public static implicit operator InputsCollectionWCFPacket(InputsCollection collection) { return new InputsCollectionWCFPacket { Collection = collection }; }
		}
		#endregion
	}
}
