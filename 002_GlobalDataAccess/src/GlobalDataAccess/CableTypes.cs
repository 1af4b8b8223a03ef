using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable()]
	[DataContract()]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[KnownType(typeof(CableTypes))]
	[XmlType("CableTypes")]
	public partial class CableTypes : esCableTypes
	{
		public CableTypes()
		{
		}		

		/// <summary>
		/// Before the base deletion, records a tombstone with the deleted key and the local time in
		/// the owning collection's tombstones. This happens only when the entity belongs to a
		/// collection.
		/// </summary>
		public override void MarkAsDeleted()
		{
			AldaVio.GlobalDataAccess.CableTypesCollection coll = (AldaVio.GlobalDataAccess.CableTypesCollection)this.GetCollection();
			if (coll != null)
			{
				AldaVio.GlobalDataAccess.CableTypesTombstones entity = coll.GetTombstonesCollection().AddNew();
				entity.DeletedDate = DateTime.Now;
				entity.DeletedPK = this.CableTypeGUID;
                entity.Id = Guid.NewGuid();

			}
			base.MarkAsDeleted();
		}
		
			
   		
		#region 'DebugView' proeprty
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}
		#endregion
				
		public override esEntity CreateInstance()
		{
			return new CableTypes();
		}	
		
			
		/// <summary>
		/// Deletes by key without loading the row. AcceptChanges makes the key-only entity an
		/// unchanged row before MarkAsDeleted, and a separate tombstone is then saved.
		/// </summary>
		public static void Delete(System.Guid cableTypeGUID)
		{						
			CableTypes obj = new CableTypes();
			obj.CableTypeGUID = cableTypeGUID;	
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
			CableTypesTombstones tombstone = new CableTypesTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = cableTypeGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save();
		}
		
	
		/// <summary>
		/// Same as Delete(Guid), but passes sqlAccessType to both saves.
		/// </summary>
		public static void Delete(System.Guid cableTypeGUID, esSqlAccessType sqlAccessType)
		{						
			CableTypes obj = new CableTypes();
			obj.CableTypeGUID = cableTypeGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
			CableTypesTombstones tombstone = new CableTypesTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = cableTypeGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save(sqlAccessType);
		}		
		
		public static implicit operator CableTypesProxyStub(CableTypes entity)
		{
			return new CableTypesProxyStub(entity);
		}
		
		#region Prefetch

		public static esPrefetchMap Prefetch_CablePairsCollectionByFKCableType
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = CablePairsCollectionByFKCableType_Delegate;
				map.PropertyName = "CablePairsCollectionByFKCableType";
				map.MyColumnName = "FK_CableType";
				map.ParentColumnName = "CableTypeGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// The first level roots the join at the child query, and later levels join onto that root.
		/// Leaving data.You at the parent lets the next level join from it. NextAlias keeps each
		/// query's alias distinct.
		/// </summary>
		private static void CablePairsCollectionByFKCableType_Delegate(esPrefetchParameters data)
		{
			AldaVio.GlobalDataAccess.CableTypesQuery parent = new AldaVio.GlobalDataAccess.CableTypesQuery(data.NextAlias());
			AldaVio.GlobalDataAccess.CablePairsQuery me = data.You != null ? data.You as AldaVio.GlobalDataAccess.CablePairsQuery : new AldaVio.GlobalDataAccess.CablePairsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.CableTypeGUID == me.FKCableType);
			data.You = parent;
		}
		
		#endregion

		
		#region CablePairsCollectionByFKCableType

		[XmlIgnore()]
		public CablePairsCollection CablePairsCollectionByFKCableType
		{
			get
			{
				// Built once and cached until the property is set to null. Registered for
				// post-save so that ApplyPostSaveKeys can fill the foreign key on added rows after
				// this entity is saved.
				if(this._CablePairsCollectionByFKCableType == null)
				{
					this._CablePairsCollectionByFKCableType = new CablePairsCollection();
					this._CablePairsCollectionByFKCableType.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CablePairsCollectionByFKCableType", this._CablePairsCollectionByFKCableType);
					
					// With no key, the collection stays empty and gets no foreign-key hookup.
					if (!this.CableTypeGUID.HasValue)
					{
					}
					else
					{
						// With lazy load disabled, nothing is queried, but the foreign key is
						// still hooked up.
						if(!this.es.IsLazyLoadDisabled)
						{
							this._CablePairsCollectionByFKCableType.Query.Where(this._CablePairsCollectionByFKCableType.Query.FKCableType == this.CableTypeGUID);
							this._CablePairsCollectionByFKCableType.Query.Load();
						}
					
						// Auto-hookup Foreign Keys
						this._CablePairsCollectionByFKCableType.fks.Add("FK_CableType", this.CableTypeGUID);
					}
				}

				return this._CablePairsCollectionByFKCableType;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read builds and loads a fresh collection.
				if (value != null) throw new Exception("'value' Must be null");
				if(this._CablePairsCollectionByFKCableType != null) 
				{ 
					this.RemovePostSave("CablePairsCollectionByFKCableType"); 
					this._CablePairsCollectionByFKCableType = null;
					
				} 
			} 			
		}
		
		private CablePairsCollection _CablePairsCollectionByFKCableType;
		#endregion	

				
		#region Prefetch

		public static esPrefetchMap Prefetch_DocumentsCollectionByFKCableTypes
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = DocumentsCollectionByFKCableTypes_Delegate;
				map.PropertyName = "DocumentsCollectionByFKCableTypes";
				map.MyColumnName = "FK_CableTypes";
				map.ParentColumnName = "CableTypeGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		private static void DocumentsCollectionByFKCableTypes_Delegate(esPrefetchParameters data)
		{
			AldaVio.GlobalDataAccess.CableTypesQuery parent = new AldaVio.GlobalDataAccess.CableTypesQuery(data.NextAlias());
			AldaVio.GlobalDataAccess.DocumentsQuery me = data.You != null ? data.You as AldaVio.GlobalDataAccess.DocumentsQuery : new AldaVio.GlobalDataAccess.DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.CableTypeGUID == me.FKCableTypes);
			data.You = parent;
		}
		
		#endregion

		
		#region DocumentsCollectionByFKCableTypes

		[XmlIgnore()]
		public DocumentsCollection DocumentsCollectionByFKCableTypes
		{
			get
			{
				// Same pattern as CablePairsCollectionByFKCableType, keyed on FK_CableTypes.
				if(this._DocumentsCollectionByFKCableTypes == null)
				{
					this._DocumentsCollectionByFKCableTypes = new DocumentsCollection();
					this._DocumentsCollectionByFKCableTypes.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("DocumentsCollectionByFKCableTypes", this._DocumentsCollectionByFKCableTypes);
					
					if (!this.CableTypeGUID.HasValue)
					{
					}
					else
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._DocumentsCollectionByFKCableTypes.Query.Where(this._DocumentsCollectionByFKCableTypes.Query.FKCableTypes == this.CableTypeGUID);
							this._DocumentsCollectionByFKCableTypes.Query.Load();
						}
					
						// Auto-hookup Foreign Keys
						this._DocumentsCollectionByFKCableTypes.fks.Add("FK_CableTypes", this.CableTypeGUID);
					}
				}

				return this._DocumentsCollectionByFKCableTypes;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
				if(this._DocumentsCollectionByFKCableTypes != null) 
				{ 
					this.RemovePostSave("DocumentsCollectionByFKCableTypes"); 
					this._DocumentsCollectionByFKCableTypes = null;
					
				} 
			} 			
		}
		
		private DocumentsCollection _DocumentsCollectionByFKCableTypes;
		#endregion

		/// <summary>
		/// Names must match the PropertyName values of the prefetch maps; any other name returns
		/// null.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "CablePairsCollectionByFKCableType":
					coll = this.CablePairsCollectionByFKCableType;
					break;
				case "DocumentsCollectionByFKCableTypes":
					coll = this.DocumentsCollectionByFKCableTypes;
					break;
				default:
					break;
			}

			return coll;
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "CablePairsCollectionByFKCableType", typeof(CablePairsCollection), new CablePairs()));
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKCableTypes", typeof(DocumentsCollection), new Documents()));
			return props;
		}

        /// <summary>
        /// Only added entities receive the key, and rows already stored keep theirs. key is the
        /// property name, such as FKCableType, not the column name.
        /// </summary>
        private void Apply(esEntityCollectionBase coll, string key, object value)
        {
            foreach (esEntity entity in coll)
            {
                if (entity.es.IsAdded)
                    entity.SetProperty(key, value);
            }
        }

        protected override void ApplyPostSaveKeys()
        {
            if (this._CablePairsCollectionByFKCableType != null)
            {
                Apply(this._CablePairsCollectionByFKCableType, "FKCableType", this.CableTypeGUID);
            }
            if (this._DocumentsCollectionByFKCableTypes != null)
            {
                Apply(this._DocumentsCollectionByFKCableTypes, "FKCableTypes", this.CableTypeGUID);
            }
        }




        #region Custom Methods
        public override string ToString()
        {
            return string.Format("{0}", this.CableType);
        }

        public string QualifiedToString
        {
            get
            {
                // Example: ManufacturerID 7, CableType "RG6" and CableMultiCore true give
                // "7-RG6*". A null part formats as empty text.
                string cableType = string.Format("{0}-{1}", this.ManufacturerID, this.CableType);

                // The null check must come first, because casting a null value to bool would
                // throw.
                if (this.CableMultiCore != null && (bool) this.CableMultiCore)
                    cableType += "*";

                return cableType;
            }
        }

        #endregion
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "QualifiedToString", typeof(System.String)));

            return props;
        }
    }
}
