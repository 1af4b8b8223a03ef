using System;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{

    #region Collections

    /// <summary>
    /// Typed collection of Outputs rows. The metadata and query handling for the collection live
    /// here.
    /// </summary>
    [Serializable()]
    public abstract class esOutputsCollection : CollectionBase<Outputs>
    {
        protected override IMetadata Meta
        {
            get
            {
                return OutputsMetadata.Meta();
            }
        }
        /// <summary>
        /// This is the fixed name the base class uses for the collection.
        /// </summary>
        protected override string GetCollectionName()
        {
            return "OutputsCollection";
        }

        #region Convenience Properties

        /// <summary>
        /// The query is created on first access and wired to this collection and its connection.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public OutputsQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new OutputsQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }
        #endregion

        #region Public Methods


        public bool Load(OutputsQuery query)
        {
            // The passed query replaces the cached one, so the Query property returns it
            // afterwards.
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion

        /// <summary>
        /// The base class always receives an initialized query, even if Query was never read.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new OutputsQuery();
                InitQuery(this.query);
            }
            return this.query;
        }

        protected void InitQuery(OutputsQuery query)
        {
            // Loaded rows reach this collection through OnQueryLoaded. Any delegate already set on
            // the passed query is overwritten.
            query.OnLoadDelegate = OnQueryLoaded;
            if (!query.es2.HasConnection)
            {
                // Only a query with no connection of its own takes the collection's connection. A
                // connection the caller set on the query is kept.
                query.es2.Connection = ((IEntityCollection)this).Connection;
            }
        }

        /// <summary>
        /// The cast expects an OutputsQuery. Any other query type throws InvalidCastException.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery((OutputsQuery)query);
        }

        private OutputsQuery query;

    }

    #endregion

    #region Entity

    /// <summary>
    /// The 'ReadOnly' DataTransferObject represents a single row of data in a database
    /// and can be manipulated and updated with high efficiency.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class esOutputs : EntityBase
    {

        public esOutputs()
        {
        }

        #region LoadByPrimaryKey

        /// <summary>
        /// <para>Loads an entity by primary key.</para>
        /// <para>loads a row from the database into this object</para>
        /// </summary>
        /// <returns>Returns bool indicating if the row was found.</returns>
        public virtual bool LoadByPrimaryKey(System.Guid outputGUID)
        {
            // Any access type other than DynamicSQL goes through the stored procedure.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(outputGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(outputGUID);
        }

        /// <summary>
        /// <para>Loads an entity by primary key.</para>
        /// <para>loads a row from the database into this object</para>
        /// </summary>
        /// <returns>Returns bool indicating if the row was found.</returns>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid outputGUID)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(outputGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(outputGUID);
        }

        #region LoadByPrimaryKeyDynamic

        /// <summary>
        /// This builds a WHERE on OutputGUID equal to the key. Load returns false when no row
        /// matches.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Guid outputGUID)
        {
            OutputsQuery query = new OutputsQuery();
            query.Where(query.OutputGUID == outputGUID);
            return Load(query);
        }
        #endregion

        #region LoadByPrimaryKeyStoredProcedure

        /// <summary>
        /// The row is loaded through the stored procedure named in es.spLoadByPrimaryKey, with the
        /// key as its only parameter.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Guid outputGUID)
        {
            esParameters parms = new esParameters();
            // The parameter name must match the parameter declared by the stored procedure named
            // in es.spLoadByPrimaryKey.
            parms.Add("OutputGUID", outputGUID);
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Maps to Outputs.OutputGUID
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Guid> OutputGUID
        {
            get { return base.GetSystemGuid(OutputsMetadata.ColumnNames.OutputGUID); }
            set
            {
                // The change notification is raised only when SetSystemGuid reports that the
                // stored value changed.
                if (base.SetSystemGuid(OutputsMetadata.ColumnNames.OutputGUID, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.OutputGUID);
            }
        }

        /// <summary>
        /// Maps to Outputs.FkEquipment
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Guid> FkEquipment
        {
            // The getter returns null when the column has no value.
            get { return base.GetSystemGuid(OutputsMetadata.ColumnNames.FkEquipment); }
            set
            {
                if (base.SetSystemGuid(OutputsMetadata.ColumnNames.FkEquipment, value))
                {
                    // Drop the cached Equipment so it is loaded again for the new key. This runs
                    // only when SetSystemGuid reports a change, so setting the same key keeps the
                    // cached object.
                    this._UpToEquipmentByFkEquipment = null;
                    // Notify for the navigation property as well as the column, because both now
                    // read differently.
                    this.OnPropertyChanged("UpToEquipmentByFkEquipment");
                    OnPropertyChanged(OutputsMetadata.PropertyNames.FkEquipment);
                }
            }
        }

        /// <summary>
        /// Maps to Outputs.EquipmentID
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Int32> EquipmentID
        {
            get { return base.GetSystemInt32(OutputsMetadata.ColumnNames.EquipmentID); }
            set
            {
                if (base.SetSystemInt32(OutputsMetadata.ColumnNames.EquipmentID, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.EquipmentID);
            }
        }

        /// <summary>
        /// Maps to Outputs.Name
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String Name
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.Name); }
            set
            {
                // Null skips the check. The limit comes from the column metadata, so with a limit
                // of 50 a 51-character value throws and the stored value stays as it was.
                if (value != null && value.Length > Meta.Columns["Name"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Name", Meta.Columns["Name"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.Name, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.Name);
            }
        }

        /// <summary>
        /// Maps to Outputs.Grouping
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String Grouping
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.Grouping); }
            set
            {
                if (value != null && value.Length > Meta.Columns["Grouping"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Grouping", Meta.Columns["Grouping"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.Grouping, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.Grouping);
            }
        }

        /// <summary>
        /// Maps to Outputs.Type
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String Type
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.Type); }
            set
            {
                if (value != null && value.Length > Meta.Columns["Type"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Type", Meta.Columns["Type"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.Type, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.Type);
            }
        }

        /// <summary>
        /// Maps to Outputs.Conn
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String Conn
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.Conn); }
            set
            {
                if (value != null && value.Length > Meta.Columns["Conn"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Conn", Meta.Columns["Conn"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.Conn, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.Conn);
            }
        }

        /// <summary>
        /// Maps to Outputs.OutputID
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Int32> OutputID
        {
            get { return base.GetSystemInt32(OutputsMetadata.ColumnNames.OutputID); }
            set
            {
                if (base.SetSystemInt32(OutputsMetadata.ColumnNames.OutputID, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.OutputID);
            }
        }

        /// <summary>
        /// Maps to Outputs.DisplayOrder
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Int16> DisplayOrder
        {
            get { return base.GetSystemInt16(OutputsMetadata.ColumnNames.DisplayOrder); }
            set
            {
                if (base.SetSystemInt16(OutputsMetadata.ColumnNames.DisplayOrder, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.DisplayOrder);
            }
        }

        /// <summary>
        /// Maps to Outputs.PinType
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String PinType
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.PinType); }
            set
            {
                if (value != null && value.Length > Meta.Columns["PinType"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "PinType", Meta.Columns["PinType"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.PinType, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.PinType);
            }
        }

        /// <summary>
        /// Maps to Outputs.ModifiedBy
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Int32> ModifiedBy
        {
            get { return base.GetSystemInt32(OutputsMetadata.ColumnNames.ModifiedBy); }
            set
            {
                if (base.SetSystemInt32(OutputsMetadata.ColumnNames.ModifiedBy, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.ModifiedBy);
            }
        }

        /// <summary>
        /// Maps to Outputs.ModifiedOn
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.DateTime> ModifiedOn
        {
            get { return base.GetSystemDateTime(OutputsMetadata.ColumnNames.ModifiedOn); }
            set
            {
                if (base.SetSystemDateTime(OutputsMetadata.ColumnNames.ModifiedOn, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.ModifiedOn);
            }
        }

        /// <summary>
        /// Maps to Outputs.CreatedOn
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.DateTime> CreatedOn
        {
            get { return base.GetSystemDateTime(OutputsMetadata.ColumnNames.CreatedOn); }
            set
            {
                if (base.SetSystemDateTime(OutputsMetadata.ColumnNames.CreatedOn, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.CreatedOn);
            }
        }

        /// <summary>
        /// Maps to Outputs.ModifiedByUser
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String ModifiedByUser
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.ModifiedByUser); }
            set
            {
                if (value != null && value.Length > Meta.Columns["ModifiedByUser"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ModifiedByUser", Meta.Columns["ModifiedByUser"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.ModifiedByUser, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.ModifiedByUser);
            }
        }

        /// <summary>
        /// Maps to Outputs.Marker
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String Marker
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.Marker); }
            set
            {
                if (value != null && value.Length > Meta.Columns["Marker"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Marker", Meta.Columns["Marker"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.Marker, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.Marker);
            }
        }

        /// <summary>
        /// Maps to Outputs.IsBidirectional
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.Nullable<System.Boolean> IsBidirectional
        {
            get { return base.GetSystemBoolean(OutputsMetadata.ColumnNames.IsBidirectional); }
            set
            {
                if (base.SetSystemBoolean(OutputsMetadata.ColumnNames.IsBidirectional, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.IsBidirectional);
            }
        }

        /// <summary>
        /// Maps to Outputs.CreatedBy
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        virtual public System.String CreatedBy
        {
            get { return base.GetSystemString(OutputsMetadata.ColumnNames.CreatedBy); }
            set
            {
                if (value != null && value.Length > Meta.Columns["CreatedBy"].CharacterMaxLength)
                    throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CreatedBy", Meta.Columns["CreatedBy"].CharacterMaxLength));
                if (base.SetSystemString(OutputsMetadata.ColumnNames.CreatedBy, value))
                    OnPropertyChanged(OutputsMetadata.PropertyNames.CreatedBy);
            }
        }
        #endregion

        #region .str() Properties

        /// <summary>
        /// Keys are applied in the dictionary's enumeration order. An unknown key throws partway
        /// through, leaving the earlier keys already applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// A value may be typed or text. Text is parsed by the str() setters.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // Mapped property names are tried first. Columns not in the metadata can still be set
            // through SetColumn, and any other name throws.
            if (this.Meta.Columns.FindByPropertyName(name) != null)
            {
                // Null and string values go through the str() setters, which parse the text. Null
                // or an empty string clears the column.
                if (value == null || value is System.String)
                {
                    // Use the strongly typed string setters
                    switch (name)
                    {
                        case "OutputGUID": this.str().OutputGUID = (string)value; break;
                        case "FkEquipment": this.str().FkEquipment = (string)value; break;
                        case "EquipmentID": this.str().EquipmentID = (string)value; break;
                        case "Name": this.str().Name = (string)value; break;
                        case "Grouping": this.str().Grouping = (string)value; break;
                        case "Type": this.str().Type = (string)value; break;
                        case "Conn": this.str().Conn = (string)value; break;
                        case "OutputID": this.str().OutputID = (string)value; break;
                        case "DisplayOrder": this.str().DisplayOrder = (string)value; break;
                        case "PinType": this.str().PinType = (string)value; break;
                        case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
                        case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
                        case "CreatedOn": this.str().CreatedOn = (string)value; break;
                        case "ModifiedByUser": this.str().ModifiedByUser = (string)value; break;
                        case "Marker": this.str().Marker = (string)value; break;
                        case "IsBidirectional": this.str().IsBidirectional = (string)value; break;
                        case "CreatedBy": this.str().CreatedBy = (string)value; break;
                    }
                }
                else
                {
                    // Only non-string columns have a case here, so a non-string value for a string
                    // column such as Name is not assigned.
                    switch (name)
                    {
                        case "OutputGUID":
                            // A value of any other type, such as a boxed Int64 for this Guid
                            // column, is not assigned. The change notification is raised whether
                            // or not the value was assigned.
                            if (value == null || value is System.Guid)
                                this.OutputGUID = (System.Nullable<System.Guid>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.OutputGUID);
                            break;

                        case "FkEquipment":
                            if (value == null || value is System.Guid)
                                this.FkEquipment = (System.Nullable<System.Guid>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.FkEquipment);
                            break;

                        case "EquipmentID":
                            // Unboxing needs an exact Int32. A boxed Int16 or Int64 is not
                            // assigned.
                            if (value == null || value is System.Int32)
                                this.EquipmentID = (System.Nullable<System.Int32>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.EquipmentID);
                            break;

                        case "OutputID":
                            if (value == null || value is System.Int32)
                                this.OutputID = (System.Nullable<System.Int32>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.OutputID);
                            break;

                        case "DisplayOrder":
                            // Unboxing needs an exact Int16. A boxed Int32 such as 7 is not
                            // assigned.
                            if (value == null || value is System.Int16)
                                this.DisplayOrder = (System.Nullable<System.Int16>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.DisplayOrder);
                            break;

                        case "ModifiedBy":
                            if (value == null || value is System.Int32)
                                this.ModifiedBy = (System.Nullable<System.Int32>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.ModifiedBy);
                            break;

                        case "ModifiedOn":
                            // Unboxing needs an exact DateTime. Strings are handled in the string
                            // branch above.
                            if (value == null || value is System.DateTime)
                                this.ModifiedOn = (System.Nullable<System.DateTime>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.ModifiedOn);
                            break;

                        case "CreatedOn":
                            if (value == null || value is System.DateTime)
                                this.CreatedOn = (System.Nullable<System.DateTime>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.CreatedOn);
                            break;

                        case "IsBidirectional":
                            if (value == null || value is System.Boolean)
                                this.IsBidirectional = (System.Nullable<System.Boolean>)value;
                            OnPropertyChanged(OutputsMetadata.PropertyNames.IsBidirectional);
                            break;
                    }
                }
            }
            else if (this.ContainsColumn(name))
            {
                this.SetColumn(name, value);
            }
            else
            {
                // Reached only for a name that is neither a mapped property nor a column of this
                // entity.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion

        #region String Properties

        /// <summary>
        /// The wrapper is created on first use, one per entity. Because the field is not
        /// serialized, a deserialized entity builds a new one here.
        /// </summary>
        public esStrings str()
        {
            if (this.esstrings == null)
            {
                this.esstrings = new esStrings(this);
            }
            return this.esstrings;
        }

        #region esStrings
        /// <summary>
        /// This is the text view of the entity's columns. Reads return an empty string for null,
        /// and writes parse the text into the typed properties.
        /// </summary>
        public sealed class esStrings
        {
            #region Constructs
            public esStrings(esOutputs entity)
            {
                this.entity = entity;
            }

            #endregion

            #region Properties

            public String OutputGUID
            {
                get
                {
                    System.Nullable<System.Guid> data = entity.OutputGUID;
                    // Null reads as an empty string, so a missing value and an empty string cannot
                    // be told apart here.
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    // Null and an empty string both clear the column, which keeps the round trip
                    // with the getter.
                    if (value == null || value.Length == 0)
                        entity.OutputGUID = null;
                    else
                        entity.OutputGUID = new System.Guid(value);
                }
            }

            public String FkEquipment
            {
                get
                {
                    System.Nullable<System.Guid> data = entity.FkEquipment;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.FkEquipment = null;
                    else
                        entity.FkEquipment = new System.Guid(value);
                }
            }

            public String EquipmentID
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.EquipmentID;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.EquipmentID = null;
                    else
                        entity.EquipmentID = System.Convert.ToInt32(value);
                }
            }

            public String Name
            {
                get
                {
                    System.String data = entity.Name;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    // An empty string is stored as null, never as an empty string.
                    if (value == null || value.Length == 0)
                        entity.Name = null;
                    else
                        entity.Name = System.Convert.ToString(value);
                }
            }

            public String Grouping
            {
                get
                {
                    System.String data = entity.Grouping;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.Grouping = null;
                    else
                        entity.Grouping = System.Convert.ToString(value);
                }
            }

            public String Type
            {
                get
                {
                    System.String data = entity.Type;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.Type = null;
                    else
                        entity.Type = System.Convert.ToString(value);
                }
            }

            public String Conn
            {
                get
                {
                    System.String data = entity.Conn;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.Conn = null;
                    else
                        entity.Conn = System.Convert.ToString(value);
                }
            }

            public String OutputID
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.OutputID;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.OutputID = null;
                    else
                        entity.OutputID = System.Convert.ToInt32(value);
                }
            }

            public String DisplayOrder
            {
                get
                {
                    System.Nullable<System.Int16> data = entity.DisplayOrder;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.DisplayOrder = null;
                    else
                        entity.DisplayOrder = System.Convert.ToInt16(value);
                }
            }

            public String PinType
            {
                get
                {
                    System.String data = entity.PinType;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.PinType = null;
                    else
                        entity.PinType = System.Convert.ToString(value);
                }
            }

            public String ModifiedBy
            {
                get
                {
                    System.Nullable<System.Int32> data = entity.ModifiedBy;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.ModifiedBy = null;
                    else
                        entity.ModifiedBy = System.Convert.ToInt32(value);
                }
            }

            public String ModifiedOn
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.ModifiedOn;
                    // Convert.ToString formats with the current culture. The setter parses with
                    // the same culture, so a round trip holds only while the culture stays the
                    // same.
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.ModifiedOn = null;
                    else
                        entity.ModifiedOn = System.Convert.ToDateTime(value);
                }
            }

            public String CreatedOn
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.CreatedOn;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CreatedOn = null;
                    else
                        entity.CreatedOn = System.Convert.ToDateTime(value);
                }
            }

            public String ModifiedByUser
            {
                get
                {
                    System.String data = entity.ModifiedByUser;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.ModifiedByUser = null;
                    else
                        entity.ModifiedByUser = System.Convert.ToString(value);
                }
            }

            public String Marker
            {
                get
                {
                    System.String data = entity.Marker;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.Marker = null;
                    else
                        entity.Marker = System.Convert.ToString(value);
                }
            }

            public String IsBidirectional
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.IsBidirectional;
                    // A true value reads as "True", which the setter parses back.
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.IsBidirectional = null;
                    else
                        entity.IsBidirectional = System.Convert.ToBoolean(value);
                }
            }

            public String CreatedBy
            {
                get
                {
                    System.String data = entity.CreatedBy;
                    return data == null ? String.Empty : System.Convert.ToString(data);
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CreatedBy = null;
                    else
                        entity.CreatedBy = System.Convert.ToString(value);
                }
            }
            #endregion


            #region Private
            private esOutputs entity;
            #endregion
        }
        #endregion
        #endregion

        #region Query Logic
        protected void InitQuery(OutputsQuery query)
        {
            // Loaded rows reach this entity through OnQueryLoaded. Any delegate already set on the
            // passed query is overwritten.
            query.OnLoadDelegate = OnQueryLoaded;
            if (!query.es2.HasConnection)
            {
                // Only a query with no connection of its own takes this entity's connection. A
                // connection the caller set on the query is kept.
                query.es2.Connection = ((IEntity)this).Connection;
            }
        }

        #region Properties
        #region Query
        public OutputsQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new OutputsQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the current instance with a single row of data.
        /// Returns true if a row from the database is loaded into this object
        /// </summary>
        public bool Load(OutputsQuery query)
        {
            // The passed query replaces the cached one, so later reads of Query and reloads use
            // it.
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion

        /// <summary>
        /// This field is excluded from data contract serialization, so a deserialized entity builds
        /// a new query on first use of Query.
        /// </summary>
        [IgnoreDataMember]
        private OutputsQuery query;


        #region override methods
        /// <summary>
        /// The metadata supplies column names and the length limits the string setters check.
        /// </summary>
        override protected IMetadata Meta
        {
            get
            {
                return OutputsMetadata.Meta();
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Cached related Equipment. The FkEquipment setter clears it whenever the key changes.
        /// </summary>
        [CLSCompliant(false)]
        protected internal Equipment _UpToEquipmentByFkEquipment;


        /// <summary>
        /// This field is excluded from serialization. str() recreates the wrapper on demand.
        /// </summary>
        [NonSerialized]
        private esOutputs.esStrings esstrings;
    }

    #endregion
}
