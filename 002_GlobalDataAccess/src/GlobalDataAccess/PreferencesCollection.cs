using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Preferences collection that can sync itself with another Preferences collection using the
	/// tombstone table of each side. Its Save stamps ModifiedOn and CreatedOn unless IsSyncSave is
	/// set.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Xml.Serialization.XmlType("PreferencesCollection")]
	public class PreferencesCollection : esPreferencesCollection, IEnumerable<Preferences>
	{
		/// <summary>
		/// Created on first use by GetTombstonesCollection; Save, LoadAll and RejectChanges all go
		/// through it.
		/// </summary>
		PreferencesTombstonesCollection tombstonesCollection;
		private bool isSyncSave;
		public event DALSyncProgressHandler SyncProgress;

		/// <summary>
		/// Returns the collection of related tombstone objects
		/// </summary>
		/// <returns></returns>
		public PreferencesTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new PreferencesTombstonesCollection();
				// The tombstones are given this collection's connection when first created, so
				// both tables are read and saved through it.
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			return tombstonesCollection;
		}
		#region COLLECTION CONSTRUCTORS
		/// <summary>
		/// Creates an empty collection using the default connection
		/// </summary>
		public PreferencesCollection()
		{
		}
		/// <summary>
		/// Loads the collection using an connection other than the default
		/// </summary>
		/// <param name="conn"></param>
		public PreferencesCollection(esConnectionElement conn) : base()
		{
			// Only the connection name is taken from conn.
			this.es.Connection.Name = conn.Name;
		}
		#endregion
		/// <summary>
		/// This property is needed to suppress recalculation of some data like ModifiedOn -- 
		/// used especially on the server end
		/// </summary>
		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}
		/// <summary>
		///  This function will Sync this collection with another collection
		/// </summary>
		/// <param name="IncomingCollection">The LMRP collection to be synced to.</param>
		/// <param name="syncDirection">The SyncDirection enum direction that you want to list changes.(This,That or Both).</param>
		/// <param name="conflictDirective">Decides the way to deal with conflicts.If Default it will just place newer items in the corrisponding locations.
		/// 	If direction flag then you will have to pass non null parameters for conflictHereCollection and ConflictThereCollection and they will be populated acordingly
		/// </param>
		/// <param name="conflictHereCollection">Senerios that you do not want the default action for conflicts this param should be set.</param>
		/// <param name="conflictThereCollection">Senerios that you do not want the default action for conflicts this param should be set.</param>
		/// <returns>A stats class gives full details on the number and type of flags paticipated in plus a generic collection to list details for conflicts.</returns>
		public AldaVio.ES.Common.SyncStats Sync(PreferencesCollection IncomingCollection,
			AldaVio.ES.Common.SyncDirection syncDirection,
			AldaVio.ES.Common.ConflictDirective conflictDirective,
			PreferencesCollection conflictHereCollection,
			PreferencesCollection conflictThereCollection)
		{
			//Start the clock
			Stopwatch sw = new Stopwatch();
			sw.Start();

			//populate the details in the stats class
			AldaVio.ES.Common.SyncStats stats = new AldaVio.ES.Common.SyncStats();

			stats.CollectionName = this.es.Destination;



			//error checking
			if (IncomingCollection == null)
			{
				throw new NullReferenceException("IncomingCollection cannot be null");
			}


			// With Ask and no conflict collection, the method returns at once. Only CollectionName
			// is set in the stats, and nothing is compared or saved.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Ask)
			{
				return stats;
			}

			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Ask)
			{
				return stats;
			}
			//Start Sync
			if (SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}
			//the lists declared here serve slightly different purposes:
			//Here = this
			//There = incoming
			List<Preferences> deleteThisList = new List<Preferences>();
			List<Preferences> deleteThatList = new List<Preferences>();
			List<Preferences> addToThisList = new List<Preferences>();
			List<Preferences> addToThatList = new List<Preferences>();
			List<Preferences> replaceInThisList = new List<Preferences>();
			List<Preferences> replaceInThatList = new List<Preferences>();
			List<Preferences> conflictsThis = new List<Preferences>();
			List<Preferences> conflictsThat = new List<Preferences>();

			// GetDictionary calls LoadAll on each side first, which also rejects pending tombstone
			// changes. It throws if any PrefsGUID is null or repeated.
			Dictionary<Guid, Preferences> thisCollection = GetDictionary();
			Dictionary<Guid, Preferences> incomingCollection = IncomingCollection.GetDictionary();

			PreferencesTombstonesCollection thisTombstones = this.GetTombstonesCollection();
			PreferencesTombstonesCollection thatTombstones = IncomingCollection.GetTombstonesCollection();

			thisTombstones.LoadAll();
			thatTombstones.LoadAll();


			//-----------------------------
			//Begin Tombstone Operations
			//-----------------------------

			foreach (PreferencesTombstones ts in thisTombstones)
			{

				//if it exists in us as a tombstone, we need to see if it exists in us as a record
				if (ts.DeletedPK != null && thisCollection.ContainsKey(ts.DeletedPK.Value))
				{
					//if it does, then lets first check the dates.
					if (thisCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						//if the record was modified more recently than the date it was deleted in the tombstones, the record wins and we add it to our conflicts list
						conflictsThis.Add(thisCollection[ts.DeletedPK.Value]);
					}
					// Removing the key keeps the deleted record out of the add and replace scans
					// below.
					deleteThisList.Add(thisCollection[ts.DeletedPK.Value]);
					//now we need to remove it from the collection
					thisCollection.Remove(ts.DeletedPK.Value);

				}
				//if it exists in the incoming as a record, we need to see if it exists in the incoming as a record
				if (ts.DeletedPK != null && incomingCollection.ContainsKey(ts.DeletedPK.Value))
				{
					//if it does, we need to check tombstone dates vs. record dates
					if (incomingCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						//if it's more recent, the conflicting record here conflicts with the deleted record there, and so it gets added to a list for conflicts
						conflictsThat.Add(incomingCollection[ts.DeletedPK.Value]);
					}
					//then lets add it to the delete that list
					deleteThatList.Add(incomingCollection[ts.DeletedPK.Value]);
					//and now remove it from the collection
					incomingCollection.Remove(ts.DeletedPK.Value);
				}
			}

			// Same rules for the incoming tombstones. A key already removed by the loop above
			// fails ContainsKey, so a PK tombstoned on both sides is deleted only once.
			foreach (PreferencesTombstones ts in thatTombstones)
			{

				if (ts.DeletedPK != null && thisCollection.ContainsKey(ts.DeletedPK.Value))
				{
					if (thisCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{
						conflictsThis.Add(thisCollection[ts.DeletedPK.Value]);

					}
					deleteThisList.Add(thisCollection[ts.DeletedPK.Value]);
					thisCollection.Remove(ts.DeletedPK.Value);

				}
				if (ts.DeletedPK != null && incomingCollection.ContainsKey(ts.DeletedPK.Value))
				{
					if (incomingCollection[ts.DeletedPK.Value].ModifiedOn > ts.DeletedDate)
					{

						conflictsThat.Add(incomingCollection[ts.DeletedPK.Value]);
					}


					deleteThatList.Add(incomingCollection[ts.DeletedPK.Value]);
					incomingCollection.Remove(ts.DeletedPK.Value);
				}
			}

			//-----------------------------
			//End Tombstone Operations
			//-----------------------------

			//-----------------------------
			//Begin Record Scan
			//-----------------------------
			foreach (KeyValuePair<Guid, Preferences> ts in thisCollection)
			{
				// A record present only here is copied there. That includes records never deleted
				// and never seen by the other side.
				if (!incomingCollection.ContainsKey(ts.Key))
				{
					addToThatList.Add(ts.Value);
				}

				if (incomingCollection.ContainsKey(ts.Key))
				{
					// Replaces only when newer by more than one second. For example, 10:00:00.2
					// against 10:00:00.9 changes nothing. A null ModifiedOn on either side makes
					// the first test false, so .Value is never reached on null.
					if (ts.Value.ModifiedOn > incomingCollection[ts.Key].ModifiedOn)
					{
						if ((ts.Value.ModifiedOn.Value - incomingCollection[ts.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							replaceInThatList.Add(thisCollection[ts.Key]);
						}
					}
				}

			}

			foreach (KeyValuePair<Guid, Preferences> ts in incomingCollection)
			{

				if (!thisCollection.ContainsKey(ts.Key))
				{
					addToThisList.Add(ts.Value);
				}

				if (thisCollection.ContainsKey(ts.Key))
				{
					if (ts.Value.ModifiedOn > thisCollection[ts.Key].ModifiedOn)
					{
						if ((ts.Value.ModifiedOn.Value - thisCollection[ts.Key].ModifiedOn.Value).TotalSeconds > 1)
						{
							replaceInThisList.Add(incomingCollection[ts.Key]);
						}
					}
				}

			}

			//need to record stats
			stats.CollectionName = this.es.Destination;

			// Stats are filled only for the sides the chosen direction touches; the other counts
			// keep their defaults.
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisCollection)
			{
				stats.RecordsAddedHere = addToThisList.Count;
				stats.RecordsConflictingHere = conflictsThis.Count;
				stats.RecordsDeletedHere = deleteThisList.Count;
				stats.RecordsUpdatedHere = replaceInThisList.Count;

			}

			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatCollection)
			{
				stats.RecordsAddedThere = addToThatList.Count;
				stats.RecordsConflictingThere = conflictsThat.Count;
				stats.RecordsDeletedThere = deleteThatList.Count;
				stats.RecordsUpdatedThere = replaceInThatList.Count;
			}
			stats.SyncDirection = syncDirection;
			//optional writing of stats
			Console.WriteLine("ThisDeleteList = " + deleteThisList.Count);
			Console.WriteLine("ThatDeleteList = " + deleteThatList.Count);
			Console.WriteLine("AddToThisList = " + addToThisList.Count);
			Console.WriteLine("AddToThatList = " + addToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + replaceInThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + replaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + conflictsThis.Count);
			Console.WriteLine("ConflictsThat = " + conflictsThat.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed);

			// Start Doing the replacements
			int i;
			int set = 0;

			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisCollection)
			{
				// Progress total is Count - 1 while set runs from 0. For example, 3 deletes report
				// (2,0), (2,1), (2,2).
				for (i = deleteThisList.Count - 1; i >= 0; i--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(deleteThisList.Count - 1, set, "Deleting Items in This"));
					}
					// Records are only marked here; the delete reaches storage when the owning
					// collection is saved below.
					deleteThisList[i].MarkAsDeleted();
					set++;
				}
			}

			set = 0;
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatCollection)
			{
				for (i = deleteThatList.Count - 1; i >= 0; i--)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(deleteThatList.Count - 1, set, "Deleting Items in That"));
					}
					deleteThatList[i].MarkAsDeleted();
					set++;
				}
			}

			i = 0;
			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisCollection)
			{
				foreach (Preferences entity in addToThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(addToThisList.Count, i++, "Adding Items in This"));
					}
					//create a new blank entity
					Preferences ent = this.AddNew();
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in entity.es.Meta.Columns)
					{
						if (ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, entity.GetColumn(c.PropertyName));
						}
					}
				}
			}

			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatCollection)
			{
				i = 0;
				foreach (Preferences entity in addToThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(addToThatList.Count, i++, "Adding Items in That"));
					}
					//create a new blank entity
					Preferences ent = IncomingCollection.AddNew();
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in entity.es.Meta.Columns)
					{
						if (ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, entity.GetColumn(c.PropertyName));
						}
					}
				}
			}

			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThisCollection)
			{
				i = 0;
				foreach (Preferences entity in replaceInThisList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(replaceInThisList.Count, i++, "Replacing Items in This"));
					}
					//find the corrisponding records in this and from incoming
					Preferences ent = FindByPrimaryKey(entity.PrefsGUID.Value);
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in entity.es.Meta.Columns)
					{
						// Primary key columns are skipped so the target keeps its own key value.
						if (!c.IsInPrimaryKey && ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, entity.GetColumn(c.PropertyName));

						}
					}

				}
			}

			if (syncDirection == SyncDirection.Both || syncDirection == SyncDirection.ThatCollection)
			{
				i = 0;
				foreach (Preferences entity in replaceInThatList)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(replaceInThatList.Count, i++, "Replacing Items in That"));
					}
					//find the corrisponding records in this and from incoming
					Preferences ent = IncomingCollection.FindByPrimaryKey(entity.PrefsGUID.Value);
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in entity.es.Meta.Columns)
					{
						if (!c.IsInPrimaryKey && ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, entity.GetColumn(c.PropertyName));

						}
					}

				}
			}
			i = 0;
			// Conflicts are written whenever a conflict collection is passed, whatever the
			// direction or directive.
			if (conflictHereCollection != null)
			{
				foreach (Preferences conflictItem in conflictsThis)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(conflictsThis.Count, i++, "Updating Conflicts Tables"));
					}
					Preferences ent = conflictHereCollection.AddNew();
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in conflictItem.es.Meta.Columns)
					{
						if (ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, conflictItem.GetColumn(c.PropertyName));

						}
					}

				}

				// Sync save keeps the ModifiedOn values copied from the conflicting records.
				conflictHereCollection.isSyncSave = true;
				conflictHereCollection.Save();
				conflictHereCollection.isSyncSave = false;
			}
			i = 0;
			if (conflictThereCollection != null)
			{
				foreach (Preferences conflictItem in conflictsThat)
				{
					if (SyncProgress != null)
					{
						SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, i++, "Updating Conflicts Tables"));
					}
					Preferences ent = conflictThereCollection.AddNew();
					//loop thru the metadata columns and grab any columns that are in both tables
					foreach (esColumnMetadata c in conflictItem.es.Meta.Columns)
					{
						if (ent.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
						{
							//and set the properties in our new entity
							ent.SetColumn(c.PropertyName, conflictItem.GetColumn(c.PropertyName));

						}
					}
				}
				conflictThereCollection.isSyncSave = true;
				conflictThereCollection.Save();
				conflictThereCollection.isSyncSave = false;
			}

			// Save the tombstone bits as well
			//we need to employ a special save with a public flag that
			//prevents things like modified dates on items that already have a history

			//we want to save the primary request first 
			//just in case we modified the secondary request in some way when the primary request was added
			isSyncSave = true;
			// Both flags are set before either save so neither side restamps ModifiedOn. Otherwise
			// the next sync would see fresh dates and copy everything back. This side is saved
			// before the incoming side.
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
			//fill in the stats for elapsed time;
			Console.WriteLine("Elapsed Time = " + sw.Elapsed);

			if (SyncProgress != null)
			{
				// Fixed values of 10 and 0 mark completion; they are not record counts.
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}
			// If this side ends up empty, the incoming count is reported instead.
			stats.FinalRecordCount = this.Count != 0 ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = sw.Elapsed;
			return stats;
			// End of actual data syncing

		}
		///<summary>
		/// Overrides the base class save to ensure that when we save the tombstones come along
		///</summary>
		public override void Save()
		{
			// Tombstones are saved first. If that throws, the records of this collection are not
			// saved.
			try
			{
				//Save your tombstone collection first
				GetTombstonesCollection().Save();
			}
			catch (System.Exception)
			{
				throw;
			}
			//we dont update modified dates during a sync save we need our dates to match
			if (!isSyncSave)
			{
				//set the modified and created values
				foreach (Preferences entity in this)
				{
					if (entity.es.IsModified)
					{
						entity.ModifiedOn = DateTime.Now;
					}
					if (entity.es.IsDirty)
					{
						entity.ModifiedOn = DateTime.Now;
					}
					if (entity.es.IsAdded)
					{
						entity.CreatedOn = DateTime.Now;
					}
				}
			}
			//call base class save method
			base.Save();
		}
		///<summary>
		/// Overrides the base class loall to ensure that when we load the tombstones are also refreshed
		///</summary>
		public override bool LoadAll()
		{
			// Pending tombstone changes are dropped before the records are reloaded.
			this.GetTombstonesCollection().RejectChanges();
			return base.LoadAll();
		}
		///<summary>
		/// Overrides the base class reject changes to ensure that when we rejectoriginal changes we also get rid of the current tombstones
		///</summary>
		public override void RejectChanges()
		{
			this.GetTombstonesCollection().RejectChanges();
			base.RejectChanges();
		}
		/// <summary>
		/// Returns a dictionary based on the collection where the keys are the primary keys and the values are the corrisponding entites of the collection
		/// </summary>
		/// <returns></returns>
		public Dictionary<Guid, Preferences> GetDictionary()
		{
			this.LoadAll();
			Dictionary<Guid, Preferences> dict = new Dictionary<Guid, Preferences>();
			foreach (Preferences entity in this)
			{
				// The cast throws on a null PrefsGUID, and Add throws on a duplicate one.
				dict.Add((Guid)entity.PrefsGUID, entity);
			}
			return dict;
		}
		/// <summary>
		/// Overloaded find by PK method that will search a collection for a specific primary key
		/// </summary>
		/// <param name="prefsGUID"></param>
		/// <returns></returns>
		public Preferences FindByPrimaryKey(Guid prefsGUID)
		{
			// Searches only the loaded entities: null if absent, and throws if the key occurs more
			// than once.
			return this.SingleOrDefault(e => e.PrefsGUID == prefsGUID);
		}
		/// <summary>
		/// This is the implicit cast I use when porting an existing app using the old data layer from .net 1.1 to a WCF DataLayer.  This allows one line of code to be
		/// added to the data classes so that the Server functions in Visual Studio (Which will no longer return DataSets) do not not have to be manually 
		/// ported to .net 2.0
		/// </summary>
		/// <param name="coll"></param>
		public static implicit operator PreferencesCollectionProxyStub(PreferencesCollection coll)
		{
			// Lets a collection be passed where a PreferencesCollectionProxyStub is expected.
			return new PreferencesCollectionProxyStub(coll);
		}
		/// <summary>
		/// This Packet class emulates the contact of esEntityCollectionWCFPacket in that it contains an BindingList<Preferences>
		/// and a core EntitySpaces type collection.  This class gets transmitted across the wire and is serialized which allows
		/// it to be used in a variety of ways, from automated data loading tests to transmitting entire collections of data
		/// </summary>
		[System.Runtime.Serialization.DataContract]
		[System.Runtime.Serialization.KnownType(typeof(Preferences))]
		public class PreferencesCollectionWCFPacket : esCollectionWCFPacket<PreferencesCollection>
		{
			// These two cast operators allow implicit casts between the packet and the core ES type
			public static implicit operator PreferencesCollection(PreferencesCollection.PreferencesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			/// <summary>
			/// The packet wraps the same collection instance that was passed in.
			/// </summary>
			public static implicit operator PreferencesCollection.PreferencesCollectionWCFPacket(PreferencesCollection collection)
			{
				PreferencesCollection.PreferencesCollectionWCFPacket packet = new
				PreferencesCollection.PreferencesCollectionWCFPacket();
				packet.Collection = collection;
				return packet;
			}
		}
	}
}
