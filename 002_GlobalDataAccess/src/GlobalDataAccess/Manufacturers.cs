using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace AldaVio.GlobalDataAccess
{
    [Serializable]
	[DataContract]
    [KnownType(typeof(Manufacturers))]
    [XmlType("Manufacturers") ]
	[DebuggerDisplay("Data = {Debug}")]
	public partial class Manufacturers : esManufacturers
	{

		public Manufacturers()
		{
            
		}

		/// <summary>
		/// Child collections stay null until first accessed. ApplyPostSaveKeys checks these fields,
		/// so it never triggers a load.
		/// </summary>
		private DocumentsCollection _DocumentsCollectionByFKManufacturers;
		private EquipmentCollection _EquipmentCollectionByFKManufacturer;
		private KitsCollection _KitsCollectionByFKManuID;

        /// <summary>
        ///  Soft deletion implementation for this type.
        /// </summary>
        public override void MarkAsDeleted()
        {
            // GetCollection returns null for a standalone entity, so only an entity held in a
            // collection gets a tombstone here.
            ManufacturersCollection coll = (ManufacturersCollection)this.GetCollection();
            if (coll != null)
            {
                ManufacturersTombstones t = coll.GetTombstonesCollection().AddNew();
                t.DeletedDate = DateTime.Now;
                // DeletedPK records the deleted row's key, while the tombstone's own Id is a fresh
                // Guid.
                t.DeletedPK = this.ManuGUID;
                t.Id = Guid.NewGuid();
            }

            base.MarkAsDeleted();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        protected override EntitySpaces.Core.esEntityDebuggerView[] Debug
        {
            get { return base.Debug; }
        }

        public override EntitySpaces.Core.esEntity CreateInstance()
        {
            return new Manufacturers();
        }

        /// <summary>
        ///  Static delete method.
        /// </summary>
        /// <param name="manuGUID"></param>
        public static void Delete(System.Guid manuGUID)
        {
            // This is a stub entity holding only the key. AcceptChanges makes it Unchanged, so
            // MarkAsDeleted turns it into a delete by key without loading the row.
            Manufacturers entity = new Manufacturers();
            entity.ManuGUID = manuGUID;
            entity.AcceptChanges();
            // This entity has no collection, so the override adds no tombstone; the tombstone is
            // written explicitly below.
            entity.MarkAsDeleted();
            entity.Save();

            // The tombstone is saved in a separate call after the delete. If the first Save
            // throws, no tombstone is written.
            ManufacturersTombstones t = new ManufacturersTombstones();
            t.DeletedDate = DateTime.Now;
            t.DeletedPK = manuGUID;
            t.Id = Guid.NewGuid();
            t.Save();
        }

        /// <summary>
        ///  Static delete method.
        /// </summary>
        /// <param name="manuGUID"></param>
        /// <param name="sqlAccessType"></param>
        public static void Delete(System.Guid manuGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
        {
            // Same as Delete(Guid), with both saves using the given access type.
            Manufacturers entity = new Manufacturers();
            entity.ManuGUID = manuGUID;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);

            ManufacturersTombstones t = new ManufacturersTombstones();
            t.DeletedDate = DateTime.Now;
            t.DeletedPK = manuGUID;
            t.Id = Guid.NewGuid();
            t.Save(sqlAccessType);
        }

        /// <summary>
        /// Every conversion wraps the entity in a new stub.
        /// </summary>
        public static implicit operator ManufacturersProxyStub(Manufacturers entity)
        {
            return new ManufacturersProxyStub(entity);
        }

		#region Prefetch

		static public esPrefetchMap Prefetch_DocumentsCollectionByFKManufacturers
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = DocumentsCollectionByFKManufacturers_Delegate;
				map.PropertyName = "DocumentsCollectionByFKManufacturers";
				map.MyColumnName = "FK_Manufacturers";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;

				return map;
			}
		}
		/// <summary>
		/// Builds one prefetch level. The child query comes from the previous level or is created,
		/// the first child becomes the root, and the parent is joined on ManuGUID. Setting data.You
		/// to the parent lets the next level join onto it.
		/// </summary>
		static private void DocumentsCollectionByFKManufacturers_Delegate(esPrefetchParameters data)
		{
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());
			DocumentsQuery child = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{
				 data.Root = child;
			}

            data.Root.InnerJoin(parent).On(parent.ManuGUID == child.FKManufacturers);

			data.You = parent;
		}
		#endregion
		
		[System.Xml.Serialization.XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKManufacturers
		{
			get
			{
				// The collection is created once per entity. Its connection name is copied so the
				// children use the same connection, and SetPostSave registers the collection with
				// this entity.
				if(_DocumentsCollectionByFKManufacturers == null)
				{
					_DocumentsCollectionByFKManufacturers = new DocumentsCollection();
                    _DocumentsCollectionByFKManufacturers.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("DocumentsCollectionByFKManufacturers", _DocumentsCollectionByFKManufacturers);
					// Without a key there is nothing to filter on, so a new manufacturer gets an
					// empty collection. With lazy load disabled, nothing is loaded, but the parent
					// key is still recorded.
					if (this.ManuGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{	
							_DocumentsCollectionByFKManufacturers.Query.Where(_DocumentsCollectionByFKManufacturers.Query.FKManufacturers == this.ManuGUID);
							_DocumentsCollectionByFKManufacturers.Query.Load();
						}
						
                        // fks holds the parent key for rows added to this collection.
                        _DocumentsCollectionByFKManufacturers.fks.Add("FK_Manufacturers", this.ManuGUID);
                    }
				}
				return _DocumentsCollectionByFKManufacturers;
			}
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save entry,
				// so the next read creates and loads it again.
				if(value != null) throw new Exception("'value' Must be null");
				if(_DocumentsCollectionByFKManufacturers != null)
				{
					this.RemovePostSave("DocumentsCollectionByFKManufacturers");
					_DocumentsCollectionByFKManufacturers = null;
				}
			}
		}
		#region Prefetch
		static public esPrefetchMap Prefetch_EquipmentCollectionByFKManufacturer
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = EquipmentCollectionByFKManufacturer_Delegate;
				map.PropertyName = "EquipmentCollectionByFKManufacturer";
				map.MyColumnName = "FK_Manufacturer";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;

				return map;
			}
		}
		static private void EquipmentCollectionByFKManufacturer_Delegate(esPrefetchParameters data)
		{
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());
			EquipmentQuery child = data.You != null ? data.You as EquipmentQuery : new EquipmentQuery(data.NextAlias());

			if (data.Root == null)
			{
				 data.Root = child;
			}

            data.Root.InnerJoin(parent).On(parent.ManuGUID == child.FKManufacturer);

			data.You = parent;
		}
		#endregion
		
		[System.Xml.Serialization.XmlIgnore]
		public EquipmentCollection EquipmentCollectionByFKManufacturer
		{
			get
			{
				if(_EquipmentCollectionByFKManufacturer == null)
				{
					_EquipmentCollectionByFKManufacturer = new EquipmentCollection();
                    _EquipmentCollectionByFKManufacturer.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("EquipmentCollectionByFKManufacturer", _EquipmentCollectionByFKManufacturer);
					if (this.ManuGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{	
							_EquipmentCollectionByFKManufacturer.Query.Where(_EquipmentCollectionByFKManufacturer.Query.FKManufacturer == this.ManuGUID);
							_EquipmentCollectionByFKManufacturer.Query.Load();
						}
						
                        _EquipmentCollectionByFKManufacturer.fks.Add("FK_Manufacturer", this.ManuGUID);
                    }
				}
				return _EquipmentCollectionByFKManufacturer;
			}
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				if(_EquipmentCollectionByFKManufacturer != null)
				{
					this.RemovePostSave("EquipmentCollectionByFKManufacturer");
					_EquipmentCollectionByFKManufacturer = null;
				}
			}
		}
		#region Prefetch
		static public esPrefetchMap Prefetch_KitsCollectionByFKManuID
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = KitsCollectionByFKManuID_Delegate;
				map.PropertyName = "KitsCollectionByFKManuID";
				map.MyColumnName = "FKManuID";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;

				return map;
			}
		}
		static private void KitsCollectionByFKManuID_Delegate(esPrefetchParameters data)
		{
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());
			KitsQuery child = data.You != null ? data.You as KitsQuery : new KitsQuery(data.NextAlias());

			if (data.Root == null)
			{
				 data.Root = child;
			}

            data.Root.InnerJoin(parent).On(parent.ManuGUID == child.FKManuID);

			data.You = parent;
		}
		#endregion
		
		[System.Xml.Serialization.XmlIgnore]
		public KitsCollection KitsCollectionByFKManuID
		{
			get
			{
				if(_KitsCollectionByFKManuID == null)
				{
					_KitsCollectionByFKManuID = new KitsCollection();
                    _KitsCollectionByFKManuID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsCollectionByFKManuID", _KitsCollectionByFKManuID);
					if (this.ManuGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{	
							_KitsCollectionByFKManuID.Query.Where(_KitsCollectionByFKManuID.Query.FKManuID == this.ManuGUID);
							_KitsCollectionByFKManuID.Query.Load();
						}
						
                        _KitsCollectionByFKManuID.fks.Add("FKManuID", this.ManuGUID);
                    }
				}
				return _KitsCollectionByFKManuID;
			}
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				if(_KitsCollectionByFKManuID != null)
				{
					this.RemovePostSave("KitsCollectionByFKManuID");
					_KitsCollectionByFKManuID = null;
				}
			}
		}
		#region esPropertyDescriptors
		/// <summary>
		/// An unknown name leaves coll null.
		/// </summary>
		protected override EntitySpaces.Core.esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			EntitySpaces.Core.esEntityCollectionBase coll = null;

			switch (name)
			{
                case "DocumentsCollectionByFKManufacturers":
                    coll = this.DocumentsCollectionByFKManufacturers;
                    break;
                case "EquipmentCollectionByFKManufacturer":
                    coll = this.EquipmentCollectionByFKManufacturer;
                    break;
                case "KitsCollectionByFKManuID":
                    coll = this.KitsCollectionByFKManuID;
                    break;
			}

			return coll;
		}
		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<EntitySpaces.Core.esPropertyDescriptor> props = new List<EntitySpaces.Core.esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKManufacturers", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "EquipmentCollectionByFKManufacturer", typeof(EquipmentCollection), new Equipment()));
			props.Add(new esPropertyDescriptor(this, "KitsCollectionByFKManuID", typeof(KitsCollection), new Kits()));
			return props;
		} 
		#endregion

		
		#region ApplyPostSaveKeys	
		
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			foreach(esEntity e in coll)
			{
                // Only newly added children get the key, and existing rows keep their foreign key.
                if (e.es.IsAdded)
                {
                    e.SetProperty(key, value);
                }
			}
		}
		
		/// <summary>
		/// Copies ManuGUID into the foreign key of added children. It reads the fields, not the
		/// properties, so collections never accessed are not created or loaded here.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
			if(this._DocumentsCollectionByFKManufacturers != null)
			{
				Apply(this._DocumentsCollectionByFKManufacturers, "FKManufacturers", this.ManuGUID);
			}
			
			if(this._EquipmentCollectionByFKManufacturer != null)
			{
				Apply(this._EquipmentCollectionByFKManufacturer, "FKManufacturer", this.ManuGUID);
			}
			
			if(this._KitsCollectionByFKManuID != null)
			{
				Apply(this._KitsCollectionByFKManuID, "FKManuID", this.ManuGUID);
			}
			
		}

		#endregion

        public override String ToString() {
            // Returns null when ManufacturerName is unset.
            return ManufacturerName;
        }
	}
}
