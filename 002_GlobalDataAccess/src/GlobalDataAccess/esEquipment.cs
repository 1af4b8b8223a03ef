using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base for rows of the Equipment table, which has 50 columns keyed by EquipmentGUID.
	/// Accessors pass column names to the base getters and setters, while change events carry
	/// property names. The two differ for FK_Manufacturer, SKU and BTU. EmitDefaultValue = false
	/// leaves null members out of the data-contract payload.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esEquipment : EntityBase
	{
		public esEquipment()
		{
		}

		#region Properties

		/// <summary>
		/// Maps to Equipment.EquipmentGUID
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Guid? EquipmentGUID
		{
			get
			{
				// This is the primary key. Its metadata records "(newid())" as the database
				// default expression.
				return base.GetSystemGuid("EquipmentGUID");
			}

			set
			{
				// As in every setter here, OnPropertyChanged fires only when the base setter
				// returns true.
				if(base.SetSystemGuid("EquipmentGUID", value))
					OnPropertyChanged("EquipmentGUID");
			}
		}

		/// <summary>
		/// Maps to Equipment.FK_Manufacturer
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Guid? FKManufacturer
		{
			get
			{
				// Reads the column "FK_Manufacturer". The setter raises the event as
				// "FKManufacturer", which is the name bindings must listen for.
				return base.GetSystemGuid("FK_Manufacturer");
			}

			set
			{
				if(base.SetSystemGuid("FK_Manufacturer", value))
					OnPropertyChanged("FKManufacturer");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentName
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentName
		{
			get
			{
				return base.GetSystemString("EquipmentName");
			}

			set
			{
				if(base.SetSystemString("EquipmentName", value))
					OnPropertyChanged("EquipmentName");
			}
		}

		/// <summary>
		/// Maps to Equipment.Abbreviation
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? Abbreviation
		{
			get
			{
				return base.GetSystemString("Abbreviation");
			}

			set
			{
				if(base.SetSystemString("Abbreviation", value))
					OnPropertyChanged("Abbreviation");
			}
		}

		/// <summary>
		/// Maps to Equipment.AccessoryOf
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? AccessoryOf
		{
			get
			{
				return base.GetSystemString("AccessoryOf");
			}

			set
			{
				if(base.SetSystemString("AccessoryOf", value))
					OnPropertyChanged("AccessoryOf");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentDescription
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentDescription
		{
			get
			{
				return base.GetSystemString("EquipmentDescription");
			}

			set
			{
				if(base.SetSystemString("EquipmentDescription", value))
					OnPropertyChanged("EquipmentDescription");
			}
		}

		/// <summary>
		/// Maps to Equipment.ManufacturerID
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}

			set
			{
				if(base.SetSystemString("ManufacturerID", value))
					OnPropertyChanged("ManufacturerID");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentID
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Int32? EquipmentID
		{
			get
			{
				// EquipmentID is a nullable int and is not part of the primary key, which is
				// EquipmentGUID alone.
				return base.GetSystemInt32("EquipmentID");
			}

			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
					OnPropertyChanged("EquipmentID");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentType
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentType
		{
			get
			{
				return base.GetSystemString("EquipmentType");
			}

			set
			{
				if(base.SetSystemString("EquipmentType", value))
					OnPropertyChanged("EquipmentType");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentWeight
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Double? EquipmentWeight
		{
			get
			{
				// The database float type maps to System.Double in both provider maps.
				// EquipmentHeight, EquipmentWidth, EquipmentDepth and EquipmentPower follow the
				// same mapping.
				return base.GetSystemDouble("EquipmentWeight");
			}

			set
			{
				if(base.SetSystemDouble("EquipmentWeight", value))
					OnPropertyChanged("EquipmentWeight");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentWeightValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentWeightValue
		{
			get
			{
				return base.GetSystemString("EquipmentWeightValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentWeightValue", value))
					OnPropertyChanged("EquipmentWeightValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentHeight
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Double? EquipmentHeight
		{
			get
			{
				return base.GetSystemDouble("EquipmentHeight");
			}

			set
			{
				if(base.SetSystemDouble("EquipmentHeight", value))
					OnPropertyChanged("EquipmentHeight");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentHValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentHValue
		{
			get
			{
				return base.GetSystemString("EquipmentHValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentHValue", value))
					OnPropertyChanged("EquipmentHValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentWidth
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Double? EquipmentWidth
		{
			get
			{
				return base.GetSystemDouble("EquipmentWidth");
			}

			set
			{
				if(base.SetSystemDouble("EquipmentWidth", value))
					OnPropertyChanged("EquipmentWidth");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentWValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentWValue
		{
			get
			{
				return base.GetSystemString("EquipmentWValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentWValue", value))
					OnPropertyChanged("EquipmentWValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentDepth
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Double? EquipmentDepth
		{
			get
			{
				return base.GetSystemDouble("EquipmentDepth");
			}

			set
			{
				if(base.SetSystemDouble("EquipmentDepth", value))
					OnPropertyChanged("EquipmentDepth");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentDValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentDValue
		{
			get
			{
				return base.GetSystemString("EquipmentDValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentDValue", value))
					OnPropertyChanged("EquipmentDValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentPower
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Double? EquipmentPower
		{
			get
			{
				return base.GetSystemDouble("EquipmentPower");
			}

			set
			{
				if(base.SetSystemDouble("EquipmentPower", value))
					OnPropertyChanged("EquipmentPower");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentPValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentPValue
		{
			get
			{
				return base.GetSystemString("EquipmentPValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentPValue", value))
					OnPropertyChanged("EquipmentPValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentVoltage
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentVoltage
		{
			get
			{
				return base.GetSystemString("EquipmentVoltage");
			}

			set
			{
				if(base.SetSystemString("EquipmentVoltage", value))
					OnPropertyChanged("EquipmentVoltage");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentVValue
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentVValue
		{
			get
			{
				return base.GetSystemString("EquipmentVValue");
			}

			set
			{
				if(base.SetSystemString("EquipmentVValue", value))
					OnPropertyChanged("EquipmentVValue");
			}
		}

		/// <summary>
		/// Maps to Equipment.DisplayAsDA
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Boolean? DisplayAsDA
		{
			get
			{
				// All Boolean columns are nullable, so null is a third state distinct from false.
				return base.GetSystemBoolean("DisplayAsDA");
			}

			set
			{
				if(base.SetSystemBoolean("DisplayAsDA", value))
					OnPropertyChanged("DisplayAsDA");
			}
		}

		/// <summary>
		/// Maps to Equipment.BlockRef
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? BlockRef
		{
			get
			{
				return base.GetSystemString("BlockRef");
			}

			set
			{
				if(base.SetSystemString("BlockRef", value))
					OnPropertyChanged("BlockRef");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentVendor1
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentVendor1
		{
			get
			{
				return base.GetSystemString("EquipmentVendor1");
			}

			set
			{
				if(base.SetSystemString("EquipmentVendor1", value))
					OnPropertyChanged("EquipmentVendor1");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentVendor2
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? EquipmentVendor2
		{
			get
			{
				return base.GetSystemString("EquipmentVendor2");
			}

			set
			{
				if(base.SetSystemString("EquipmentVendor2", value))
					OnPropertyChanged("EquipmentVendor2");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentCost1
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Decimal? EquipmentCost1
		{
			get
			{
				// Maps to money in the database and decimal here. The money type keeps four
				// decimal places, which a decimal holds exactly.
				return base.GetSystemDecimal("EquipmentCost1");
			}

			set
			{
				if(base.SetSystemDecimal("EquipmentCost1", value))
					OnPropertyChanged("EquipmentCost1");
			}
		}

		/// <summary>
		/// Maps to Equipment.EquipmentCost2
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Decimal? EquipmentCost2
		{
			get
			{
				return base.GetSystemDecimal("EquipmentCost2");
			}

			set
			{
				if(base.SetSystemDecimal("EquipmentCost2", value))
					OnPropertyChanged("EquipmentCost2");
			}
		}

		/// <summary>
		/// Maps to Equipment.Image
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Byte[] Image
		{
			get
			{
				// Maps to the database image type in both provider maps. No CharacterMaxLength is
				// set for it.
				return base.GetSystemByteArray("Image");
			}

			set
			{
				if(base.SetSystemByteArray("Image", value))
					OnPropertyChanged("Image");
			}
		}

		/// <summary>
		/// Maps to Equipment.ImagePath
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? ImagePath
		{
			get
			{
				return base.GetSystemString("ImagePath");
			}

			set
			{
				if(base.SetSystemString("ImagePath", value))
					OnPropertyChanged("ImagePath");
			}
		}

		/// <summary>
		/// Maps to Equipment.DocumentPath
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? DocumentPath
		{
			get
			{
				return base.GetSystemString("DocumentPath");
			}

			set
			{
				if(base.SetSystemString("DocumentPath", value))
					OnPropertyChanged("DocumentPath");
			}
		}

		/// <summary>
		/// Maps to Equipment.DWGIconPath
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? DWGIconPath
		{
			get
			{
				return base.GetSystemString("DWGIconPath");
			}

			set
			{
				if(base.SetSystemString("DWGIconPath", value))
					OnPropertyChanged("DWGIconPath");
			}
		}

		/// <summary>
		/// Maps to Equipment.SKU
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? Sku
		{
			get
			{
				// Reads the column "SKU", while the property and event use "Sku".
				return base.GetSystemString("SKU");
			}

			set
			{
				if(base.SetSystemString("SKU", value))
					OnPropertyChanged("Sku");
			}
		}

		/// <summary>
		/// Maps to Equipment.Approved
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Boolean? Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}

			set
			{
				if(base.SetSystemBoolean("Approved", value))
					OnPropertyChanged("Approved");
			}
		}

		/// <summary>
		/// Maps to Equipment.Category
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? Category
		{
			get
			{
				return base.GetSystemString("Category");
			}

			set
			{
				if(base.SetSystemString("Category", value))
					OnPropertyChanged("Category");
			}
		}

		/// <summary>
		/// Maps to Equipment.IndustrySectors
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? IndustrySectors
		{
			get
			{
				return base.GetSystemString("IndustrySectors");
			}

			set
			{
				if(base.SetSystemString("IndustrySectors", value))
					OnPropertyChanged("IndustrySectors");
			}
		}

		/// <summary>
		/// Maps to Equipment.Synonyms
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? Synonyms
		{
			get
			{
				return base.GetSystemString("Synonyms");
			}

			set
			{
				if(base.SetSystemString("Synonyms", value))
					OnPropertyChanged("Synonyms");
			}
		}

		/// <summary>
		/// Maps to Equipment.DisplayParams
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? DisplayParams
		{
			get
			{
				return base.GetSystemString("DisplayParams");
			}

			set
			{
				if(base.SetSystemString("DisplayParams", value))
					OnPropertyChanged("DisplayParams");
			}
		}

		/// <summary>
		/// Maps to Equipment.User1
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? User1
		{
			get
			{
				return base.GetSystemString("User1");
			}

			set
			{
				if(base.SetSystemString("User1", value))
					OnPropertyChanged("User1");
			}
		}

		/// <summary>
		/// Maps to Equipment.User2
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? User2
		{
			get
			{
				return base.GetSystemString("User2");
			}

			set
			{
				if(base.SetSystemString("User2", value))
					OnPropertyChanged("User2");
			}
		}

		/// <summary>
		/// Maps to Equipment.User3
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? User3
		{
			get
			{
				return base.GetSystemString("User3");
			}

			set
			{
				if(base.SetSystemString("User3", value))
					OnPropertyChanged("User3");
			}
		}

		/// <summary>
		/// Maps to Equipment.User4
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? User4
		{
			get
			{
				return base.GetSystemString("User4");
			}

			set
			{
				if(base.SetSystemString("User4", value))
					OnPropertyChanged("User4");
			}
		}

		/// <summary>
		/// Maps to Equipment.ModifiedBy
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				// ModifiedBy is an Int32, while CreatedBy and ModifiedByUser are strings, so don't
				// treat them as the same kind of value.
				return base.GetSystemInt32("ModifiedBy");
			}

			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}

		/// <summary>
		/// Maps to Equipment.ModifiedOn
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		/// <summary>
		/// Maps to Equipment.CreatedOn
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		/// <summary>
		/// Maps to Equipment.IsManufacturerApproved
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Boolean? IsManufacturerApproved
		{
			get
			{
				return base.GetSystemBoolean("IsManufacturerApproved");
			}

			set
			{
				if(base.SetSystemBoolean("IsManufacturerApproved", value))
					OnPropertyChanged("IsManufacturerApproved");
			}
		}

		/// <summary>
		/// Maps to Equipment.IsManufacturerCreated
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Boolean? IsManufacturerCreated
		{
			get
			{
				return base.GetSystemBoolean("IsManufacturerCreated");
			}

			set
			{
				if(base.SetSystemBoolean("IsManufacturerCreated", value))
					OnPropertyChanged("IsManufacturerCreated");
			}
		}

		/// <summary>
		/// Maps to Equipment.PlanViewFile
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? PlanViewFile
		{
			get
			{
				return base.GetSystemString("PlanViewFile");
			}

			set
			{
				if(base.SetSystemString("PlanViewFile", value))
					OnPropertyChanged("PlanViewFile");
			}
		}

		/// <summary>
		/// Maps to Equipment.BTU
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Decimal? Btu
		{
			get
			{
				// Reads the column "BTU", while the event name is "Btu". It is stored as money and
				// decimal, like the cost columns.
				return base.GetSystemDecimal("BTU");
			}

			set
			{
				if(base.SetSystemDecimal("BTU", value))
					OnPropertyChanged("Btu");
			}
		}

		/// <summary>
		/// Maps to Equipment.ModifiedByUser
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? ModifiedByUser
		{
			get
			{
				// This column and CreatedBy carry CharacterMaxLength 2147483647 (int.MaxValue) in
				// the metadata, unlike the 255 limit on the other strings.
				return base.GetSystemString("ModifiedByUser");
			}

			set
			{
				if(base.SetSystemString("ModifiedByUser", value))
					OnPropertyChanged("ModifiedByUser");
			}
		}

		/// <summary>
		/// Maps to Equipment.CreatedBy
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String? CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}

			set
			{
				if(base.SetSystemString("CreatedBy", value))
					OnPropertyChanged("CreatedBy");
			}
		}
		#endregion

		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManufacturer;

		#region Query Logic
		/// <summary>
		/// Routes loaded rows back through OnQueryLoaded. A connection already set on the query is
		/// kept, and only a query without one borrows this entity's connection.
		/// </summary>
		protected void InitQuery(EquipmentQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion

		/// <summary>
		/// The cached query stays out of the data contract.
		/// </summary>
		[IgnoreDataMember]
		private EquipmentQuery query;

		protected override IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}

		/// <summary>
		/// Created on first access and reused afterwards, so every caller gets the same query
		/// object, already wired by InitQuery.
		/// </summary>
		public EquipmentQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
	}

	/// <summary>
	/// Collection of Equipment rows. Its Query behaves like the entity's: lazy, cached and wired
	/// once.
	/// </summary>
	[Serializable]
	public abstract class esEquipmentCollection : CollectionBase<Equipment>
	{
		private EquipmentQuery query;

		[BrowsableAttribute(false)]
		public EquipmentQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Replaces any cached query with the caller's and wires it before loading. A connection
		/// the caller set on that query is kept.
		/// </summary>
		public bool Load(EquipmentQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Because this.query is non-null by now, Query returns the query just assigned rather
			// than building a new one.
			return this.Query.Load();
		}

		protected void InitQuery(EquipmentQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}
	}

	/// <summary>
	/// Only EquipmentGUID, FKManufacturer and EquipmentID are offered as query items. Each access
	/// returns a new esQueryItem bound to this query.
	/// </summary>
	[Serializable]
	public abstract class esEquipmentQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}

		#region QueryItems
		public esQueryItem EquipmentGUID
		{
			// Query items take the database column name from ColumnNames, so FKManufacturer
			// filters on "FK_Manufacturer".
			get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentGUID, esSystemType.Guid); }
		}

		public esQueryItem FKManufacturer
		{
			get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.FKManufacturer, esSystemType.Guid); }
		}

		public esQueryItem EquipmentID
		{
			get { return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentID, esSystemType.Int32); }
		}
		#endregion
	}

	[Serializable]
	public partial class EquipmentMetadata : esMetadata, IMetadata
	{
		private static EquipmentMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Reading the static field runs the static initializers at the bottom first, so the
		/// instance and both maps exist.
		/// </summary>
		public static EquipmentMetadata Meta()
		{
			return meta;
		}

		public Guid DataID { get { return base.m_dataID; } }
		public bool MultiProviderMode { get { return true; } }

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException here. Only "esDefault" and
			// "VISTADB" are added.
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		/// <summary>
		/// Ordinals 0 to 49 follow insertion order, so a new column must be added at its position
		/// with the later ordinals shifted. Each entry pairs a ColumnNames value with the matching
		/// PropertyNames value.
		/// </summary>
		protected EquipmentMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentGUID;
			// EquipmentGUID is the sole key column and the only non-nullable one. All other
			// columns set IsNullable.
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = "(newid())";
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.FKManufacturer, 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = EquipmentMetadata.PropertyNames.FKManufacturer;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentName, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentName;
			// 255 is the length limit recorded for most string columns.
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Abbreviation, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Abbreviation;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.AccessoryOf, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.AccessoryOf;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentDescription, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDescription;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.ManufacturerID, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.ManufacturerID;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentID, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentID;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentType, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentType;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentWeight, 9, typeof(System.Double), esSystemType.Double);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWeight;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentWeightValue, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWeightValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentHeight, 11, typeof(System.Double), esSystemType.Double);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentHeight;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentHValue, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentHValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentWidth, 13, typeof(System.Double), esSystemType.Double);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWidth;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentWValue, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentWValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentDepth, 15, typeof(System.Double), esSystemType.Double);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDepth;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentDValue, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentDValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentPower, 17, typeof(System.Double), esSystemType.Double);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentPower;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentPValue, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentPValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentVoltage, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVoltage;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentVValue, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVValue;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.DisplayAsDA, 21, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.DisplayAsDA;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.BlockRef, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.BlockRef;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentVendor1, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVendor1;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentVendor2, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentVendor2;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentCost1, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentCost1;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.EquipmentCost2, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = EquipmentMetadata.PropertyNames.EquipmentCost2;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Image, 27, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = EquipmentMetadata.PropertyNames.Image;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.ImagePath, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.ImagePath;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.DocumentPath, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DocumentPath;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.DWGIconPath, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DWGIconPath;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Sku, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Sku;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Approved, 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.Approved;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Category, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Category;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.IndustrySectors, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.IndustrySectors;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Synonyms, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.Synonyms;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.DisplayParams, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.DisplayParams;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.User1, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User1;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.User2, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User2;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.User3, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User3;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.User4, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.User4;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.ModifiedBy, 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = EquipmentMetadata.PropertyNames.ModifiedBy;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.ModifiedOn, 42, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = EquipmentMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.CreatedOn, 43, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = EquipmentMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.IsManufacturerApproved, 44, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.IsManufacturerApproved;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.IsManufacturerCreated, 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = EquipmentMetadata.PropertyNames.IsManufacturerCreated;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.PlanViewFile, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.PlanViewFile;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.Btu, 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = EquipmentMetadata.PropertyNames.Btu;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.ModifiedByUser, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.ModifiedByUser;
			// int.MaxValue is recorded as the length limit for the two user-name string columns.
			c.CharacterMaxLength = 2147483647;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(EquipmentMetadata.ColumnNames.CreatedBy, 49, typeof(System.String), esSystemType.String);
			c.PropertyName = EquipmentMetadata.PropertyNames.CreatedBy;
			c.CharacterMaxLength = 2147483647;
			c.IsNullable = true;
			m_columns.Add(c);
		}

		#region ColumnNames
		/// <summary>
		/// Database column spellings used by the metadata and by the query items. The property
		/// accessors pass their own string literals, so renaming a column means changing both
		/// places.
		/// </summary>
		public class ColumnNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FK_Manufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			/// <summary>
			/// Upper-case "SKU" is the column, while the property is "Sku".
			/// </summary>
			public const string Sku = "SKU";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string IsManufacturerApproved = "IsManufacturerApproved";
			public const string IsManufacturerCreated = "IsManufacturerCreated";
			public const string PlanViewFile = "PlanViewFile";
			public const string Btu = "BTU";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// C# property names, which are also the strings raised by OnPropertyChanged. They differ
		/// from ColumnNames only for FKManufacturer, Sku and Btu.
		/// </summary>
		public class PropertyNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FKManufacturer";
			public const string EquipmentName = "EquipmentName";
			public const string Abbreviation = "Abbreviation";
			public const string AccessoryOf = "AccessoryOf";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentID = "EquipmentID";
			public const string EquipmentType = "EquipmentType";
			public const string EquipmentWeight = "EquipmentWeight";
			public const string EquipmentWeightValue = "EquipmentWeightValue";
			public const string EquipmentHeight = "EquipmentHeight";
			public const string EquipmentHValue = "EquipmentHValue";
			public const string EquipmentWidth = "EquipmentWidth";
			public const string EquipmentWValue = "EquipmentWValue";
			public const string EquipmentDepth = "EquipmentDepth";
			public const string EquipmentDValue = "EquipmentDValue";
			public const string EquipmentPower = "EquipmentPower";
			public const string EquipmentPValue = "EquipmentPValue";
			public const string EquipmentVoltage = "EquipmentVoltage";
			public const string EquipmentVValue = "EquipmentVValue";
			public const string DisplayAsDA = "DisplayAsDA";
			public const string BlockRef = "BlockRef";
			public const string EquipmentVendor1 = "EquipmentVendor1";
			public const string EquipmentVendor2 = "EquipmentVendor2";
			public const string EquipmentCost1 = "EquipmentCost1";
			public const string EquipmentCost2 = "EquipmentCost2";
			public const string Image = "Image";
			public const string ImagePath = "ImagePath";
			public const string DocumentPath = "DocumentPath";
			public const string DWGIconPath = "DWGIconPath";
			public const string Sku = "Sku";
			public const string Approved = "Approved";
			public const string Category = "Category";
			public const string IndustrySectors = "IndustrySectors";
			public const string Synonyms = "Synonyms";
			public const string DisplayParams = "DisplayParams";
			public const string User1 = "User1";
			public const string User2 = "User2";
			public const string User3 = "User3";
			public const string User4 = "User4";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string IsManufacturerApproved = "IsManufacturerApproved";
			public const string IsManufacturerCreated = "IsManufacturerCreated";
			public const string PlanViewFile = "PlanViewFile";
			public const string Btu = "Btu";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
		}
		#endregion

		#region MAP esDefault
		private static int RegisterDelegateesDefault()
		{
			// Both registrations share this lock and create the dictionary and instance only if
			// they are null, so whichever runs first sets them up.
			lock (typeof(EquipmentMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate name, so each map registers once.
				mapDelegates.Add("esDefault", mapDel);
				// The map is built eagerly here during type initialization.
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once, cached under the literal "esDefault", and returned from the cache
			// afterwards.
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type-map keys are property names, such as "FKManufacturer", "Sku" and "Btu", not
				// column names.
				meta.AddTypeMap("EquipmentGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKManufacturer", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("Image", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Sku", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("IsManufacturerApproved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("IsManufacturerCreated", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PlanViewFile", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Btu", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "Equipment";
				meta.Destination = "Equipment";

				// Inserts, updates, deletes and loads go through these stored-procedure names,
				// which must exist in the database. The VISTADB map lists the same names.
				meta.spInsert = "proc_EquipmentInsert";
				meta.spUpdate = "proc_EquipmentUpdate";
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(EquipmentMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (EquipmentMetadata.meta == null)
				{
					EquipmentMetadata.meta = new EquipmentMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDel);
				mapDel("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// VistaDB casing of the same types. Keep the .NET types identical to the esDefault
				// map.
				meta.AddTypeMap("EquipmentGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKManufacturer", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentName", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Abbreviation", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("AccessoryOf", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentDescription", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("EquipmentType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentWeight", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentWeightValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentHeight", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentHValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentWidth", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentWValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentDepth", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentDValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentPower", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("EquipmentPValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVoltage", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVValue", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DisplayAsDA", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockRef", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVendor1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentVendor2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("EquipmentCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("EquipmentCost2", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("Image", new esTypeMap("Image", "System.Byte[]"));
				meta.AddTypeMap("ImagePath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DocumentPath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DWGIconPath", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Sku", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("Category", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("IndustrySectors", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Synonyms", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DisplayParams", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User3", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("User4", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("IsManufacturerApproved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("IsManufacturerCreated", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("PlanViewFile", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Btu", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NVarChar", "System.String"));

				meta.Source = "Equipment";
				meta.Destination = "Equipment";

				meta.spInsert = "proc_EquipmentInsert";
				meta.spUpdate = "proc_EquipmentUpdate";
				meta.spDelete = "proc_EquipmentDelete";
				meta.spLoadAll = "proc_EquipmentLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// These run in textual order, and the int results exist only so registration happens as
		/// static field initializers. The first one creates the shared instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
