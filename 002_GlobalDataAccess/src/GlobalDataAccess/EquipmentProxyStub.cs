using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Serializable Class for create a Xml Version of Equipment
    /// </summary>
    [Serializable]
    [XmlType("EquipmentProxyStub")]
    public class EquipmentProxyStub
    {
        /// <summary>
        /// Excluded from both binary and XML serialization. The data travels through the public
        /// column properties instead of the entity itself.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [CLSCompliant(false)]
        public Equipment entity;

        [NonSerialized]
        [XmlIgnore]
        [CLSCompliant(false)]
        protected esEntity theEntity = null;

        /// <summary>
        /// False means every column is emitted unless the row is deleted. True limits output to
        /// modified columns.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        protected bool dirtyColumnsOnly = false;

        /// <summary>
        /// Default constructor
        ///</summary>		
        public EquipmentProxyStub()
        {
            // theEntity and entity refer to the same Equipment; every assignment in this class
            // sets both.
            this.theEntity = this.entity = new Equipment();
        }

        /// <summary>
        /// Parameterized constructor
        ///</summary>		
        public EquipmentProxyStub(Equipment obj)
        {
            this.theEntity = this.entity = obj;
        }

        /// <summary>
        /// Parameterized constructor for dirty fields only
        ///</summary>		
        public EquipmentProxyStub(Equipment obj, bool dirtyColumnsOnly)
        {
            this.theEntity = this.entity = obj;
            // When true, only columns listed in the entity's ModifiedColumns are serialized. This
            // lets an update carry just the changed fields.
            this.dirtyColumnsOnly = dirtyColumnsOnly;
        }

        /// <summary>
        /// Force implicit conversion from EquipmentProxyStub to an Equipment
        ///</summary>		
        public static implicit operator Equipment(EquipmentProxyStub entity)
        {
            // A null stub throws NullReferenceException here instead of converting to null.
            return entity.Entity;
        }

        /// <summary>
        /// GetEntityType
        ///</summary>		
        public Type GetEntityType()
        {
            // Always Equipment, independent of the held instance.
            return typeof(Equipment);
        }

        #region Date Members
        public Nullable<System.Guid> EquipmentGUID
        {
            get
            {
                // This key is never filtered by IncludeColumn, so it is always present, even in
                // dirty-only mode and for deleted rows. For a deleted row, the original value is
                // read instead of the current one.
                if (this.Entity.es.IsDeleted)
                {
                    // If the stored original value is null, the cast yields a null Guid? rather
                    // than throwing.
                    return (Nullable<System.Guid>) Entity.GetOriginalColumnValue("EquipmentGUID");
                }

                return Entity.EquipmentGUID;
            }
            set { this.Entity.EquipmentGUID = value;}
        }

        public Nullable<System.Guid> FKManufacturer
        {
            get
            {
                // An excluded column reads as null here, which cannot be told apart from a column
                // whose stored value is null. Setters below write straight to the entity whatever
                // IncludeColumn would say.
                if (IncludeColumn("FK_Manufacturer"))
                {
                    return Entity.FKManufacturer;
                }
                else
                    return null;
            }
            set { this.Entity.FKManufacturer = value;}
        }

        public String EquipmentName
        {
            get
            {
                if (IncludeColumn("EquipmentName"))
                {
                    return Entity.EquipmentName;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentName = value;}
        }

        public String Abbreviation
        {
            get
            {
                if (IncludeColumn("Abbreviation"))
                {
                    return Entity.Abbreviation;
                }
                else
                    return null;
            }
            set { this.Entity.Abbreviation = value;}
        }

        public String AccessoryOf
        {
            get
            {
                if (IncludeColumn("AccessoryOf"))
                {
                    return Entity.AccessoryOf;
                }
                else
                    return null;
            }
            set { this.Entity.AccessoryOf = value;}
        }

        public String EquipmentDescription
        {
            get
            {
                if (IncludeColumn("EquipmentDescription"))
                {
                    return Entity.EquipmentDescription;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentDescription = value;}
        }

        public String ManufacturerID
        {
            get
            {
                if (IncludeColumn("ManufacturerID"))
                {
                    return Entity.ManufacturerID;
                }
                else
                    return null;
            }
            set { this.Entity.ManufacturerID = value;}
        }

        public Nullable<System.Int32> EquipmentID
        {
            get
            {
                if (IncludeColumn("EquipmentID"))
                {
                    return Entity.EquipmentID;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentID = value;}
        }

        public String EquipmentType
        {
            get
            {
                if (IncludeColumn("EquipmentType"))
                {
                    return Entity.EquipmentType;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentType = value;}
        }

        public Nullable<System.Double> EquipmentWeight
        {
            get
            {
                if (IncludeColumn("EquipmentWeight"))
                {
                    return Entity.EquipmentWeight;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentWeight = value;}
        }

        public String EquipmentWeightValue
        {
            get
            {
                if (IncludeColumn("EquipmentWeightValue"))
                {
                    return Entity.EquipmentWeightValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentWeightValue = value;}
        }

        public Nullable<System.Double> EquipmentHeight
        {
            get
            {
                if (IncludeColumn("EquipmentHeight"))
                {
                    return Entity.EquipmentHeight;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentHeight = value;}
        }

        public String EquipmentHValue
        {
            get
            {
                if (IncludeColumn("EquipmentHValue"))
                {
                    return Entity.EquipmentHValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentHValue = value;}
        }

        public Nullable<System.Double> EquipmentWidth
        {
            get
            {
                if (IncludeColumn("EquipmentWidth"))
                {
                    return Entity.EquipmentWidth;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentWidth = value;}
        }

        public String EquipmentWValue
        {
            get
            {
                if (IncludeColumn("EquipmentWValue"))
                {
                    return Entity.EquipmentWValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentWValue = value;}
        }

        public Nullable<System.Double> EquipmentDepth
        {
            get
            {
                if (IncludeColumn("EquipmentDepth"))
                {
                    return Entity.EquipmentDepth;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentDepth = value;}
        }

        public String EquipmentDValue
        {
            get
            {
                if (IncludeColumn("EquipmentDValue"))
                {
                    return Entity.EquipmentDValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentDValue = value;}
        }

        public Nullable<System.Double> EquipmentPower
        {
            get
            {
                if (IncludeColumn("EquipmentPower"))
                {
                    return Entity.EquipmentPower;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentPower = value;}
        }

        public String EquipmentPValue
        {
            get
            {
                if (IncludeColumn("EquipmentPValue"))
                {
                    return Entity.EquipmentPValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentPValue = value;}
        }

        public String EquipmentVoltage
        {
            get
            {
                if (IncludeColumn("EquipmentVoltage"))
                {
                    return Entity.EquipmentVoltage;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentVoltage = value;}
        }

        public String EquipmentVValue
        {
            get
            {
                if (IncludeColumn("EquipmentVValue"))
                {
                    return Entity.EquipmentVValue;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentVValue = value;}
        }

        public Nullable<System.Boolean> DisplayAsDA
        {
            get
            {
                if (IncludeColumn("DisplayAsDA"))
                {
                    return Entity.DisplayAsDA;
                }
                else
                    return null;
            }
            set { this.Entity.DisplayAsDA = value;}
        }

        public String BlockRef
        {
            get
            {
                if (IncludeColumn("BlockRef"))
                {
                    return Entity.BlockRef;
                }
                else
                    return null;
            }
            set { this.Entity.BlockRef = value;}
        }

        public String EquipmentVendor1
        {
            get
            {
                if (IncludeColumn("EquipmentVendor1"))
                {
                    return Entity.EquipmentVendor1;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentVendor1 = value;}
        }

        public String EquipmentVendor2
        {
            get
            {
                if (IncludeColumn("EquipmentVendor2"))
                {
                    return Entity.EquipmentVendor2;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentVendor2 = value;}
        }

        public Nullable<System.Decimal> EquipmentCost1
        {
            get
            {
                if (IncludeColumn("EquipmentCost1"))
                {
                    return Entity.EquipmentCost1;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentCost1 = value;}
        }

        public Nullable<System.Decimal> EquipmentCost2
        {
            get
            {
                if (IncludeColumn("EquipmentCost2"))
                {
                    return Entity.EquipmentCost2;
                }
                else
                    return null;
            }
            set { this.Entity.EquipmentCost2 = value;}
        }

        public System.Byte[] Image
        {
            get
            {
                if (IncludeColumn("Image"))
                {
                    return Entity.Image;
                }
                else
                    return null;
            }
            set { this.Entity.Image = value;}
        }

        public String ImagePath
        {
            get
            {
                if (IncludeColumn("ImagePath"))
                {
                    return Entity.ImagePath;
                }
                else
                    return null;
            }
            set { this.Entity.ImagePath = value;}
        }

        public String DocumentPath
        {
            get
            {
                if (IncludeColumn("DocumentPath"))
                {
                    return Entity.DocumentPath;
                }
                else
                    return null;
            }
            set { this.Entity.DocumentPath = value;}
        }

        public String DWGIconPath
        {
            get
            {
                if (IncludeColumn("DWGIconPath"))
                {
                    return Entity.DWGIconPath;
                }
                else
                    return null;
            }
            set { this.Entity.DWGIconPath = value;}
        }

        public String Sku
        {
            get
            {
                if (IncludeColumn("SKU"))
                {
                    return Entity.Sku;
                }
                else
                    return null;
            }
            set { this.Entity.Sku = value;}
        }

        public Nullable<System.Boolean> Approved
        {
            get
            {
                if (IncludeColumn("Approved"))
                {
                    return Entity.Approved;
                }
                else
                    return null;
            }
            set { this.Entity.Approved = value;}
        }

        public String Category
        {
            get
            {
                if (IncludeColumn("Category"))
                {
                    return Entity.Category;
                }
                else
                    return null;
            }
            set { this.Entity.Category = value;}
        }

        public String IndustrySectors
        {
            get
            {
                if (IncludeColumn("IndustrySectors"))
                {
                    return Entity.IndustrySectors;
                }
                else
                    return null;
            }
            set { this.Entity.IndustrySectors = value;}
        }

        public String Synonyms
        {
            get
            {
                if (IncludeColumn("Synonyms"))
                {
                    return Entity.Synonyms;
                }
                else
                    return null;
            }
            set { this.Entity.Synonyms = value;}
        }

        public String DisplayParams
        {
            get
            {
                if (IncludeColumn("DisplayParams"))
                {
                    return Entity.DisplayParams;
                }
                else
                    return null;
            }
            set { this.Entity.DisplayParams = value;}
        }

        public String User1
        {
            get
            {
                if (IncludeColumn("User1"))
                {
                    return Entity.User1;
                }
                else
                    return null;
            }
            set { this.Entity.User1 = value;}
        }

        public String User2
        {
            get
            {
                if (IncludeColumn("User2"))
                {
                    return Entity.User2;
                }
                else
                    return null;
            }
            set { this.Entity.User2 = value;}
        }

        public String User3
        {
            get
            {
                if (IncludeColumn("User3"))
                {
                    return Entity.User3;
                }
                else
                    return null;
            }
            set { this.Entity.User3 = value;}
        }

        public String User4
        {
            get
            {
                if (IncludeColumn("User4"))
                {
                    return Entity.User4;
                }
                else
                    return null;
            }
            set { this.Entity.User4 = value;}
        }

        public Nullable<System.Int32> ModifiedBy
        {
            get
            {
                if (IncludeColumn("ModifiedBy"))
                {
                    return Entity.ModifiedBy;
                }
                else
                    return null;
            }
            set { this.Entity.ModifiedBy = value;}
        }

        /// <summary>
        /// Gets or sets the ModifiedOn date of the object.
        /// </summary>
        public Nullable<System.DateTime> ModifiedOn
        {
            get
            {
                if (IncludeColumn("ModifiedOn"))
                {
                    return Entity.ModifiedOn;
                }
                else
                    return null;
            }
            set { this.Entity.ModifiedOn = value;}
        }

        public Nullable<System.DateTime> CreatedOn
        {
            get
            {
                if (IncludeColumn("CreatedOn"))
                {
                    return Entity.CreatedOn;
                }
                else
                    return null;
            }
            set { this.Entity.CreatedOn = value;}
        }

        public Nullable<System.Boolean> IsManufacturerApproved
        {
            get
            {
                if (IncludeColumn("IsManufacturerApproved"))
                {
                    return Entity.IsManufacturerApproved;
                }
                else
                    return null;
            }
            set { this.Entity.IsManufacturerApproved = value;}
        }

        public Nullable<System.Boolean> IsManufacturerCreated
        {
            get
            {
                if (IncludeColumn("IsManufacturerCreated"))
                {
                    return Entity.IsManufacturerCreated;
                }
                else
                    return null;
            }
            set { this.Entity.IsManufacturerCreated = value;}
        }

        public String PlanViewFile
        {
            get
            {
                if (IncludeColumn("PlanViewFile"))
                {
                    return Entity.PlanViewFile;
                }
                else
                    return null;
            }
            set { this.Entity.PlanViewFile = value;}
        }

        public Nullable<System.Decimal> Btu
        {
            get
            {
                if (IncludeColumn("BTU"))
                {
                    return Entity.Btu;
                }
                else
                    return null;
            }
            set { this.Entity.Btu = value;}
        }

        public String ModifiedByUser
        {
            get
            {
                if (IncludeColumn("ModifiedByUser"))
                {
                    return Entity.ModifiedByUser;
                }
                else
                    return null;
            }
            set { this.Entity.ModifiedByUser = value;}
        }

        public String CreatedBy
        {
            get
            {
                if (IncludeColumn("CreatedBy"))
                {
                    return Entity.CreatedBy;
                }
                else
                    return null;
            }
            set { this.Entity.CreatedBy = value;}
        }

        public String esRowState
        {
            get
            {
                // This public wrapper exposes the protected TheRowState so that XmlSerializer
                // writes and restores the row state with the columns.
                return this.TheRowState;
            }
            set
            {
                this.TheRowState = value;
            }
        }

        private System.Collections.Generic.List<string> ModifiedColumns
      {
         get { return Entity.es.ModifiedColumns; }
         // The setter appends to the entity's existing list instead of replacing it, and
         // duplicates are not filtered. Being private, this property is not read or written by
         // XmlSerializer.
         set { Entity.es.ModifiedColumns.AddRange(value); }
      }
      #endregion

        #region Extra Columns Stuff
        /// <summary>
        /// Ignored by XmlSerializer because it is a Dictionary; _x_ExtraColumns carries the same
        /// data in XML.
        /// </summary>
        [XmlIgnore]
      public Dictionary<string, object>  esExtraColumns
      {
         get { return Entity.GetExtraColumns(); }
         set { Entity.SetExtraColumns(value); }
      }

      [XmlArray("_x_ExtraColumns")]
      [XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
      public System.Collections.DictionaryEntry[] _x_ExtraColumns
      {
         get
         {
            // XmlSerializer cannot write a Dictionary, so the extra columns are flattened into
            // DictionaryEntry pairs. For example, two entries give an array of length 2, in the
            // dictionary's enumeration order.
            Dictionary<string, object> extraColumns = Entity.GetExtraColumns();
            System.Collections.DictionaryEntry[] x = new System.Collections.DictionaryEntry[extraColumns.Count];
            
            int count = 0;
            foreach (KeyValuePair<string, object> kp in extraColumns)
            {
               System.Collections.DictionaryEntry d = new System.Collections.DictionaryEntry() { Key = kp.Key, Value = kp.Value };
               // Sized from Count beforehand, so count never runs past the end while the
               // dictionary is unchanged.
               x[count++] = d;
            }
            return x;
         }
         set
         {
            // The incoming entries replace the entity's whole extra-column set rather than merging
            // with it.
            Dictionary<string, object> target = new Dictionary<string, object>();
            
            // A null array throws NullReferenceException on Length. An empty array clears all
            // extra columns.
            for ( int i = 0; i < value.Length; i++ )
            {
               // A duplicate key makes Add throw ArgumentException, and a null key also throws. A
               // key that is not a string fails the cast with InvalidCastException.
               target.Add((string)value[i].Key, value[i].Value);
            }
            Entity.SetExtraColumns(target);
         }
      }
      #endregion

        #region Entity
        /// <summary>
        /// Lazy instantiating property for the entity Selection
        /// </summary>
        [XmlIgnore]
        public Equipment Entity
        {
            get
            {
                // Creates an empty Equipment on first access when none is held, and keeps
                // theEntity pointing at the same object.
                if (this.entity == null)
                {
                    this.theEntity = entity = new Equipment();
                }

                return this.entity;
            }
            set
            {
                // Both fields are always assigned together. IncludeColumn and TheRowState read
                // theEntity, while the column getters read Entity, so the two must stay the same
                // object.
                this.theEntity = this.entity = value;
            }
        }
        #endregion Entity

        #region Protected Methods
        /// <summary>
        /// TheRowState
        /// </summary>
        protected string TheRowState
        {
            get
            {
                // Returns the enum name, such as "Modified". The setter below accepts these same
                // names, so the state survives a round trip through XML.
                return this.theEntity.es.RowState.ToString();
            }
            set
            {
                // AcceptChanges runs before every state is forced, so the entity starts from
                // Unchanged and the state set next is the one it keeps. Any string other than
                // these four names leaves the entity untouched, with no error.
                switch (value)
                {
                    case "Unchanged":
                        this.theEntity.AcceptChanges();
                        break;
                    case "Added":
                        this.theEntity.AcceptChanges();
                        // Setting Added after AcceptChanges marks the row for insert.
                        this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added; ;
                        break;
                    case "Modified":
                        this.theEntity.AcceptChanges();
                        // Setting Modified after AcceptChanges marks the row for update. The
                        // column list that drives dirty-only output is maintained separately
                        // through ModifiedColumns.
                        this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
                        break;
                    case "Deleted":
                        this.theEntity.AcceptChanges();
                        // MarkAsDeleted runs on an accepted row, so the entity ends in the Deleted
                        // state. After that, the column getters emit only EquipmentGUID.
                        this.theEntity.MarkAsDeleted();
                        break;
                }
            }
        }
        #endregion Protected Methods

        #region Protected
        /// <summary>
        /// IncludeColumn
        /// </summary>
        protected bool IncludeColumn(string columnName)
        {
            bool include = false;

            // With dirtyColumnsOnly, a column is emitted only if its name is in ModifiedColumns.
            // The match uses the database column name, which is not always the property name:
            // "FK_Manufacturer", "SKU" and "BTU" differ from FKManufacturer, Sku and Btu. The
            // comparison is case-sensitive.
            if (this.dirtyColumnsOnly)
            {
                // A null ModifiedColumns list is treated as empty, so nothing but EquipmentGUID is
                // emitted.
                if (theEntity.es.ModifiedColumns != null && theEntity.es.ModifiedColumns.Contains(columnName))
                {
                    include = true;
                }
            }
            else
            {
                // In full mode, a deleted entity emits no column except EquipmentGUID, because
                // every other getter goes through this check.
                if (!theEntity.es.IsDeleted)
                {
                    include = true;
                }
            }

            return include;
        }
        #endregion

    }
}
