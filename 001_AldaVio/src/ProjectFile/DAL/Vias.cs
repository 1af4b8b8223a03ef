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
	/// Entity base for the Vias table: the GUID key plus two nullable part-number columns of up to
	/// 255 characters each.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esVias : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(ViasMetadata.ColumnNames.GUID); }
			// OnPropertyChanged fires only when SetSystemGuid reports that the stored value
			// changed, so assigning the same value raises nothing.
			set { if (base.SetSystemGuid(ViasMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(ViasMetadata.PropertyNames.GUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string _23_S_PartNumber
		{
			get { return base.GetSystemString(ViasMetadata.ColumnNames._23_S_PartNumber); }
			set { if (base.SetSystemString(ViasMetadata.ColumnNames._23_S_PartNumber, value)) this.OnPropertyChanged(ViasMetadata.PropertyNames._23_S_PartNumber); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string _24_C_PartNumber
		{
			get { return base.GetSystemString(ViasMetadata.ColumnNames._24_C_PartNumber); }
			set { if (base.SetSystemString(ViasMetadata.ColumnNames._24_C_PartNumber, value)) this.OnPropertyChanged(ViasMetadata.PropertyNames._24_C_PartNumber); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ViasMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Vias")]
	public partial class Vias : esVias
	{
		public Vias()
		{
			// Every new Vias is bound to ProjectConnection.Name; the WorkOrder and WorkOrderDetail
			// entities set no connection name in their constructors.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Vias();
		}
	}

	[Serializable]
	public partial class ViasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ViasMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			// The column name starts with a digit, which a C# identifier cannot, so the property
			// name carries a leading underscore; ColumnNames and PropertyNames therefore differ
			// for both part-number columns.
			col = new esColumnMetadata("23_S_PartNumber", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "_23_S_PartNumber"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("24_C_PartNumber", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "_24_C_PartNumber"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		static public ViasMetadata Meta()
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
			public const string _23_S_PartNumber = "23_S_PartNumber";
			public const string _24_C_PartNumber = "24_C_PartNumber";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string _23_S_PartNumber = "_23_S_PartNumber";
			public const string _24_C_PartNumber = "_24_C_PartNumber";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is ever registered, so any other map name throws
			// KeyNotFoundException from the indexer before the null check is reached.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ViasMetadata))
			{
				if(ViasMetadata.mapDelegates == null)
				{
					ViasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ViasMetadata.meta == null)
				{
					ViasMetadata.meta = new ViasMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				// Type maps are keyed by property name, with the underscore, not by column name.
				meta.AddTypeMap("_23_S_PartNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("_24_C_PartNumber", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "Vias";
				meta.Destination = "Vias";

				meta.spInsert = "proc_ViasInsert";
				meta.spUpdate = "proc_ViasUpdate";
				meta.spDelete = "proc_ViasDelete";
				meta.spLoadAll = "proc_ViasLoadAll";
				meta.spLoadByPrimaryKey = "proc_ViasLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ViasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Initializing this field runs the registration once, when the type is initialized; the
		/// returned 0 is never read. meta and mapDelegates carry no initializers of their own, so
		/// nothing resets them afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
