using System;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;

using System.Linq;

using AldaVio.GlobalDataAccess;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType("SignalTypesCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]
	public partial class SignalTypesCollection : esSignalTypesCollection, IEnumerable<SignalTypes>
	{
		private SignalTypesTombstonesCollection tombstonesCollection;
		/// <summary>
		/// Set while Sync saves, so Save skips stamping ModifiedOn and CreatedOn and the copied
		/// timestamps survive.
		/// </summary>
		private bool isSyncSave = false;
		
		public SignalTypesCollection()
		{
        }

        /// <summary>
        /// Only the name of conn is copied.
        /// </summary>
        public SignalTypesCollection(EntitySpaces.Interfaces.esConnectionElement conn)
		{
		    this.es.Connection.Name = conn.Name;
        }
        
        #region Sync Stuff
		//
		// Raised with progress messages during the Sync operation.
		//
		public event DALSyncProgressHandler SyncProgress;

		public SignalTypesTombstonesCollection GetTombstonesCollection() 
		{
			// Created on first use with this collection's connection, so tombstones are saved to
			// the same database as the rows.
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new SignalTypesTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}
			
			return tombstonesCollection;
		}

		public bool IsSyncSave 
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}
		
		//----------------------------------------------------------
		// Call this to perform a Sync. The 'IncomingCollection' should
		// be a fresh DataModel from the Server that we are getting
		// the update from.
		//
		public SyncStats Sync(SignalTypesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, 
									SignalTypesCollection conflictHereCollection, SignalTypesCollection conflictThereCollection)
		{
		    // Merges this collection with IncomingCollection by SigGUID. Tombstones from both
		    // sides are applied first. Then rows present on only one side are added to the other,
		    // and a row newer by more than a second overwrites the older copy. Changes go only in
		    // the directions syncDirection allows, and both collections are saved at the end.
		    Stopwatch stopwatch = new Stopwatch();
		    stopwatch.Start();

		    // These are the return results ...
		    SyncStats stats = new SyncStats();
		    
		    stats.CollectionName = this.es.Destination;
		    
			// Checked before any loading or progress events take place.
			if(IncomingCollection == null)
			{
				throw new System.NullReferenceException("IncomingCollection cannot be null");
			}
			
			// When conflicts are to be kept but there is no collection to store them in, nothing
			// is synced and empty stats are returned.
			if(conflictHereCollection == null && conflictDirective == ConflictDirective.KeepHereStoreInConflictingHereCollection)
			{
				return stats;
			}
			
			if(conflictThereCollection == null && conflictDirective == ConflictDirective.KeepHereStoreInConflictingHereCollection)
			{
				return stats;
			}
			
			if(SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(this.Count, 0, "Beginning Comparison"));
			}

			// The User's Deltas
			List<SignalTypes> thisDeleteList = new List<SignalTypes>(); // We should delete these
			List<SignalTypes> thatDeleteList = new List<SignalTypes>(); // They deleted these
			List<SignalTypes> addHereList = new List<SignalTypes>(); // We should Add these to us
			List<SignalTypes> addThatList = new List<SignalTypes>(); // Add these to there
			List<SignalTypes> replaceHere = new List<SignalTypes>(); // We should update these in us
			List<SignalTypes> replaceThat = new List<SignalTypes>(); // These in there need updating
			//
			List<SignalTypes> conflictsHere = new List<SignalTypes>(); // Conflicting rows in this
			List<SignalTypes> conflictsThat = new List<SignalTypes>(); // Same rows in there
			
			// GetDictionary calls LoadAll on each collection, so the comparison runs on freshly
			// loaded rows. A null or duplicate SigGUID makes it throw.
			Dictionary<Guid, SignalTypes> dictThis = this.GetDictionary();
			Dictionary<Guid, SignalTypes> dictThat = IncomingCollection.GetDictionary();
			
			SignalTypesTombstonesCollection tThisTold = this.GetTombstonesCollection();
			SignalTypesTombstonesCollection tThatTold = IncomingCollection.GetTombstonesCollection();
			// Only stored tombstones are seen here, because the LoadAll inside GetDictionary has
			// just rejected unsaved ones.
			tThisTold.LoadAll();
			tThatTold.LoadAll();
			
			// Scan Tombstones
			foreach(SignalTypesTombstones tombstoneThis in tThisTold)
			{
			    if(tombstoneThis.DeletedPK != null)
			    {
			        if(dictThis.ContainsKey(tombstoneThis.DeletedPK.Value))
			        {
			            // A row modified after its tombstone's date is still deleted, but it is
			            // also recorded as a conflict. A null ModifiedOn or DeletedDate never
			            // counts as a conflict. Removing the row from the dictionary stops the
			            // add/update scan below from bringing it back.
			            if(dictThis[tombstoneThis.DeletedPK.Value].ModifiedOn > tombstoneThis.DeletedDate)
			            {
			                conflictsHere.Add(dictThis[tombstoneThis.DeletedPK.Value]);
			            }
			            
			            thisDeleteList.Add(dictThis[tombstoneThis.DeletedPK.Value]);
			            dictThis.Remove(tombstoneThis.DeletedPK.Value);
			        }
			        
			        if(dictThat.ContainsKey(tombstoneThis.DeletedPK.Value))
			        {
			            if(dictThat[tombstoneThis.DeletedPK.Value].ModifiedOn > tombstoneThis.DeletedDate)
			            {
			                conflictsThat.Add(dictThat[tombstoneThis.DeletedPK.Value]);
			            }
			            
			            thatDeleteList.Add(dictThat[tombstoneThis.DeletedPK.Value]);
			            dictThat.Remove(tombstoneThis.DeletedPK.Value);
			        }
			    }
			}
			
			// Tombstones from the other side are handled the same way, so a deletion on either
			// side removes the row from both. Keys already removed by the first loop are not found
			// again, so no row is listed twice.
			foreach(SignalTypesTombstones tombstoneThat in tThatTold)
			{
				if( tombstoneThat.DeletedPK != null )
				{
				    if(dictThis.ContainsKey(tombstoneThat.DeletedPK.Value))
				    {
				        if(dictThis[tombstoneThat.DeletedPK.Value].ModifiedOn > tombstoneThat.DeletedDate)
				        {
				            conflictsHere.Add(dictThis[tombstoneThat.DeletedPK.Value]);
				        }
			            
				        thisDeleteList.Add(dictThis[tombstoneThat.DeletedPK.Value]);
				        dictThis.Remove(tombstoneThat.DeletedPK.Value);
				    }
			        
				    if(dictThat.ContainsKey(tombstoneThat.DeletedPK.Value))
				    {
				        if(dictThat[tombstoneThat.DeletedPK.Value].ModifiedOn > tombstoneThat.DeletedDate)
				        {
				            conflictsThat.Add(dictThat[tombstoneThat.DeletedPK.Value]);
				        }
			            
				        thatDeleteList.Add(dictThat[tombstoneThat.DeletedPK.Value]);
				        dictThat.Remove(tombstoneThat.DeletedPK.Value);
				    }
				}
			}
			
			//---------------------------------------------
			// Scan for Adds and Updates
			
			// This in That?
			foreach(KeyValuePair<Guid, SignalTypes> pair in dictThis)
			{
			    // Tombstoned keys are already gone, so a key missing on the other side is treated
			    // as new rather than deleted.
			    if(!dictThat.ContainsKey(pair.Key))
			    {
			        addThatList.Add(pair.Value);
			    }
			    
			    if(dictThat.ContainsKey(pair.Key))
			    {
			        if(pair.Value.ModifiedOn > dictThat[pair.Key].ModifiedOn)
			        {
		                // Reached only when both ModifiedOn values are set, since a comparison
		                // with null is false. Differences of one second or less are ignored. For
		                // example, 10:00:01.8 against 10:00:00.5 is 1.3 s and replaces, while
		                // 10:00:01.2 against 10:00:00.5 is 0.7 s and does not.
		                if((pair.Value.ModifiedOn.Value - dictThat[pair.Key].ModifiedOn.Value).TotalSeconds > 1)
		                {
			                replaceThat.Add(dictThis[pair.Key]);
			            }
			        }
			    }
			}

			// That in This?
			foreach(KeyValuePair<Guid, SignalTypes> pair in dictThat)
			{
			    if(!dictThis.ContainsKey(pair.Key))
			    {
			        addHereList.Add(pair.Value);
			    }
			    
			    if(dictThis.ContainsKey(pair.Key))
			    {
			        if(pair.Value.ModifiedOn > dictThis[pair.Key].ModifiedOn)
			        {
		                if((pair.Value.ModifiedOn.Value - dictThis[pair.Key].ModifiedOn.Value).TotalSeconds > 1)
		                {
				            replaceHere.Add(dictThat[pair.Key]);
				        }
			        }
			    }
			}
			
			// Return our Stats
			stats.CollectionName = this.es.Destination;
			
			// Counts are filled in only for the directions being applied. The others keep their
			// defaults.
			if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Incoming)
			{
			    stats.RecordsAddedHere = addHereList.Count;
			    stats.RecordsConflictingHere = conflictsHere.Count;
			    stats.RecordsDeletedHere = thisDeleteList.Count;
			    stats.RecordsUpdatedHere = replaceHere.Count;
			}
			
			if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Outgoing)
			{
			    stats.RecordsAddedThere = addThatList.Count;
			    stats.RecordsConflictingThere = conflictsThat.Count;
			    stats.RecordsDeletedThere = thatDeleteList.Count;
			    stats.RecordsUpdatedThere = replaceThat.Count;
			}
			
			stats.SyncDirection = syncDirection;		    
			
			//---------------------------------------------
			Console.WriteLine("ThisDeleteList = " + thisDeleteList.Count.ToString());
			Console.WriteLine("ThatDeleteList = " + thatDeleteList.Count.ToString());
			Console.WriteLine("AddToThisList = " + addHereList.Count.ToString());
			Console.WriteLine("AddToThatList = " + addThatList.Count.ToString());
			Console.WriteLine("ReplaceinThisList = " + replaceHere.Count.ToString());
			Console.WriteLine("ReplaceInThatList = " + replaceThat.Count.ToString());
            Console.WriteLine("ConflictsThis = " + conflictsHere.Count.ToString());
            Console.WriteLine("ConflictsThat = " + conflictsThat.Count.ToString());
			Console.WriteLine("Elapsed Time to scan for changes = " + stopwatch.Elapsed.ToString());
			
			int itemCount = 0; // Used by the SyncProgress event
			int sindex = 0; // Used by the SyncProgress event

            // Delete in This
            if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Incoming)
            {
			    // Rows are only marked deleted here. They reach the database with the final Save.
			    for(int i = thisDeleteList.Count -1; i >= 0; i--)
			    {
			        if(SyncProgress != null)
			        {
				        SyncProgress(this, new DALProgressEventArgs(thisDeleteList.Count -1, sindex, "Deleting Items in This"));
			        }
			    
			        thisDeleteList[i].MarkAsDeleted();
			        sindex++;
			    }
			}
			
			// Delete in That
			sindex = 0;
			if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Outgoing)
			{
			    for(int i = thatDeleteList.Count -1; i >= 0; i--)
			    {
			        if(SyncProgress != null)
			        {
				        SyncProgress(this, new DALProgressEventArgs(thatDeleteList.Count -1, sindex, "Deleting Items in That"));
			        }
			        
			        thatDeleteList[i].MarkAsDeleted();
			        sindex++;
			    }
			}
			
			itemCount = 0;
			// Add to This
            if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Incoming)
            {
			    foreach(SignalTypes item in addHereList)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(addHereList.Count, itemCount++, "Adding Items in This"));
				    }

			        // Copies every column the destination also has, including SigGUID and
			        // ModifiedOn, so the new row keeps the same key and timestamp on both sides. A
			        // property named pk, in any case, is skipped.
			        SignalTypes rowDestination = this.AddNew();
			        
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;

			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
            }
			
			// Add to That
			if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Outgoing)
			{
			    itemCount = 0;
			    foreach(SignalTypes item in addThatList)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(addThatList.Count, itemCount++, "Adding Items in That"));
				    }
				    
			        SignalTypes rowDestination = IncomingCollection.AddNew();
			        
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;

			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
			}
			
			// Replace in This
            if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Incoming)
            {
			    itemCount = 0;
			    foreach(SignalTypes item in replaceHere)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(replaceHere.Count, itemCount++, "Replacing Items in This"));
				    }

			        // The key came from this collection's dictionary, so the row is found. Key
			        // columns are skipped so only the values change.
			        SignalTypes rowDestination = this.FindByPrimaryKey(item.SigGUID.Value);
			    
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;
				        if(c.IsInPrimaryKey == true) continue;
				        
			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {			    
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
			}
			
			// Replace in That
			if (syncDirection == SyncDirection.BothWays || syncDirection == SyncDirection.Outgoing)
			{
			    itemCount = 0;
			    foreach(SignalTypes item in replaceThat)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(replaceThat.Count, itemCount++, "Replacing Items in That"));
				    }

			        SignalTypes rowDestination = IncomingCollection.FindByPrimaryKey(item.SigGUID.Value);
			        
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;
				        if(c.IsInPrimaryKey == true) continue;

			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
			}
			
            
            //------------------------------------------------
            // Log any conflicts?
			itemCount = 0;
            // Conflicts are logged whatever syncDirection is. They are saved right away, with
            // isSyncSave set so the copied timestamps are kept.
            if (conflictHereCollection != null)
            {
			    foreach(SignalTypes item in conflictsHere)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(conflictsHere.Count, itemCount++, "Updating Conflicts Tables"));
				    }

			        SignalTypes rowDestination = conflictHereCollection.AddNew();
			        
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;

			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
			    
			    conflictHereCollection.isSyncSave = true;
			    conflictHereCollection.Save();
			    conflictHereCollection.isSyncSave = false;
            }
            
			itemCount = 0;
            if (conflictThereCollection != null)
            {
			    foreach(SignalTypes item in conflictsThat)
			    {
				    if(SyncProgress != null)
				    {
					    SyncProgress(this, new DALProgressEventArgs(conflictsThat.Count, itemCount++, "Updating Conflicts Tables"));
				    }

			        SignalTypes rowDestination = conflictThereCollection.AddNew();
			        
			        foreach(esColumnMetadata c in item.es.Meta.Columns)
			        {
				        if(c.PropertyName.ToLower() == "pk") continue;

			            if (rowDestination.es.Meta.Columns.FindByColumnName(c.PropertyName) != null)
			            {
			                rowDestination.SetColumn(c.PropertyName, item.GetColumn(c.PropertyName));
			            }
			        }
			    }
			    
			    conflictThereCollection.isSyncSave = true;
			    conflictThereCollection.Save();
			    conflictThereCollection.isSyncSave = false;
            }			
			
            //------------------------------------------------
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

			stopwatch.Stop();
			
			Console.WriteLine("Elapsed Time = " + stopwatch.Elapsed.ToString());
			
			if(SyncProgress != null)
			{
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));
			}
			
			// Falls back to the incoming count when this side is empty.
			stats.FinalRecordCount = this.Count > 0 ? this.Count : IncomingCollection.Count;
			stats.ElapsedTime = stopwatch.Elapsed;
			return stats;
		}
		#endregion

		#region OnSave Events
        /// <summary>
        /// Saves the tombstones, stamps the created and modified info on the rows and saves the collection.
        /// </summary>
        public override void Save()
        {
			try 
			{
			    // Tombstones are saved first. A failure there throws before any row is stamped or
			    // saved.
			    GetTombstonesCollection().Save();
			} 
			catch (Exception)
			{
			    throw;
			}
			
			if (isSyncSave == false)
			{
		        foreach (SignalTypes obj in this)
		        {
			        // On an ordinary save, rows are stamped with local time and the OS user name.
			        // Added rows also get the created info.
			        if (obj.es.IsModified || obj.es.IsDirty)
			        {
				        obj.ModifiedOn = DateTime.Now;
				        obj.ModifiedByUser = Environment.UserName;
			        }
			        
			        if(obj.es.IsAdded)
			        {
				        obj.CreatedOn = DateTime.Now;
				        obj.CreatedBy = Environment.UserName;
			        }
		        }
		    }
		    
		    base.Save();
        }
        #endregion
        
        #region OnLoad Overrides
        //----------------------------------------------------------------------------
        // These reset the tombstones before loading or rejecting changes.
        //----------------------------------------------------------------------------
        public override bool LoadAll()
        {
            // Pending tombstones are discarded along with the rows' pending changes, so no
            // tombstone is left behind for a deletion the reload or undo has reverted.
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }
        
        public override void RejectChanges()
        {
		    this.GetTombstonesCollection().RejectChanges();
		 	base.RejectChanges();
        }        
        #endregion
        
        #region Custom Methods
        /// <summary>
        /// Reloads the collection before building the map. A null SigGUID or a duplicate key makes
        /// this throw.
        /// </summary>
        public Dictionary<System.Guid, SignalTypes> GetDictionary()
        {
			this.LoadAll();
			Dictionary<System.Guid, SignalTypes> ret = new Dictionary<System.Guid, SignalTypes>();
			
			foreach(SignalTypes item in this)
			{
				ret.Add(item.SigGUID.Value, item);
			}
			
			return ret;
        }
        
		public SignalTypes FindByPrimaryKey(System.Guid sigGUID)
		{
			return this.SingleOrDefault(e => e.SigGUID == sigGUID);
		}
		
		/// <summary>
		/// The implicit conversions let a collection be passed or returned wherever a WCF packet is
		/// expected, and the reverse.
		/// </summary>
		[DataContract]
		[KnownType(typeof(SignalTypes))]
		public class SignalTypesCollectionWCFPacket : esCollectionWCFPacket<SignalTypesCollection>
        {
            public static implicit operator SignalTypesCollection(SignalTypesCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator SignalTypesCollectionWCFPacket(SignalTypesCollection collection)
            {
                return new SignalTypesCollectionWCFPacket { Collection = collection };
            }
        }
		#endregion
		
		public static implicit operator SignalTypesCollectionProxyStub(SignalTypesCollection coll)
		{
			return new SignalTypesCollectionProxyStub(coll);
		}

		#region Find By Signal Type String
        /// <summary>
        /// Returns the first row whose Type matches, ignoring case. Returns null for an empty
        /// collection or empty input. Rows with an empty Type never match.
        /// </summary>
        public SignalTypes FindBySignalTypeString(string s)
        {        
            if (this.Count == 0) {return null;}
			if (string.IsNullOrEmpty(s)) {return null;}
    
            foreach(SignalTypes res in this)
            {
                if( string.IsNullOrEmpty(res.Type) == false && string.IsNullOrEmpty(s) == false)
                {
	                if(res.Type.ToLower() == s.ToLower())
	                {
	                    return res;
	                }
                }
            }
            
            return null;
        }
        #endregion
        
        #region Get Signal Type Prefix (Test)
        public string GetSignalTypePrefix(string sigType)
        {
			if (string.IsNullOrEmpty(sigType)) {return null;}
			
			string schema = string.IsNullOrEmpty(this.es.Connection.Schema) ? string.Empty : this.es.Connection.Schema + ".";

			// For connection names containing VISTA, the schema prefix is dropped. Otherwise the
			// table is read as schema.SignalTypes.
			if(this.es.Connection.Name.Contains("VISTA"))
			{
				schema = string.Empty;
			}
			
            string sqlText = string.Format("Select  CableNoPrefix FROM {0}SignalTypes WHERE Type = @sigType", schema);
            
            esParameters parms = new esParameters();
            // The type is passed as a parameter. Only the schema is formatted into the SQL text.
            parms.Add("sigType", string.IsNullOrEmpty(sigType) ? string.Empty : sigType);
            
            object val;
            val = this.ExecuteScalar(esQueryType.Text, sqlText, parms);
            
            // Null when no row matches. A DBNull result becomes an empty string through ToString.
            if(val == null)
            {
                return null;
            }
            else
            {
                return val.ToString();
            }
        }
        #endregion        
        
	}
}
