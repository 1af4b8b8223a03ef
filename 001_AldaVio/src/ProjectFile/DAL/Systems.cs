using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.ProjectFile.DAL
{
	/// <summary>
	/// Entity base for a Systems row, keyed by GUID. Values live in the esEntity column store under
	/// the ColumnNames constants.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSystems : esEntity
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Returns whatever Load returns for a query on GUID only. That query replaces the one held
		/// by this entity.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Guid gUID)
		{
			return LoadByPrimaryKeyDynamic(gUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid gUID)
		{
			SystemsQuery query = new SystemsQuery();
			query.Where(query.GUID == gUID);
			return Load(query);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(SystemsMetadata.ColumnNames.GUID); }
			// Setters raise PropertyChanged only when the stored value actually changes. Assigning
			// the current value is silent.
			set { if (base.SetSystemGuid(SystemsMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.GUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? ID
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.ID); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.ID, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.ID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string UID
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.UID); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.UID, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.UID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SysName
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.SysName); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.SysName, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SysName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SysType
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.SysType); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.SysType, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SysType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SystemName
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.SystemName); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.SystemName, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SystemName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SystemType
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.SystemType); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.SystemType, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SystemType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Kind
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.Kind); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.Kind, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Kind); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Location
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.Location); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.Location, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Location); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int Port
		{
			// A null column reads as 0, so a caller cannot tell an unset Port from 0. The setter
			// always writes a value, never null. PortRange, FirstIndex and StrandCount behave the
			// same way.
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.Port) ?? 0; }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.Port, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Port); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int PortRange
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.PortRange) ?? 0; }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.PortRange, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.PortRange); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int FirstIndex
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.FirstIndex) ?? 0; }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.FirstIndex, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.FirstIndex); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int StrandCount
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.StrandCount) ?? 0; }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.StrandCount, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.StrandCount); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CFE1Name
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.CFE1Name); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.CFE1Name, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.CFE1Name); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CFE2Name
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.CFE2Name); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.CFE2Name, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.CFE2Name); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CFEStatus
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.CFEStatus); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.CFEStatus, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.CFEStatus); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CircuitUID
		{
			get { return base.GetSystemGuid(SystemsMetadata.ColumnNames.CircuitUID); }
			set { if (base.SetSystemGuid(SystemsMetadata.ColumnNames.CircuitUID, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.CircuitUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CircuitPKVersion
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.CircuitPKVersion); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.CircuitPKVersion, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.CircuitPKVersion); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SId
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.SId); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.SId, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? VersionId
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.VersionId); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.VersionId, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.VersionId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string System
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.System); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.System, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.System); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Voltage
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.Voltage); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.Voltage, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Voltage); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SignalType
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.SignalType); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.SignalType, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SignalType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SignalTypeAcr
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.SignalTypeAcr); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.SignalTypeAcr, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SignalTypeAcr); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Criticality
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.Criticality); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.Criticality, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Criticality); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Position
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.Position); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.Position, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Position); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Color
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.Color); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.Color, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Color); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string LType
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.LType); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.LType, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.LType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? LWeight
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.LWeight); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.LWeight, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.LWeight); }
		}

		/// <summary>
		/// The LScale, MaximumCapacitance and MaximumVoltage columns carry no precision in the
		/// metadata.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? LScale
		{
			get { return base.GetSystemDecimal(SystemsMetadata.ColumnNames.LScale); }
			set { if (base.SetSystemDecimal(SystemsMetadata.ColumnNames.LScale, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.LScale); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ProtConfiguration
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.ProtConfiguration); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.ProtConfiguration, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.ProtConfiguration); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual bool? IndividuallyShieldedTriad
		{
			get { return base.GetSystemBoolean(SystemsMetadata.ColumnNames.IndividuallyShieldedTriad); }
			set { if (base.SetSystemBoolean(SystemsMetadata.ColumnNames.IndividuallyShieldedTriad, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.IndividuallyShieldedTriad); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? MaximumCapacitance
		{
			get { return base.GetSystemDecimal(SystemsMetadata.ColumnNames.MaximumCapacitance); }
			set { if (base.SetSystemDecimal(SystemsMetadata.ColumnNames.MaximumCapacitance, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.MaximumCapacitance); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? MaximumVoltage
		{
			get { return base.GetSystemDecimal(SystemsMetadata.ColumnNames.MaximumVoltage); }
			set { if (base.SetSystemDecimal(SystemsMetadata.ColumnNames.MaximumVoltage, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.MaximumVoltage); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Tag
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.Tag); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.Tag, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Tag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? SystemId
		{
			get { return base.GetSystemInt32(SystemsMetadata.ColumnNames.SystemId); }
			set { if (base.SetSystemInt32(SystemsMetadata.ColumnNames.SystemId, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.SystemId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Description
		{
			get { return base.GetSystemString(SystemsMetadata.ColumnNames.Description); }
			set { if (base.SetSystemString(SystemsMetadata.ColumnNames.Description, value)) this.OnPropertyChanged(SystemsMetadata.PropertyNames.Description); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SystemsMetadata.Meta(); }
		}

		/// <summary>
		/// Excluded from the data contract, so a serialized entity carries no query and rebuilds
		/// one on first use.
		/// </summary>
		[IgnoreDataMember]
		private SystemsQuery query;

		public SystemsQuery Query
		{
			get
			{
				// Created on first read and then reused, so Where calls made through Query build
				// up on the same instance.
				if (this.query == null)
				{
					this.query = new SystemsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// The passed query replaces any held one, so later reads of Query return it, with its
		/// conditions.
		/// </summary>
		public bool Load(SystemsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Routes loaded data into this entity. When lazy loading is off in configuration, the
		/// query loads eagerly. A connection set on the query beforehand wins over the entity's
		/// own.
		/// </summary>
		protected void InitQuery(SystemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	/// <summary>
	/// Collection base for Systems rows. Its query also feeds rows back through OnQueryLoaded.
	/// </summary>
	[Serializable]
	public abstract class esSystemsCollection : esEntityCollection<Systems>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SystemsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SystemsCollection";
		}

		[Browsable(false)]
		public SystemsQuery Query
		{
			get
			{
				// Built once and kept, so conditions accumulate across uses of Query.
				if (this.query == null)
				{
					this.query = new SystemsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Replaces the collection's query with the one given, wires it to this collection, then
		/// loads.
		/// </summary>
		public bool Load(SystemsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SystemsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Only a query without a connection takes the collection's connection. One already set,
		/// for example by the SystemsQuery constructor, is kept.
		/// </summary>
		protected void InitQuery(SystemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		/// <summary>
		/// Only SystemsQuery instances are expected; any other type throws InvalidCastException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((SystemsQuery)query);
		}

		private SystemsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSystemsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SystemsMetadata.Meta(); }
		}

		/// <summary>
		/// Only GUID, SysName, SystemName and Tag can be found by name. Every other column name
		/// yields null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "GUID": return this.GUID;
				case "SysName": return this.SysName;
				case "SystemName": return this.SystemName;
				case "Tag": return this.Tag;
				default: return null;
			}
		}

		/// <summary>
		/// Each read returns a new item, so each condition gets its own.
		/// </summary>
		public esQueryItem GUID { get { return new esQueryItem(this, SystemsMetadata.ColumnNames.GUID, esSystemType.Guid); } }
		public esQueryItem SysName { get { return new esQueryItem(this, SystemsMetadata.ColumnNames.SysName, esSystemType.String); } }
		public esQueryItem SystemName { get { return new esQueryItem(this, SystemsMetadata.ColumnNames.SystemName, esSystemType.String); } }
		public esQueryItem Tag { get { return new esQueryItem(this, SystemsMetadata.ColumnNames.Tag, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Systems")]
	public partial class Systems : esSystems
	{
		/// <summary>
		/// Every new row starts on the project connection, even when ProjectConnection.Name is
		/// null.
		/// </summary>
		public Systems()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}

		/// <summary>
		/// Used to create row instances, so each one gets the project connection from the
		/// constructor.
		/// </summary>
		public override esEntity CreateInstance()
		{
			return new Systems();
		}

		#region Custom

		public string ConnectionString
		{
			get
			{
				esConnectionInfo info = esConfigSettings.ConnectionInfo;
				// ?? binds tighter than ?:, so the fallback to the first configured connection
				// applies only when the name is empty. Example: with an empty name and no Default,
				// the first entry in Connections is used. With a name set, only that named entry
				// is looked up.
				esConnectionElement element = !string.IsNullOrEmpty(this.es.Connection.Name) ? info.Connections[this.es.Connection.Name]
					: (info.Default != null ? info.Connections[info.Default] : null) ?? info.Connections.FirstOrDefault();
				// Null when no connection element was found.
				return element == null ? null : element.ConnectionString;
			}
		}

		#endregion
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SystemsCollection")]
	public partial class SystemsCollection : esSystemsCollection, IEnumerable<Systems>
	{
		public SystemsCollection()
		{
			// Unlike the entity constructor, the collection and query must agree on the connection
			// for loads to reach the project data.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		/// <summary>
		/// conn must not be null; only its Name is copied.
		/// </summary>
		public SystemsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SystemsQuery : esSystemsQuery
	{
		public SystemsQuery()
		{
			// The name is set only when a project connection is named, so otherwise the query
			// keeps its default connection.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		public SystemsQuery(string joinAlias)
		{
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
			// The alias lets this query appear in joins alongside another query on the same table.
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "SystemsQuery";
		}
	}

	[Serializable]
	public partial class SystemsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0–36 follow the column order, and GUID is the only key and the only column not
		/// marked nullable. Int32 columns have precision 10, the digit count of 2147483647. Every
		/// nvarchar column is limited to 255 characters.
		/// </summary>
		protected SystemsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("ID", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ID"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("UID", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "UID"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SysName", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "SysName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SysType", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "SysType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SystemName", 5, typeof(System.String), esSystemType.String);
			col.PropertyName = "SystemName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SystemType", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "SystemType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Kind", 7, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Kind"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Location", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = "Location"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Port", 9, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Port"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("PortRange", 10, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "PortRange"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("FirstIndex", 11, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "FirstIndex"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("StrandCount", 12, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "StrandCount"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("CFE1Name", 13, typeof(System.String), esSystemType.String);
			col.PropertyName = "CFE1Name"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CFE2Name", 14, typeof(System.String), esSystemType.String);
			col.PropertyName = "CFE2Name"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CFEStatus", 15, typeof(System.String), esSystemType.String);
			col.PropertyName = "CFEStatus"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitUID", 16, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "CircuitUID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitPKVersion", 17, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CircuitPKVersion"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SId", 18, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("VersionId", 19, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "VersionId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("System", 20, typeof(System.String), esSystemType.String);
			col.PropertyName = "System"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Voltage", 21, typeof(System.String), esSystemType.String);
			col.PropertyName = "Voltage"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SignalType", 22, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SignalType"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SignalTypeAcr", 23, typeof(System.String), esSystemType.String);
			col.PropertyName = "SignalTypeAcr"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Criticality", 24, typeof(System.String), esSystemType.String);
			col.PropertyName = "Criticality"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Position", 25, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Position"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Color", 26, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Color"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("LType", 27, typeof(System.String), esSystemType.String);
			col.PropertyName = "LType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LWeight", 28, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "LWeight"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("LScale", 29, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "LScale"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("ProtConfiguration", 30, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProtConfiguration"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("IndividuallyShieldedTriad", 31, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = "IndividuallyShieldedTriad"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("MaximumCapacitance", 32, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "MaximumCapacitance"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("MaximumVoltage", 33, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "MaximumVoltage"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Tag", 34, typeof(System.String), esSystemType.String);
			col.PropertyName = "Tag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SystemId", 35, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "SystemId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Description", 36, typeof(System.String), esSystemType.String);
			col.PropertyName = "Description"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		static public SystemsMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		#region ColumnNames

		public class ColumnNames
		{
			public const string GUID = "GUID";
			public const string ID = "ID";
			public const string UID = "UID";
			public const string SysName = "SysName";
			public const string SysType = "SysType";
			public const string SystemName = "SystemName";
			public const string SystemType = "SystemType";
			public const string Kind = "Kind";
			public const string Location = "Location";
			public const string Port = "Port";
			public const string PortRange = "PortRange";
			public const string FirstIndex = "FirstIndex";
			public const string StrandCount = "StrandCount";
			public const string CFE1Name = "CFE1Name";
			public const string CFE2Name = "CFE2Name";
			public const string CFEStatus = "CFEStatus";
			public const string CircuitUID = "CircuitUID";
			public const string CircuitPKVersion = "CircuitPKVersion";
			public const string SId = "SId";
			public const string VersionId = "VersionId";
			public const string System = "System";
			public const string Voltage = "Voltage";
			public const string SignalType = "SignalType";
			public const string SignalTypeAcr = "SignalTypeAcr";
			public const string Criticality = "Criticality";
			public const string Position = "Position";
			public const string Color = "Color";
			public const string LType = "LType";
			public const string LWeight = "LWeight";
			public const string LScale = "LScale";
			public const string ProtConfiguration = "ProtConfiguration";
			public const string IndividuallyShieldedTriad = "IndividuallyShieldedTriad";
			public const string MaximumCapacitance = "MaximumCapacitance";
			public const string MaximumVoltage = "MaximumVoltage";
			public const string Tag = "Tag";
			public const string SystemId = "SystemId";
			public const string Description = "Description";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string ID = "ID";
			public const string UID = "UID";
			public const string SysName = "SysName";
			public const string SysType = "SysType";
			public const string SystemName = "SystemName";
			public const string SystemType = "SystemType";
			public const string Kind = "Kind";
			public const string Location = "Location";
			public const string Port = "Port";
			public const string PortRange = "PortRange";
			public const string FirstIndex = "FirstIndex";
			public const string StrandCount = "StrandCount";
			public const string CFE1Name = "CFE1Name";
			public const string CFE2Name = "CFE2Name";
			public const string CFEStatus = "CFEStatus";
			public const string CircuitUID = "CircuitUID";
			public const string CircuitPKVersion = "CircuitPKVersion";
			public const string SId = "SId";
			public const string VersionId = "VersionId";
			public const string System = "System";
			public const string Voltage = "Voltage";
			public const string SignalType = "SignalType";
			public const string SignalTypeAcr = "SignalTypeAcr";
			public const string Criticality = "Criticality";
			public const string Position = "Position";
			public const string Color = "Color";
			public const string LType = "LType";
			public const string LWeight = "LWeight";
			public const string LScale = "LScale";
			public const string ProtConfiguration = "ProtConfiguration";
			public const string IndividuallyShieldedTriad = "IndividuallyShieldedTriad";
			public const string MaximumCapacitance = "MaximumCapacitance";
			public const string MaximumVoltage = "MaximumVoltage";
			public const string Tag = "Tag";
			public const string SystemId = "SystemId";
			public const string Description = "Description";
		}
		#endregion

		/// <summary>
		/// Only "esDefault" is registered, so an unknown mapName throws KeyNotFoundException from
		/// the indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Invoked only by the static initializer of _esDefault. It registers and immediately
		/// builds the default map. Running it again would throw ArgumentException on the duplicate
		/// "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(SystemsMetadata))
			{
				if(SystemsMetadata.mapDelegates == null)
				{
					SystemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SystemsMetadata.meta == null)
				{
					SystemsMetadata.meta = new SystemsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map once and returns the cached instance afterwards, always under
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys must match the constructor's column names exactly. Each pair is the
				// database type and the .NET type.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("UID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SysName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SysType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SystemName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SystemType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Kind", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Location", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Port", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PortRange", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("FirstIndex", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("StrandCount", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CFE1Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CFE2Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CFEStatus", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CircuitPKVersion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("VersionId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("System", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Voltage", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SignalTypeAcr", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Criticality", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Position", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LWeight", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LScale", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ProtConfiguration", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IndividuallyShieldedTriad", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("MaximumCapacitance", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("MaximumVoltage", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SystemId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "Systems";
				meta.Destination = "Systems";

				// Stored procedure names for insert, update, delete, load-all and load by key.
				meta.spInsert = "proc_SystemsInsert";
				meta.spUpdate = "proc_SystemsUpdate";
				meta.spDelete = "proc_SystemsDelete";
				meta.spLoadAll = "proc_SystemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_SystemsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SystemsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This must stay after meta and mapDelegates. Static initializers run in declaration
		/// order, so any initializer on those fields placed below would reset them after
		/// registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
