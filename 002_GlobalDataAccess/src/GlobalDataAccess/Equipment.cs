using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{	
	/// <summary>
	/// Encapsulates the 'Equipment' object
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[System.Runtime.Serialization.DataContract]
	[System.Runtime.Serialization.KnownType(typeof(Equipment))]
	[System.Xml.Serialization.XmlType("Equipment")]
	public class Equipment : esEquipment
	{
		#region Constructors

		public Equipment()
		{
		}

		#endregion

		/// <summary>
		/// Queues a tombstone before the base delete so the owning EquipmentCollection records
		/// which GUID was removed and when; Sync reads these rows to delete the same record on the
		/// other side. The hard cast assumes any owning collection is an EquipmentCollection. An
		/// entity with no owning collection gets no tombstone here.
		/// </summary>
		public override void MarkAsDeleted()
		{
			EquipmentCollection emCollection = (EquipmentCollection)base.GetCollection(); 
			if(emCollection != null)
			{
				EquipmentTombstones em = emCollection.GetTombstonesCollection().AddNew();
				em.DeletedDate = DateTime.Now;
				em.DeletedPK = this.EquipmentGUID;
				em.Id = Guid.NewGuid();
			}
			
			base.MarkAsDeleted();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		override protected esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		#region CreateInstance

		/// <summary>
		/// Lets the framework create this subclass rather than the generated base type.
		/// </summary>
		override public esEntity CreateInstance()
		{
			return new Equipment();
		}
		#endregion

		#region Delete Functions

		/// <param name="equipmentGUID">PK: PK_Equipment</param>
		public static void Delete(System.Guid equipmentGUID)
		{
			Equipment obj = new Equipment();
			obj.EquipmentGUID = equipmentGUID;
			// AcceptChanges turns the freshly built entity into an unchanged row, so MarkAsDeleted
			// yields a delete keyed by EquipmentGUID instead of discarding an unsaved insert. Only
			// the key is set; no other column is loaded.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
			// The tombstone is saved explicitly after the row delete so sync partners learn of it.
			// If the delete save throws, no tombstone is written.
			EquipmentTombstones tombstone = new EquipmentTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = equipmentGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save();
		}

		/// <param name="equipmentGUID">PK: PK_Equipment</param>
		/// <param name="sqlAccessType">Type of SQL operation that should get executed (DynamicSQL or StoredProcedure)</param>
		public static void Delete(System.Guid equipmentGUID, esSqlAccessType sqlAccessType)
		{
			Equipment obj = new Equipment();
			obj.EquipmentGUID = equipmentGUID;
			// Same sequence as the single-argument overload; sqlAccessType applies to both the row
			// delete and the tombstone insert.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
			EquipmentTombstones tombstone = new EquipmentTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = equipmentGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save(sqlAccessType);
		}

		#endregion

		#region Response<T> Proxy Conversion

		/// <summary>
		/// Wraps the entity in a new proxy stub on every conversion.
		/// </summary>
		public static implicit operator EquipmentProxyStub(Equipment entity)
		{
			return new EquipmentProxyStub(entity);
		}

		#endregion

		#region Collection Properties and Prefetch Logic
		#region DocumentsCollectionByFKEquipment

		/// <summary>
		/// Holds the prefetch routine for the named collection as a static property on the class. 
		/// </summary>
		public static esPrefetchMap Prefetch_DocumentsCollectionByFKEquipment
		{
			get
			{
				// Tells the prefetch engine to load Documents for many Equipment rows at once,
				// matching FK_Equipment against EquipmentGUID.
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(DocumentsCollectionByFKEquipment_Delegate);
				map.PropertyName = "DocumentsCollectionByFKEquipment";
				map.MyColumnName = "FK_Equipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Prefetch Delegate for the named collection. This method must match the signature of esPrefetchDelegate.
		/// </summary>
		static private void DocumentsCollectionByFKEquipment_Delegate(esPrefetchParameters data)
		{
			// Each call joins one level up the prefetch path. The first call makes the child query
			// the root, and the parent query is left in data.You so the next level joins to it.
			// NextAlias keeps aliases distinct across levels.
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if(data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquipment);

			data.You = parent;
		}
		
		private DocumentsCollection _DocumentsCollectionByFKEquipment;
		
		/// <summary>
		/// Zero or more Documents objects, through the 'FK_Equipment' relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKEquipment
		{
			// Built at most once per entity and registered for post-save, so Documents added to it
			// are saved after this Equipment. A new entity with a null EquipmentGUID gets an
			// empty, unfiltered collection. With lazy loading disabled the collection stays empty
			// but still records the FK_Equipment link.
			get
			{
				// return the already lazy loaded collection
				if(null != _DocumentsCollectionByFKEquipment) return _DocumentsCollectionByFKEquipment;
				
				_DocumentsCollectionByFKEquipment = new DocumentsCollection();
				_DocumentsCollectionByFKEquipment.es.Connection.Name = this.es.Connection.Name;
				SetPostSave("DocumentsCollectionByFKEquipment", _DocumentsCollectionByFKEquipment);
				
				// if we're not a new() object then we'll load our Collection with Data...
				if (this.EquipmentGUID.HasValue)
				{					
					// ... if we're not in lazyLoadDisabled mode
					if (!this.es.IsLazyLoadDisabled)
					{						
						_DocumentsCollectionByFKEquipment.Query.Where(_DocumentsCollectionByFKEquipment.Query.FKEquipment == this.EquipmentGUID);
						_DocumentsCollectionByFKEquipment.Query.Load();
					}

					// it's possible our Associations were Set before we were loaded, we'd like to
					// check in those extra added items to see if they match our qualifications and
					// append them to our loaded collection...
					_DocumentsCollectionByFKEquipment.fks.Add("FK_Equipment", this.EquipmentGUID);
				}

				return _DocumentsCollectionByFKEquipment;
			}
			
			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// post-save entry, so the next read queries again.
				if (value != null)
				{
					throw new Exception("'value' Must be null");
				}

				if (_DocumentsCollectionByFKEquipment != null)
				{
					RemovePostSave("DocumentsCollectionByFKEquipment");
					_DocumentsCollectionByFKEquipment = null;
				}
			}

		}

		#endregion
		
		#region EquipmentRatingsCollectionByFKEquipment

		/// <summary>
		/// Holds the prefetch routine for the named collection as a static property on the class. 
		/// </summary>
		public static esPrefetchMap Prefetch_EquipmentRatingsCollectionByFKEquipment
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(EquipmentRatingsCollectionByFKEquipment_Delegate);
				map.PropertyName = "EquipmentRatingsCollectionByFKEquipment";
				map.MyColumnName = "FK_Equipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Prefetch Delegate for the named collection. This method must match the signature of esPrefetchDelegate.
		/// </summary>
		static private void EquipmentRatingsCollectionByFKEquipment_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			EquipmentRatingsQuery me = data.You != null ? data.You as EquipmentRatingsQuery : new EquipmentRatingsQuery(data.NextAlias());

			if(data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquipment);

			data.You = parent;
		}
		
		private EquipmentRatingsCollection _EquipmentRatingsCollectionByFKEquipment;
		
		/// <summary>
		/// Zero or more EquipmentRatings objects, through the 'FK_Equipment' relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public EquipmentRatingsCollection EquipmentRatingsCollectionByFKEquipment
		{
			// Same lazy-load pattern as DocumentsCollectionByFKEquipment, filtered on
			// FK_Equipment.
			get
			{
				// return the already lazy loaded collection
				if(null != _EquipmentRatingsCollectionByFKEquipment) return _EquipmentRatingsCollectionByFKEquipment;
				
				_EquipmentRatingsCollectionByFKEquipment = new EquipmentRatingsCollection();
				_EquipmentRatingsCollectionByFKEquipment.es.Connection.Name = this.es.Connection.Name;
				SetPostSave("EquipmentRatingsCollectionByFKEquipment", _EquipmentRatingsCollectionByFKEquipment);
				
				// if we're not a new() object then we'll load our Collection with Data...
				if (this.EquipmentGUID.HasValue)
				{					
					// ... if we're not in lazyLoadDisabled mode
					if (!this.es.IsLazyLoadDisabled)
					{						
						_EquipmentRatingsCollectionByFKEquipment.Query.Where(_EquipmentRatingsCollectionByFKEquipment.Query.FKEquipment == this.EquipmentGUID);
						_EquipmentRatingsCollectionByFKEquipment.Query.Load();
					}

					// it's possible our Associations were Set before we were loaded, we'd like to
					// check in those extra added items to see if they match our qualifications and
					// append them to our loaded collection...
					_EquipmentRatingsCollectionByFKEquipment.fks.Add("FK_Equipment", this.EquipmentGUID);
				}

				return _EquipmentRatingsCollectionByFKEquipment;
			}
			
			set
			{
				if (value != null)
				{
					throw new Exception("'value' Must be null");
				}

				if (_EquipmentRatingsCollectionByFKEquipment != null)
				{
					RemovePostSave("EquipmentRatingsCollectionByFKEquipment");
					_EquipmentRatingsCollectionByFKEquipment = null;
				}
			}

		}

		#endregion
		
		#region InputsCollectionByFKEquip

		/// <summary>
		/// Holds the prefetch routine for the named collection as a static property on the class. 
		/// </summary>
		public static esPrefetchMap Prefetch_InputsCollectionByFKEquip
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(InputsCollectionByFKEquip_Delegate);
				map.PropertyName = "InputsCollectionByFKEquip";
				map.MyColumnName = "FK_Equip";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Prefetch Delegate for the named collection. This method must match the signature of esPrefetchDelegate.
		/// </summary>
		static private void InputsCollectionByFKEquip_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			InputsQuery me = data.You != null ? data.You as InputsQuery : new InputsQuery(data.NextAlias());

			if(data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquip);

			data.You = parent;
		}
		
		private InputsCollection _InputsCollectionByFKEquip;
		
		/// <summary>
		/// Zero or more Inputs objects, through the 'FK_Equip' relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public InputsCollection InputsCollectionByFKEquip
		{
			// Same lazy-load pattern, filtered on FK_Equip.
			get
			{
				// return the already lazy loaded collection
				if(null != _InputsCollectionByFKEquip) return _InputsCollectionByFKEquip;
				
				_InputsCollectionByFKEquip = new InputsCollection();
				_InputsCollectionByFKEquip.es.Connection.Name = this.es.Connection.Name;
				SetPostSave("InputsCollectionByFKEquip", _InputsCollectionByFKEquip);
				
				// if we're not a new() object then we'll load our Collection with Data...
				if (this.EquipmentGUID.HasValue)
				{					
					// ... if we're not in lazyLoadDisabled mode
					if (!this.es.IsLazyLoadDisabled)
					{						
						_InputsCollectionByFKEquip.Query.Where(_InputsCollectionByFKEquip.Query.FKEquip == this.EquipmentGUID);
						_InputsCollectionByFKEquip.Query.Load();
					}

					// it's possible our Associations were Set before we were loaded, we'd like to
					// check in those extra added items to see if they match our qualifications and
					// append them to our loaded collection...
					_InputsCollectionByFKEquip.fks.Add("FK_Equip", this.EquipmentGUID);
				}

				return _InputsCollectionByFKEquip;
			}
			
			set
			{
				if (value != null)
				{
					throw new Exception("'value' Must be null");
				}

				if (_InputsCollectionByFKEquip != null)
				{
					RemovePostSave("InputsCollectionByFKEquip");
					_InputsCollectionByFKEquip = null;
				}
			}

		}

		#endregion
		
		private KitsCollection _UpToKitsCollection;
		private KitsItemsCollection _KitsItemsCollection;

		
		#region UpToKitsCollection - Zero To Many
		/// <summary>
		/// Zero or More Kits objects, through the KitsItems join table.
		/// </summary>
			
		[System.Xml.Serialization.XmlIgnore]
		public KitsCollection UpToKitsCollection
		{
			get
			{
				// Unlike the one-to-many getters, this loads only when lazy loading is enabled and
				// the entity has a key, and it records no FK link. Kits are reached through
				// KitsItems rows whose PkEquipGUID equals this EquipmentGUID.
				if(null == _UpToKitsCollection)
				{
					_UpToKitsCollection = new KitsCollection();
					_UpToKitsCollection.es.Connection.Name = this.es.Connection.Name;
					SetPostSave("UpToKitsCollection", _UpToKitsCollection);
					
					
					if (!es.IsLazyLoadDisabled)
					{
						if(this.EquipmentGUID.HasValue)
						{

							KitsQuery m = new KitsQuery("m");
							KitsItemsQuery j = new KitsItemsQuery("j");
							m.Select(m);
							m.InnerJoin(j).On(m.KitsGUID == j.PkKitGUID);
							m.Where(j.PkEquipGUID == this.EquipmentGUID);

							_UpToKitsCollection.Load(m);							
						}
					}
				}

				return _UpToKitsCollection;
			}
			
			set
			{
                if (value != null)
                {
                    throw new Exception("'value' Must be null");
                }

                if (_UpToKitsCollection != null)
                {
                    RemovePostSave("UpToKitsCollection");
                    _UpToKitsCollection = null;
                }
            } 
		}

		/// <summary>
		/// Adds a KitsItems join row pairing this equipment with the kit; it is saved after this
		/// entity through the post-save list. For a new entity EquipmentGUID may still be null
		/// here; ApplyPostSaveKeys copies the key into added join rows.
		/// </summary>
		public void AssociateKitsCollection(Kits entity)
		{
			if (this._KitsItemsCollection == null)
			{
				_KitsItemsCollection = new KitsItemsCollection();
				_KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", _KitsItemsCollection);
			}

			KitsItems obj = _KitsItemsCollection.AddNew();
			obj.PkEquipGUID = this.EquipmentGUID;
			obj.PkKitGUID = entity.KitsGUID;
		}

		/// <summary>
		/// 'Disassociates' an entity from this pseudo collection by marking the join/relationship entity for Deletion.
		/// The actual delete will not occur until you call .Save() or .AcceptChanges() on this entity.
		/// If you call .RejectChanges() before calling Save/AcceptChanges() the relationship will remain.
		/// </summary>
		public void DissociateKitsCollection(Kits entity)
		{
			if (this._KitsItemsCollection == null)
			{
				_KitsItemsCollection = new KitsItemsCollection();
				_KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", _KitsItemsCollection);
			}

			KitsItems obj = _KitsItemsCollection.AddNew();
			obj.PkEquipGUID = this.EquipmentGUID;
			obj.PkKitGUID = entity.KitsGUID;
			// AcceptChanges followed by MarkAsDeleted makes this new join row look like an
			// existing KitsItems row. The save therefore deletes the (equipment, kit) pair rather
			// than inserting it.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}

		#endregion

		#region KitsItemsCollectionByPkEquipGUID

		/// <summary>
		/// Holds the prefetch routine for the named collection as a static property on the class. 
		/// </summary>
		public static esPrefetchMap Prefetch_KitsItemsCollectionByPkEquipGUID
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(KitsItemsCollectionByPkEquipGUID_Delegate);
				map.PropertyName = "KitsItemsCollectionByPkEquipGUID";
				map.MyColumnName = "PkEquipGUID";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Prefetch Delegate for the named collection. This method must match the signature of esPrefetchDelegate.
		/// </summary>
		static private void KitsItemsCollectionByPkEquipGUID_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			KitsItemsQuery me = data.You != null ? data.You as KitsItemsQuery : new KitsItemsQuery(data.NextAlias());

			if(data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.PkEquipGUID);

			data.You = parent;
		}
		
		private KitsItemsCollection _KitsItemsCollectionByPkEquipGUID;
		
		/// <summary>
		/// Zero or more KitsItems objects, through the 'PkEquipGUID' relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public KitsItemsCollection KitsItemsCollectionByPkEquipGUID
		{
			// Same lazy-load pattern, filtered on PkEquipGUID. Rows added here are separate from
			// those created by AssociateKitsCollection.
			get
			{
				// return the already lazy loaded collection
				if(null != _KitsItemsCollectionByPkEquipGUID) return _KitsItemsCollectionByPkEquipGUID;
				
				_KitsItemsCollectionByPkEquipGUID = new KitsItemsCollection();
				_KitsItemsCollectionByPkEquipGUID.es.Connection.Name = this.es.Connection.Name;
				SetPostSave("KitsItemsCollectionByPkEquipGUID", _KitsItemsCollectionByPkEquipGUID);
				
				// if we're not a new() object then we'll load our Collection with Data...
				if (this.EquipmentGUID.HasValue)
				{					
					// ... if we're not in lazyLoadDisabled mode
					if (!this.es.IsLazyLoadDisabled)
					{						
						_KitsItemsCollectionByPkEquipGUID.Query.Where(_KitsItemsCollectionByPkEquipGUID.Query.PkEquipGUID == this.EquipmentGUID);
						_KitsItemsCollectionByPkEquipGUID.Query.Load();
					}

					// it's possible our Associations were Set before we were loaded, we'd like to
					// check in those extra added items to see if they match our qualifications and
					// append them to our loaded collection...
					_KitsItemsCollectionByPkEquipGUID.fks.Add("PkEquipGUID", this.EquipmentGUID);
				}

				return _KitsItemsCollectionByPkEquipGUID;
			}
			
			set
			{
				if (value != null)
				{
					throw new Exception("'value' Must be null");
				}

				if (_KitsItemsCollectionByPkEquipGUID != null)
				{
					RemovePostSave("KitsItemsCollectionByPkEquipGUID");
					_KitsItemsCollectionByPkEquipGUID = null;
				}
			}

		}

		#endregion
		
		#region OutputsCollectionByFkEquipment

		/// <summary>
		/// Holds the prefetch routine for the named collection as a static property on the class. 
		/// </summary>
		public static esPrefetchMap Prefetch_OutputsCollectionByFkEquipment
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(OutputsCollectionByFkEquipment_Delegate);
				map.PropertyName = "OutputsCollectionByFkEquipment";
				map.MyColumnName = "FkEquipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Prefetch Delegate for the named collection. This method must match the signature of esPrefetchDelegate.
		/// </summary>
		static private void OutputsCollectionByFkEquipment_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			OutputsQuery me = data.You != null ? data.You as OutputsQuery : new OutputsQuery(data.NextAlias());

			if(data.Root == null)
			{
				data.Root = me;
			}
			
			data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FkEquipment);

			data.You = parent;
		}
		
		private OutputsCollection _OutputsCollectionByFkEquipment;
		
		/// <summary>
		/// Zero or more Outputs objects, through the 'FkEquipment' relationship
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public OutputsCollection OutputsCollectionByFkEquipment
		{
			// Same lazy-load pattern, filtered on FkEquipment.
			get
			{
				// return the already lazy loaded collection
				if(null != _OutputsCollectionByFkEquipment) return _OutputsCollectionByFkEquipment;
				
				_OutputsCollectionByFkEquipment = new OutputsCollection();
				_OutputsCollectionByFkEquipment.es.Connection.Name = this.es.Connection.Name;
				SetPostSave("OutputsCollectionByFkEquipment", _OutputsCollectionByFkEquipment);
				
				// if we're not a new() object then we'll load our Collection with Data...
				if (this.EquipmentGUID.HasValue)
				{					
					// ... if we're not in lazyLoadDisabled mode
					if (!this.es.IsLazyLoadDisabled)
					{						
						_OutputsCollectionByFkEquipment.Query.Where(_OutputsCollectionByFkEquipment.Query.FkEquipment == this.EquipmentGUID);
						_OutputsCollectionByFkEquipment.Query.Load();
					}

					// it's possible our Associations were Set before we were loaded, we'd like to
					// check in those extra added items to see if they match our qualifications and
					// append them to our loaded collection...
					_OutputsCollectionByFkEquipment.fks.Add("FkEquipment", this.EquipmentGUID);
				}

				return _OutputsCollectionByFkEquipment;
			}
			
			set
			{
				if (value != null)
				{
					throw new Exception("'value' Must be null");
				}

				if (_OutputsCollectionByFkEquipment != null)
				{
					RemovePostSave("OutputsCollectionByFkEquipment");
					_OutputsCollectionByFkEquipment = null;
				}
			}

		}

		#endregion

        /// <summary>
		/// Many to One - the Manufacturers object referenced by FKManufacturer, lazy loaded.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Manufacturers UpToManufacturersByFKManufacturer
		{
			get
			{
				// Returns null whenever lazy loading is disabled, even if a manufacturer was
				// assigned through the setter.
				if(es.IsLazyLoadDisabled) return null;

				// Queries at most once. With a null FKManufacturer nothing is queried and null is
				// returned. A key with no matching row still caches a non-null, empty
				// Manufacturers.
				if(_UpToManufacturersByFKManufacturer == null && FKManufacturer != null)				
				{
					_UpToManufacturersByFKManufacturer = new Manufacturers();
					_UpToManufacturersByFKManufacturer.es.Connection.Name = this.es.Connection.Name;					
					//This will add the object to the pre-save call so that the underlying call can save the object in question
					this.SetPreSave("UpToManufacturersByFKManufacturer", _UpToManufacturersByFKManufacturer);				
					_UpToManufacturersByFKManufacturer.Query.Where(_UpToManufacturersByFKManufacturer.Query.ManuGUID == this.FKManufacturer);
					_UpToManufacturersByFKManufacturer.Query.Load();
				}
				return _UpToManufacturersByFKManufacturer;
			}			
			set
			{
				// The earlier pre-save registration is dropped first so a replaced manufacturer is
				// not saved with this entity.
				this.RemovePreSave("UpToManufacturersByFKManufacturer");
				// Assigning null also clears FKManufacturer. A non-null value copies its ManuGUID
				// and is saved before this entity.
				if(value == null)
				{
					this.FKManufacturer = null;
					this._UpToManufacturersByFKManufacturer = null;
				}
				else
				{
					this.FKManufacturer = value.ManuGUID;
					this._UpToManufacturersByFKManufacturer = value;
					this.SetPreSave("UpToManufacturersByFKManufacturer", this._UpToManufacturersByFKManufacturer);
				}
			}
		}

		#endregion
		
		#region esPrefetchMap Helpers
		/// <summary>
		/// Names here must match the PropertyName strings of the Prefetch_ maps; an unknown name
		/// returns null. UpToKitsCollection has no prefetch map and is not listed.
		/// </summary>
		override protected esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKEquipment":
					coll = this.DocumentsCollectionByFKEquipment;
					break;
				case "EquipmentRatingsCollectionByFKEquipment":
					coll = this.EquipmentRatingsCollectionByFKEquipment;
					break;
				case "InputsCollectionByFKEquip":
					coll = this.InputsCollectionByFKEquip;
					break;
				case "KitsItemsCollectionByPkEquipGUID":
					coll = this.KitsItemsCollectionByPkEquipGUID;
					break;
				case "OutputsCollectionByFkEquipment":
					coll = this.OutputsCollectionByFkEquipment;
					break;
			}

			return coll;
		}
		
		
		/// <summary>
		/// Used internally for retrieving AutoJoinTable records by the DynamicQuery engine.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKEquipment", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "EquipmentRatingsCollectionByFKEquipment", typeof(EquipmentRatingsCollection), new EquipmentRatings()));
			props.Add(new esPropertyDescriptor(this, "InputsCollectionByFKEquip", typeof(InputsCollection), new Inputs()));
			props.Add(new esPropertyDescriptor(this, "KitsItemsCollectionByPkEquipGUID", typeof(KitsItemsCollection), new KitsItems()));
			props.Add(new esPropertyDescriptor(this, "OutputsCollectionByFkEquipment", typeof(OutputsCollection), new Outputs()));			
			return props;
		}


		/// <summary>
		/// Used internally for copying the parent's key into this entity before a Save operation.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{						
			// Deleted rows are skipped so a delete does not rewrite the foreign key. Copying here
			// picks up a ManuGUID that exists only after the manufacturer's own pre-save has run.
			if(!this.es.IsDeleted && this._UpToManufacturersByFKManufacturer != null)
			{				
				this.FKManufacturer = this._UpToManufacturersByFKManufacturer.ManuGUID;				
			}
		}

		/// <summary>
		/// Used internally for setting a key on the added entities of a collection during a Save operation.
		/// </summary>
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			// Only added children receive the key; rows already stored keep their foreign key.
			foreach (esEntity obj in coll)
			{
				if (obj.es.IsAdded)
					obj.SetProperty(key, value);
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoJoinTable keys during a Save operation.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			// Each child collection that was created gets this entity's EquipmentGUID; collections
			// never read are null and skipped. _KitsItemsCollection holds the rows from
			// AssociateKitsCollection and DissociateKitsCollection.
			if(this._DocumentsCollectionByFKEquipment != null)
			{
				Apply(this._DocumentsCollectionByFKEquipment, "FKEquipment", this.EquipmentGUID);
			}
			if(this._EquipmentRatingsCollectionByFKEquipment != null)
			{
				Apply(this._EquipmentRatingsCollectionByFKEquipment, "FKEquipment", this.EquipmentGUID);
			}
			if(this._InputsCollectionByFKEquip != null)
			{
				Apply(this._InputsCollectionByFKEquip, "FKEquip", this.EquipmentGUID);
			}
			if(this._KitsItemsCollection != null)
			{
				Apply(this._KitsItemsCollection, "PkEquipGUID", this.EquipmentGUID);
			}
			if(this._KitsItemsCollectionByPkEquipGUID != null)
			{
				Apply(this._KitsItemsCollectionByPkEquipGUID, "PkEquipGUID", this.EquipmentGUID);
			}
			if(this._OutputsCollectionByFkEquipment != null)
			{
				Apply(this._OutputsCollectionByFkEquipment, "FkEquipment", this.EquipmentGUID);
			}
		}

		#endregion

		private string tagString;
		private bool isInCommunity;
		public string TagString
		{
			get
			{
				return tagString;
			}
			set
			{
				tagString = value;
			}
		}
		public bool IsInCommunity 
		{
			get
			{
				return isInCommunity;
			}
			set
			{
				isInCommunity = value;
			}
		}
		public string ManufacturerDisplayName
		{
			get
			{
				// Falls back to the ManufacturerID text when no manufacturer name is found, and
				// then to null. Reading this can trigger a manufacturer query.
				var manufacturerName = this.UpToManufacturersByFKManufacturer?.ManufacturerName;
				if (!string.IsNullOrEmpty(manufacturerName))
				{
					return manufacturerName;
				}
				if (!string.IsNullOrEmpty(this.ManufacturerID))
				{
					return this.ManufacturerID;
				}
				return null;
			}
		}
		public string FullName
		{
			// A null display name formats as empty. With no manufacturer and EquipmentName "Pump"
			// this gives " - Pump".
			get { return $"{this.ManufacturerDisplayName} - {this.EquipmentName}"; }
		}

		/// <summary>
		/// Exposes these non-column properties to data binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			var props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, nameof(this.IsInCommunity), typeof(bool)));
			props.Add(new esPropertyDescriptor(this, nameof(this.TagString), typeof(System.String)));
			props.Add(new esPropertyDescriptor(this, nameof(this.ManufacturerDisplayName), typeof(System.String)));
			props.Add(new esPropertyDescriptor(this, nameof(this.FullName), typeof(System.String)));
			return props;
		}

		public override string ToString()
		{
			return string.Format("{0}", this.EquipmentName);
		}

		/// <summary>
		/// Equality is by EquipmentGUID only. Two entities with the same GUID are equal whatever
		/// their other columns, and two entities that both lack a GUID are also equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			// If parameter is null, return false.
			Equipment other = obj as Equipment;
			if ((object)other == null) 
			{
				return false;
			}
            // Return true if the fields match:
            var compare1 = this.EquipmentGUID;
            var compare2 = other.EquipmentGUID;
            return compare1.HasValue == compare2.HasValue && (!compare1.HasValue || compare1.Value == compare2.Value);
		}

		/// <summary>
		/// A null GUID hashes to 0, which is consistent with Equals treating all GUID-less entities
		/// as equal.
		/// </summary>
		public override int GetHashCode()
		{
			return this.EquipmentGUID.GetHashCode();
		}
	}
}
