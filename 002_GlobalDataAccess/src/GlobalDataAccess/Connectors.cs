using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{

	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Connectors")]										
		[KnownType(typeof(Connectors))]
	public class Connectors : esConnectors
	{	
		public Connectors()
		{
		}

		/// <summary>
		/// A tombstone is recorded only when this entity belongs to a collection, so a standalone
		/// entity, such as the one built by the static Delete methods, leaves no tombstone. The
		/// tombstone is added before the base call marks the row deleted.
		/// </summary>
		public override void MarkAsDeleted()
		{
			ConnectorsCollection coll = (ConnectorsCollection)base.GetCollection();

			if (coll != null)
			{
				ConnectorsTombstones tomb = coll.GetTombstonesCollection().AddNew();

				// Local time, not UTC.
				tomb.DeletedDate = DateTime.Now;
				tomb.DeletedPK = this.ConnectorGUID;
				tomb.Id = Guid.NewGuid();
			}

			base.MarkAsDeleted();
		}
		#region Debugging Proxy
		
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}
		#endregion

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Connectors();
		}
	
		#region Delete
		
		static public void Delete(System.Guid connectorGUID)
		{
			Connectors obj = new Connectors();
			obj.ConnectorGUID = connectorGUID;
			// AcceptChanges makes this key-only instance count as an existing unchanged row, so
			// marking it deleted and saving removes the row by ConnectorGUID without loading it
			// first.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}
		
		static public void Delete(System.Guid connectorGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			Connectors obj = new Connectors();
			obj.ConnectorGUID = connectorGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion

		#region Static Quick Access Methods
		
			
			/// <summary>
			/// Converts the specified Connectors entity into an instance of ConnectorsProxyStub.
			/// </summary>
			/// <returns>An instance of AldaVio.GlobalDataAccess.ConnectorsProxyStub.</returns>
			static public implicit operator AldaVio.GlobalDataAccess.ConnectorsProxyStub(AldaVio.GlobalDataAccess.Connectors entity)
			{
				return new ConnectorsProxyStub(entity);
			}
			
		#endregion

		#region Properties
		
		#region DocumentsCollectionByFKConnectors - Zero To Many
		
		static public esPrefetchMap Prefetch_DocumentsCollectionByFKConnectors
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = DocumentsCollectionByFKConnectors_Delegate;
				map.PropertyName = "DocumentsCollectionByFKConnectors";
				map.MyColumnName = "FK_Connectors";
				map.ParentColumnName = "ConnectorGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Chained prefetch step: reuses the query handed down from the previous level, or starts a
		/// new one. The first level becomes the root, and every level joins to the root. The parent
		/// query is passed on so the next level can join to it.
		/// </summary>
		static private void DocumentsCollectionByFKConnectors_Delegate(esPrefetchParameters data)
		{
			ConnectorsQuery parent = new ConnectorsQuery(data.NextAlias());
			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}

			data.Root.InnerJoin(parent).On(parent.ConnectorGUID == me.FKConnectors);

			data.You = parent;
		}
		
		[XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKConnectors
		{
			get
			{
				if(this._DocumentsCollectionByFKConnectors == null)
				{
					this._DocumentsCollectionByFKConnectors = new DocumentsCollection();
					this._DocumentsCollectionByFKConnectors.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("DocumentsCollectionByFKConnectors", this._DocumentsCollectionByFKConnectors);
					
						
					// With no ConnectorGUID, the collection stays empty and new children are not
					// given a foreign key value.
					if (ConnectorGUID != null)
					{
						// When lazy loading is disabled, nothing is loaded, but the foreign key is
						// still registered so that added children are linked to this connector.
						if (!this.es.IsLazyLoadDisabled)
						{
							this._DocumentsCollectionByFKConnectors.Query.Where(this._DocumentsCollectionByFKConnectors.Query.FKConnectors == this.ConnectorGUID);
							this._DocumentsCollectionByFKConnectors.Query.Load();
						}

						// Auto-hookup Foreign Keys
						this._DocumentsCollectionByFKConnectors.fks.Add("FK_Connectors", this.ConnectorGUID);
					}
					
				}

				return this._DocumentsCollectionByFKConnectors;
			}
			
			// Only null is accepted. Assigning null drops the cached collection and its post-save
			// registration, so the next read builds and loads it again.
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null");
				
				if(this._DocumentsCollectionByFKConnectors != null) 
				{ 
					this.RemovePostSave("DocumentsCollectionByFKConnectors"); 
					this._DocumentsCollectionByFKConnectors = null;
					this.OnPropertyChanged("DocumentsCollectionByFKConnectors");
				} 
			} 			
		}
		

		private DocumentsCollection _DocumentsCollectionByFKConnectors;
		#endregion

		#region PinsCollectionByFkConnector - Zero To Many
		
		static public esPrefetchMap Prefetch_PinsCollectionByFkConnector
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = PinsCollectionByFkConnector_Delegate;
				map.PropertyName = "PinsCollectionByFkConnector";
				map.MyColumnName = "FkConnector";
				map.ParentColumnName = "ConnectorGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		static private void PinsCollectionByFkConnector_Delegate(esPrefetchParameters data)
		{
			ConnectorsQuery parent = new ConnectorsQuery(data.NextAlias());
			PinsQuery me = data.You != null ? data.You as PinsQuery : new PinsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}

			data.Root.InnerJoin(parent).On(parent.ConnectorGUID == me.FkConnector);

			data.You = parent;
		}
		
		[XmlIgnore]
		public PinsCollection PinsCollectionByFkConnector
		{
			get
			{
				if(this._PinsCollectionByFkConnector == null)
				{
					this._PinsCollectionByFkConnector = new PinsCollection();
					this._PinsCollectionByFkConnector.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("PinsCollectionByFkConnector", this._PinsCollectionByFkConnector);
					
						
					if (ConnectorGUID != null)
					{
						if (!this.es.IsLazyLoadDisabled)
						{
							this._PinsCollectionByFkConnector.Query.Where(this._PinsCollectionByFkConnector.Query.FkConnector == this.ConnectorGUID);
							this._PinsCollectionByFkConnector.Query.Load();
						}

						// Auto-hookup Foreign Keys
						this._PinsCollectionByFkConnector.fks.Add("FkConnector", this.ConnectorGUID);
					}
					
				}

				return this._PinsCollectionByFkConnector;
			}
			
			// Only null is accepted. Assigning null drops the cached collection and its post-save
			// registration, so the next read builds and loads it again.
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null");
				
				if(this._PinsCollectionByFkConnector != null) 
				{ 
					this.RemovePostSave("PinsCollectionByFkConnector"); 
					this._PinsCollectionByFkConnector = null;
					this.OnPropertyChanged("PinsCollectionByFkConnector");
				} 
			} 			
		}
		

		private PinsCollection _PinsCollectionByFkConnector;
		#endregion

		#endregion	

		#region Pre/Post ApplyKeys Collection Filling

		/// <summary>
		/// An unknown relation name yields null. Reading the property also triggers its lazy load.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKConnectors":
					coll = this.DocumentsCollectionByFKConnectors;
					break;
				case "PinsCollectionByFkConnector":
					coll = this.PinsCollectionByFkConnector;
					break;
				default:
					coll = null;
					break;
			}

			return coll;
		}
		
		#endregion 

		#region Protected Props
				
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
				
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKConnectors", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "PinsCollectionByFkConnector", typeof(PinsCollection), new Pins()));
			return props;
		}
		#endregion

	    # region ApplyPostSave
	    
		/// <summary>
		/// Only children that are still new receive the parent key; children that were already
		/// stored keep their current foreign key value.
		/// </summary>
		void Apply(esEntityCollectionBase coll, String key, Object value)
		{
			foreach (esEntity e in coll)
			{
				if (e.es.IsAdded)
				{
					e.SetProperty(key, value);
				}
			}
		}
		/// <summary>
		/// Runs after this entity is saved, so a ConnectorGUID assigned during the save reaches the
		/// new children before the collections registered with SetPostSave are saved.
		/// </summary>
		protected override void  ApplyPostSaveKeys()
		{
			if(this._DocumentsCollectionByFKConnectors != null)
			{
				Apply(this._DocumentsCollectionByFKConnectors, "FKConnectors", this.ConnectorGUID);
			}
			if(this._PinsCollectionByFkConnector != null)
			{
				Apply(this._PinsCollectionByFkConnector, "FkConnector", this.ConnectorGUID);
			}
		}
        #endregion
        
        # region ToString Overrides
        
        public override string ToString()
        {
            // Falls back to the base text when Connector is null or empty.
            if (!String.IsNullOrEmpty(this.Connector))
            {
                return this.Connector;
            }
            return base.ToString();
        }
        #endregion
	}
}
