using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Entity for a document row. Deleting it through MarkAsDeleted or the static Delete also
	/// records a DocumentsTombstones row that holds the deleted key.
	/// </summary>
	[DataContract]
	[KnownType(typeof(Documents))]
	[XmlType("Documents")]
	[Serializable()]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	
	public class Documents : esDocuments
	{
		public Documents()
		{
		}
		
		#region Mark as deleted, pass to tombstones class
		public override void MarkAsDeleted()
        {
            // The cast throws InvalidCastException if the owning collection is not a
            // DocumentsCollection. With no owning collection the result is null and no tombstone
            // is added.
            DocumentsCollection nColl = (DocumentsCollection)this.GetCollection();
            if (nColl != null)
            {
                // The tombstone is only added to the tombstones collection here; it is not saved
                // by this method.
                DocumentsTombstones nTomb = nColl.GetTombstonesCollection().AddNew();
                // Local time from DateTime.Now, not UTC.
                nTomb.DeletedDate = DateTime.Now;
                nTomb.DeletedPK = this.PKDoc;
                nTomb.Id = System.Guid.NewGuid();
                
            }
            base.MarkAsDeleted();
        }
        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get { return base.Debug; }
        }
        #region Create Factory
        public override esEntity CreateInstance()
        {
            return new Documents();
        }

        #endregion

        #region Entity Static Methods

        /// <summary>
        /// Performs a delete on the database for the specified key.
        /// The object is not loaded before delete.
        /// </summary>
        /// <param name="pKDoc"></param>
        public static void Delete(System.Guid pKDoc)
        {
            // Deletes by key without loading the row. AcceptChanges marks the new entity as
            // unchanged, so MarkAsDeleted followed by Save deletes the row with this PKDoc.
            var entity = new Documents();
            entity.PKDoc = pKDoc;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save();
            // The tombstone is saved in a separate call after the delete. If the delete Save
            // throws, no tombstone is written.
            DocumentsTombstones tombstone = new DocumentsTombstones();
            tombstone.DeletedDate = DateTime.Now;
            tombstone.DeletedPK = pKDoc;
            tombstone.Id = Guid.NewGuid();
            tombstone.Save();
        }

        /// <summary>
        /// Performs a delete on the database for the specified key.
        /// The object is not loaded before delete.
        /// </summary>
        /// <param name="pKDoc"></param>
        /// <param name="sqlAccessType"></param>
        public static void Delete(System.Guid pKDoc, esSqlAccessType sqlAccessType)
        {
            // Same as Delete(Guid), with both saves using the given access type.
            var entity = new Documents();
            entity.PKDoc = pKDoc;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);
            DocumentsTombstones tombstone = new DocumentsTombstones();
            tombstone.DeletedDate = DateTime.Now;
            tombstone.DeletedPK = pKDoc;
            tombstone.Id = Guid.NewGuid();
            tombstone.Save(sqlAccessType);
        }
        #endregion

        #region Convert To Proxy Object
        /// <summary>
        /// Converts a Documents to a DocumentsProxyStub.
        /// </summary>
        public static implicit operator DocumentsProxyStub(Documents entity)
        {
            // Each conversion creates a new stub wrapping this entity.
            return new DocumentsProxyStub(entity);
        }
        #endregion

        #region Relationships


        #region UpToCableTypesByFKCableTypes - Many To One
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FKCableTypes
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.CableTypes UpToCableTypesByFKCableTypes
		{
			get
			{
				// When lazy loading is disabled this returns null even if FKCableTypes is set.
				if(base.es.IsLazyLoadDisabled) return null;

				// Loads at most once, and the result is cached whether or not a matching row was
				// found. While the key is null the property stays null.
				if(this._UpToCableTypesByFKCableTypes == null && FKCableTypes != null)
				{
					this._UpToCableTypesByFKCableTypes = new AldaVio.GlobalDataAccess.CableTypes();
					// Uses this entity's connection name so the parent is read from the same
					// database.
					this._UpToCableTypesByFKCableTypes.es.Connection.Name = base.es.Connection.Name;
					// Registered for ApplyPreSaveKeys, which copies the parent's key into
					// FKCableTypes before saving.
					this.SetPreSave("UpToCableTypesByFKCableTypes", this._UpToCableTypesByFKCableTypes);
					this._UpToCableTypesByFKCableTypes.Query.Where(this._UpToCableTypesByFKCableTypes.Query.CableTypeGUID == this.FKCableTypes);
					this._UpToCableTypesByFKCableTypes.Query.Load();
				}
				return this._UpToCableTypesByFKCableTypes;
			}
			set
			{
				// The old pre-save registration is removed first so a replaced parent cannot
				// overwrite the new key.
				this.RemovePreSave("UpToCableTypesByFKCableTypes");
				

				if(value == null)
				{
					// Assigning null clears both the foreign key and the cached parent.
					this.FKCableTypes = null;
					this._UpToCableTypesByFKCableTypes = null;
				}
				else
				{
					this.FKCableTypes = value.CableTypeGUID;
					this._UpToCableTypesByFKCableTypes = value;
					this.SetPreSave("UpToCableTypesByFKCableTypes", this._UpToCableTypesByFKCableTypes);
				}
				
			}
		}
		#endregion
		

		#region UpToConnectorsByFKConnectors - Many To One
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FKConnectors
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.Connectors UpToConnectorsByFKConnectors
		{
			// Same load and cache rules as UpToCableTypesByFKCableTypes, keyed on FKConnectors.
			get
			{
				if(base.es.IsLazyLoadDisabled) return null;

				if(this._UpToConnectorsByFKConnectors == null && FKConnectors != null)
				{
					this._UpToConnectorsByFKConnectors = new AldaVio.GlobalDataAccess.Connectors();
					this._UpToConnectorsByFKConnectors.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToConnectorsByFKConnectors", this._UpToConnectorsByFKConnectors);
					this._UpToConnectorsByFKConnectors.Query.Where(this._UpToConnectorsByFKConnectors.Query.ConnectorGUID == this.FKConnectors);
					this._UpToConnectorsByFKConnectors.Query.Load();
				}
				return this._UpToConnectorsByFKConnectors;
			}
			set
			{
				this.RemovePreSave("UpToConnectorsByFKConnectors");
				

				if(value == null)
				{
					this.FKConnectors = null;
					this._UpToConnectorsByFKConnectors = null;
				}
				else
				{
					this.FKConnectors = value.ConnectorGUID;
					this._UpToConnectorsByFKConnectors = value;
					this.SetPreSave("UpToConnectorsByFKConnectors", this._UpToConnectorsByFKConnectors);
				}
				
			}
		}
		#endregion
		

		#region UpToEquipmentByFKEquipment - Many To One
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FKEquipment
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.Equipment UpToEquipmentByFKEquipment
		{
			// Same load and cache rules as UpToCableTypesByFKCableTypes, keyed on FKEquipment.
			get
			{
				if(base.es.IsLazyLoadDisabled) return null;

				if(this._UpToEquipmentByFKEquipment == null && FKEquipment != null)
				{
					this._UpToEquipmentByFKEquipment = new AldaVio.GlobalDataAccess.Equipment();
					this._UpToEquipmentByFKEquipment.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Where(this._UpToEquipmentByFKEquipment.Query.EquipmentGUID == this.FKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Load();
				}
				return this._UpToEquipmentByFKEquipment;
			}
			set
			{
				this.RemovePreSave("UpToEquipmentByFKEquipment");
				

				if(value == null)
				{
					this.FKEquipment = null;
					this._UpToEquipmentByFKEquipment = null;
				}
				else
				{
					this.FKEquipment = value.EquipmentGUID;
					this._UpToEquipmentByFKEquipment = value;
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
				}
				
			}
		}
		#endregion
		

		#region UpToManufacturersByFKManufacturers - Many To One
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FKManufacturers
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.Manufacturers UpToManufacturersByFKManufacturers
		{
			// Same load and cache rules as UpToCableTypesByFKCableTypes, keyed on FKManufacturers.
			get
			{
				if(base.es.IsLazyLoadDisabled) return null;

				if(this._UpToManufacturersByFKManufacturers == null && FKManufacturers != null)
				{
					this._UpToManufacturersByFKManufacturers = new AldaVio.GlobalDataAccess.Manufacturers();
					this._UpToManufacturersByFKManufacturers.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToManufacturersByFKManufacturers", this._UpToManufacturersByFKManufacturers);
					this._UpToManufacturersByFKManufacturers.Query.Where(this._UpToManufacturersByFKManufacturers.Query.ManuGUID == this.FKManufacturers);
					this._UpToManufacturersByFKManufacturers.Query.Load();
				}
				return this._UpToManufacturersByFKManufacturers;
			}
			set
			{
				this.RemovePreSave("UpToManufacturersByFKManufacturers");
				

				if(value == null)
				{
					this.FKManufacturers = null;
					this._UpToManufacturersByFKManufacturers = null;
				}
				else
				{
					this.FKManufacturers = value.ManuGUID;
					this._UpToManufacturersByFKManufacturers = value;
					this.SetPreSave("UpToManufacturersByFKManufacturers", this._UpToManufacturersByFKManufacturers);
				}
				
			}
		}
		#endregion
		

		#region UpToPinOutProfilesByFKPinoutProfiles - Many To One
		/// <summary>
		/// Many To One
		/// Foreign Key Name - FKPinoutProfiles
		/// </summary>
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.PinOutProfiles UpToPinOutProfilesByFKPinoutProfiles
		{
			// Same load and cache rules as UpToCableTypesByFKCableTypes, keyed on
			// FKPinoutProfiles.
			get
			{
				if(base.es.IsLazyLoadDisabled) return null;

				if(this._UpToPinOutProfilesByFKPinoutProfiles == null && FKPinoutProfiles != null)
				{
					this._UpToPinOutProfilesByFKPinoutProfiles = new AldaVio.GlobalDataAccess.PinOutProfiles();
					this._UpToPinOutProfilesByFKPinoutProfiles.es.Connection.Name = base.es.Connection.Name;
					this.SetPreSave("UpToPinOutProfilesByFKPinoutProfiles", this._UpToPinOutProfilesByFKPinoutProfiles);
					this._UpToPinOutProfilesByFKPinoutProfiles.Query.Where(this._UpToPinOutProfilesByFKPinoutProfiles.Query.PinoutGUID == this.FKPinoutProfiles);
					this._UpToPinOutProfilesByFKPinoutProfiles.Query.Load();
				}
				return this._UpToPinOutProfilesByFKPinoutProfiles;
			}
			set
			{
				this.RemovePreSave("UpToPinOutProfilesByFKPinoutProfiles");
				

				if(value == null)
				{
					this.FKPinoutProfiles = null;
					this._UpToPinOutProfilesByFKPinoutProfiles = null;
				}
				else
				{
					this.FKPinoutProfiles = value.PinoutGUID;
					this._UpToPinOutProfilesByFKPinoutProfiles = value;
					this.SetPreSave("UpToPinOutProfilesByFKPinoutProfiles", this._UpToPinOutProfilesByFKPinoutProfiles);
				}
				
			}
		}
		#endregion
		
		
		#endregion
	
		#region Foreign Keys Pre Save Method
		/// <summary>
		/// Copies each cached parent's key into its foreign key column before saving, so a parent
		/// whose key is set after assignment is still linked. Deleted rows are left unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToCableTypesByFKCableTypes != null)
			{
				this.FKCableTypes = this._UpToCableTypesByFKCableTypes.CableTypeGUID;
			}
			if(!this.es.IsDeleted && this._UpToConnectorsByFKConnectors != null)
			{
				this.FKConnectors = this._UpToConnectorsByFKConnectors.ConnectorGUID;
			}
			if(!this.es.IsDeleted && this._UpToEquipmentByFKEquipment != null)
			{
				this.FKEquipment = this._UpToEquipmentByFKEquipment.EquipmentGUID;
			}
			if(!this.es.IsDeleted && this._UpToManufacturersByFKManufacturers != null)
			{
				this.FKManufacturers = this._UpToManufacturersByFKManufacturers.ManuGUID;
			}
			if(!this.es.IsDeleted && this._UpToPinOutProfilesByFKPinoutProfiles != null)
			{
				this.FKPinoutProfiles = this._UpToPinOutProfilesByFKPinoutProfiles.PinoutGUID;
			}
		}
		#endregion

        #region DocumentSize Property

        public string DocumentSize
        {
            get
            {
                string strOut;
                // A null blob and an empty blob both report "0 KB".
                if (this.DocumentBlob == null)
                {
                    return "0 KB";
                }
                if (this.DocumentBlob.Length == 0)
                {
                    return "0 KB";
                }
                // Integer division by 1000 truncates before the conversion to double, so 999 bytes
                // gives "0 KB" and 1999 bytes gives "1 KB".
                var val = this.DocumentBlob.Length / 1000;
                var outP = Convert.ToDouble(val);
                strOut = outP.ToString() + " KB";
                return strOut;
            }
        }

        #endregion
        #region GetLocalBindingProperties

        /// <summary>
        /// Exposes DocumentSize as a string property for data binding.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            var propertyList = new List<esPropertyDescriptor>
            {
               new esPropertyDescriptor(this, "DocumentSize", typeof(System.String)) 
            };

            return propertyList;
        }

        #endregion
    }
}
