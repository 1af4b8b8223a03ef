using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	public partial class Kits : esKits
	{
		[System.Xml.Serialization.XmlIgnore]
        public EquipmentCollection UpToEquipmentCollection
		{
			get
			{
                if (this._UpToEquipmentCollection == null)
                {
                    this._UpToEquipmentCollection = new EquipmentCollection();
                    this._UpToEquipmentCollection.es.Connection.Name = this.es.Connection.Name;            
                    this.SetPostSave("UpToEquipmentCollection", this._UpToEquipmentCollection);

                    if (!this.es.IsLazyLoadDisabled)
                    {
                        // A kit without a GUID has no stored links yet, so the cached collection
                        // stays empty.
                        if(this.KitsGUID.HasValue)
                        {
                            EquipmentQuery m = new EquipmentQuery("m");
                            KitsItemsQuery j = new KitsItemsQuery("j");
                            m.Select(m);
					        // Many-to-many lookup: equipment is reached through KitsItems rows
					        // whose PkKitGUID is this kit.
					        m.InnerJoin(j).On(m.EquipmentGUID == j.PkEquipGUID);
							m.Where(j.PkKitGUID == this.KitsGUID);
                            
                            this._UpToEquipmentCollection.Load(m);
                        }
                    }
                }

                return this._UpToEquipmentCollection;
			}
		
			set 
            {
                // Assigning null only drops the cached collection, so the next get reloads it. No
                // other value is accepted.
                if (value != null) throw new Exception("'value' Must be null"); 
                
                if (this._UpToEquipmentCollection != null)
                {
                    this.RemovePostSave("UpToEquipmentCollection");
                    this._UpToEquipmentCollection = null; 
                }
            } 
		}
		
        public void AssociateEquipmentCollection(Equipment entity)
        {
            if (this._KitsItemsCollection == null)
            {
                this._KitsItemsCollection = new KitsItemsCollection();
                this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
                this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
            }
            
            // The link row is saved after this kit. If KitsGUID is still null, ApplyPostSaveKeys
            // fills it in once the kit has been saved.
            KitsItems obj = this._KitsItemsCollection.AddNew();
            obj.PkKitGUID = this.KitsGUID;
            obj.PkEquipGUID = entity.EquipmentGUID;
        }

        /// <summary>
        /// Adds a link row and marks it as deleted, so saving removes the existing KitsItems row
        /// for this kit and equipment pair.
        /// </summary>
        public void DissociateEquipmentCollection(Equipment entity)
        {
            if (this._KitsItemsCollection == null)
            {
                this._KitsItemsCollection = new KitsItemsCollection();
                this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
                this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
            }
            
            KitsItems obj = this._KitsItemsCollection.AddNew();
            obj.PkKitGUID = this.KitsGUID;
            obj.PkEquipGUID = entity.EquipmentGUID;
            // Must run before MarkAsDeleted: it makes the new row look like an existing, unchanged
            // row, so the delete is applied to stored data rather than just discarding an added
            // row.
            obj.AcceptChanges();
            obj.MarkAsDeleted();
        }

		#region Prefetch

        public static esPrefetchMap Prefetch_KitsItemsCollectionByPkKitGUID
        {
            get
            {
                return new esPrefetchMap()
            {
                PrefetchDelegate = KitsItemsCollectionByPkKitGUID_Delegate,
                PropertyName = "KitsItemsCollectionByPkKitGUID",
                MyColumnName = "PkKitGUID",
                ParentColumnName = "KitsGUID",
                IsMultiPartKey = false
            };
            }
        }

        static private void KitsItemsCollectionByPkKitGUID_Delegate(esPrefetchParameters data)
        {
            KitsQuery parent = new KitsQuery(data.NextAlias());
            KitsItemsQuery me = data.You != null ? data.You as KitsItemsQuery : new KitsItemsQuery(data.NextAlias());

            // Only the first delegate in a chain sets the root; later levels join onto it.
            if (data.Root == null)
            {
                data.Root = me;
            }
            
            data.Root.InnerJoin(parent).On(parent.KitsGUID == me.PkKitGUID);

            // The parent query becomes the current level, so the next prefetch step in the chain
            // joins onto it.
            data.You = parent;
        }

        [XmlIgnore]
        public KitsItemsCollection KitsItemsCollectionByPkKitGUID
        {
            get
            {
                if (this._KitsItemsCollectionByPkKitGUID == null)
                {
                    this._KitsItemsCollectionByPkKitGUID = new KitsItemsCollection();
                    this._KitsItemsCollectionByPkKitGUID.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("KitsItemsCollectionByPkKitGUID", this._KitsItemsCollectionByPkKitGUID);

                    if (this.KitsGUID.HasValue)
                    {
                        if (!this.es.IsLazyLoadDisabled)
                        {
                            this._KitsItemsCollectionByPkKitGUID.Query.Where(this._KitsItemsCollectionByPkKitGUID.Query.PkKitGUID == this.KitsGUID);
                            this._KitsItemsCollectionByPkKitGUID.Query.Load();
                        }

                        // Recorded whenever the kit has a GUID, including when lazy loading is
                        // disabled.
                        this._KitsItemsCollectionByPkKitGUID.fks.Add("PkKitGUID", this.KitsGUID);
                    }
                }

                return this._KitsItemsCollectionByPkKitGUID;
            }

            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._KitsItemsCollectionByPkKitGUID != null)
                {
                    this.RemovePostSave("KitsItemsCollectionByPkKitGUID");
                    this._KitsItemsCollectionByPkKitGUID = null;
                }
            }
        }

        #endregion

		#region Associated With Manufacturers

		[System.Xml.Serialization.XmlIgnore]
		public Manufacturers UpToManufacturersByFKManuID
		{
            get
            {
                // Returns null whenever lazy loading is disabled, even if a manufacturer was
                // assigned earlier.
                if (this.es.IsLazyLoadDisabled) return null;

                if(this._UpToManufacturersByFKManuID == null && FKManuID != null)
                    {
                        this._UpToManufacturersByFKManuID = new Manufacturers();
                        this._UpToManufacturersByFKManuID.es.Connection.Name = this.es.Connection.Name;
                        // Registered as pre-save so the manufacturer is saved before this kit, and
                        // its ManuGUID exists when ApplyPreSaveKeys copies it.
                        this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
				        this._UpToManufacturersByFKManuID.Query.Where(this._UpToManufacturersByFKManuID.Query.ManuGUID == this.FKManuID);
                        this._UpToManufacturersByFKManuID.Query.Load();
                    }

			return this._UpToManufacturersByFKManuID;
		}
		
		set
		{
            // Cleared first so a previously assigned manufacturer is not saved with this kit.
            this.RemovePreSave("UpToManufacturersByFKManuID");
			
			if(value == null)
			{
				this.FKManuID = null;
				this._UpToManufacturersByFKManuID = null;
			}
			else
			{
				this.FKManuID = value.ManuGUID;
				this._UpToManufacturersByFKManuID = value;
				this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
			}
			
		}
		}
		#endregion

		private EquipmentCollection _UpToEquipmentCollection;
        private KitsItemsCollection _KitsItemsCollection;
        private KitsItemsCollection _KitsItemsCollectionByPkKitGUID;

		override protected esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;
		
			switch (name)
			{
				case "KitsItemsCollectionByPkKitGUID":
					coll = this.KitsItemsCollectionByPkKitGUID;
					break;
				// Unknown names yield null.
				default:
					break;
					}
		
			return coll;
		}

		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "KitsItemsCollectionByPkKitGUID", typeof(KitsItemsCollection), new KitsItems()));
			return props;
		}
		
		/// <summary>
		/// Used internally for applying keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			// A deleted kit keeps its stored FKManuID.
			if (!this.es.IsDeleted && this._UpToManufacturersByFKManuID != null)
			{
				this.FKManuID = this._UpToManufacturersByFKManuID.ManuGUID;
			}
		}

		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			foreach (esEntity obj in coll)
			{
				// Only added rows take the key; rows already stored keep their own value.
				if (obj.es.IsAdded)
				{	
					obj.SetProperty(key, value);
				}
			}
		}
		
		/// <summary>
		/// Used internally for applying keys
		/// during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
            if (this._KitsItemsCollection != null)
            {
                Apply(this._KitsItemsCollection, "PkKitGUID", this.KitsGUID);
            }

            if (this._KitsItemsCollectionByPkKitGUID != null)
            {
                Apply(this._KitsItemsCollectionByPkKitGUID, "PkKitGUID", this.KitsGUID);
            }


		}
	}
}
