using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Linq;
using AldaVio.ES.Common;
using System.Diagnostics;
using AldaVio.GlobalDataAccess;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(Pins))]
	[XmlType("Pins")]
	public class Pins : esPins
	{
		public Pins()
		{
		}

		/// <summary>
		/// A tombstone row is recorded only when this entity sits in a collection; a standalone
		/// entity is marked deleted without one. The tombstone is added before the base call.
		/// </summary>
		public override void MarkAsDeleted()
		{
			PinsCollection coll = (PinsCollection)this.GetCollection();
			if (coll != null)
			{
				PinsTombstones toInsert = coll.GetTombstonesCollection().AddNew();
				toInsert.DeletedDate = DateTime.Now;
				toInsert.DeletedPK = this.PinoutGUID;
				toInsert.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        override protected esEntityDebuggerView[] Debug { get { return base.Debug; } }

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Pins();
		}
		
		public static void Delete(Guid pinoutGUID)
		{
			// AcceptChanges first, so the entity counts as an existing row keyed by this GUID
			// rather than a new one, and Save issues a delete.
			Pins entity = new Pins() {PinoutGUID = pinoutGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		public static void Delete(Guid pinoutGUID, esSqlAccessType sqlAccessType)
		{
			Pins entity = new Pins() {PinoutGUID = pinoutGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		public static implicit operator PinsProxyStub(Pins entity)
		{
			return new PinsProxyStub(entity);
		}

		#region Parent Properties

		#region FK_Pins_Connectors
		
		/// <summary>
		/// Up to 1 Connectors
		/// Foreign Key Name - FK_Pins_Connectors
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.Connectors UpToConnectorsByFkConnector
		{
		    get
		    {
				// Returns null whenever lazy loading is disabled, even if a parent was cached
				// earlier.
				if(base.es.IsLazyLoadDisabled) return null;

		        // Loads at most once and only when a key is set; the parent uses this entity's
		        // connection name so it reads from the same database.
		        if(this._UpToConnectorsByFkConnector == null && FkConnector != null)
				{
					this._UpToConnectorsByFkConnector = new AldaVio.GlobalDataAccess.Connectors();
					this._UpToConnectorsByFkConnector.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToConnectorsByFkConnector", this._UpToConnectorsByFkConnector);
					this._UpToConnectorsByFkConnector.Query.Where(this._UpToConnectorsByFkConnector.Query.ConnectorGUID == this.FkConnector);
		            this._UpToConnectorsByFkConnector.Query.Load();
				}
		        
				return this._UpToConnectorsByFkConnector;
		    }
		    
		    set
		    {
				// Drops any earlier registration so an old parent is not saved with this entity.
				// Assigning null also clears FkConnector.
				this.RemovePreSave("UpToConnectorsByFkConnector");
			
	            if(value == null)
	            {
					this.FkConnector = null;
		            this._UpToConnectorsByFkConnector = null;
	            }
	            else
	            {
					this.FkConnector = value.ConnectorGUID;
		            this._UpToConnectorsByFkConnector = value;
					this.SetPreSave("UpToConnectorsByFkConnector", this._UpToConnectorsByFkConnector);
	            }
		    }
		}
		
		#endregion
		
		/// <summary>
		/// Copies the parent's GUID just before save, so a parent whose key is assigned after this
		/// property was set still links. Deleted rows keep their key unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted)
			{
				// Update Pins Parent Connectors
				if(this._UpToConnectorsByFkConnector != null)
				{
					this.FkConnector = this._UpToConnectorsByFkConnector.ConnectorGUID;
				}
			}
		}
		#endregion
	}
}
