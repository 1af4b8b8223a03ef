using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column metadata for the Pins table plus one provider map per registered provider name. One
	/// shared instance is built by the static initializers further down.
	/// </summary>
	[Serializable]
	public class PinsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created by whichever registration runs first. Every provider map hangs off this one
		/// instance.
		/// </summary>
		private static PinsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Each ordinal passed to esColumnMetadata matches the position at which the column is
		/// added (0 to 12). Keep the two in step when inserting or reordering columns.
		/// </summary>
		protected PinsMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(PinsMetadata.ColumnNames.PinoutGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = PinsMetadata.PropertyNames.PinoutGUID;
			c.IsInPrimaryKey = true;
			// No value needs to be supplied for the key column on insert, because the database
			// default newid() produces one.
			c.HasDefault = true;
			c.Default = @"(newid())";
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.FkConnector, 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = PinsMetadata.PropertyNames.FkConnector;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.PinOutKey, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PinsMetadata.PropertyNames.PinOutKey;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.ConnectorKey, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PinsMetadata.PropertyNames.ConnectorKey;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.ConnectorName, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.ConnectorName;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.ProfileName, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.ProfileName;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.PinNumber, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.PinNumber;
			c.CharacterMaxLength = 32;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.Function, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.Function;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.Conductor, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.Conductor;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.JumperedTo, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PinsMetadata.PropertyNames.JumperedTo;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.ModifiedBy, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PinsMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.ModifiedOn, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PinsMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata(PinsMetadata.ColumnNames.CreatedOn, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PinsMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);
		}

		/// <summary>
		/// Reading the static field runs the static initializers first, so this returns the
		/// instance built by registration.
		/// </summary>
		static public PinsMetadata Meta()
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

		/// <summary>
		/// Only "esDefault", "SQLITE" and "VISTADB" are registered. Any other name makes the
		/// dictionary indexer throw KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region Private Constructors
		/// <summary>
		/// Runs once, from a static field initializer. It shares the lock with the other
		/// registrations so the dictionary and the instance are each created only once. Add throws
		/// on a duplicate key, so calling this a second time would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(PinsMetadata))
			{
				if(PinsMetadata.mapDelegates == null)
				{
					PinsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (PinsMetadata.meta == null)
				{
					PinsMetadata.meta = new PinsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked straight away so the map is built and cached during type initialization
				// rather than on first use.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once, then cached in m_providerMetadataMaps. Registration only ever passes
			// "esDefault", so the checked key and the stored key agree.
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each key must equal a ColumnNames value. The pair gives the database type name
				// and the CLR type for that column.
				meta.AddTypeMap(@"PinoutGUID", new esTypeMap(@"uniqueidentifier", @"System.Guid"));
				meta.AddTypeMap(@"FkConnector", new esTypeMap(@"uniqueidentifier", @"System.Guid"));
				meta.AddTypeMap(@"PinOutKey", new esTypeMap(@"int", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorKey", new esTypeMap(@"int", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorName", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"ProfileName", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"PinNumber", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"Function", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"Conductor", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"JumperedTo", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"ModifiedBy", new esTypeMap(@"int", @"System.Int32"));
				meta.AddTypeMap(@"ModifiedOn", new esTypeMap(@"datetime", @"System.DateTime"));
				meta.AddTypeMap(@"CreatedOn", new esTypeMap(@"datetime", @"System.DateTime"));			
				
				
				
				// The same table is used for reads and writes, and the same procedure names are
				// used for every provider.
				meta.Source = "Pins";
				meta.Destination = "Pins";
				
				meta.spInsert = "proc_PinsInsert";				
				meta.spUpdate = "proc_PinsUpdate";		
				meta.spDelete = "proc_PinsDelete";
				meta.spLoadAll = "proc_PinsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinsLoadByPrimaryKey";
				
				

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(PinsMetadata))
			{
				if(PinsMetadata.mapDelegates == null)
				{
					PinsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (PinsMetadata.meta == null)
				{
					PinsMetadata.meta = new PinsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}

		/// <summary>
		/// Same layout as esDefault; only the database type names differ (guid, integer).
		/// </summary>
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap(@"PinoutGUID", new esTypeMap(@"guid", @"System.Guid"));
				meta.AddTypeMap(@"FkConnector", new esTypeMap(@"guid", @"System.Guid"));
				meta.AddTypeMap(@"PinOutKey", new esTypeMap(@"integer", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorKey", new esTypeMap(@"integer", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorName", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"ProfileName", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"PinNumber", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"Function", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"Conductor", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"JumperedTo", new esTypeMap(@"nvarchar", @"System.String"));
				meta.AddTypeMap(@"ModifiedBy", new esTypeMap(@"integer", @"System.Int32"));
				meta.AddTypeMap(@"ModifiedOn", new esTypeMap(@"datetime", @"System.DateTime"));
				meta.AddTypeMap(@"CreatedOn", new esTypeMap(@"datetime", @"System.DateTime"));			
				
				
				
				meta.Source = "Pins";
				meta.Destination = "Pins";
				
				meta.spInsert = "proc_PinsInsert";				
				meta.spUpdate = "proc_PinsUpdate";		
				meta.spDelete = "proc_PinsDelete";
				meta.spLoadAll = "proc_PinsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinsLoadByPrimaryKey";
				
				

				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(PinsMetadata))
			{
				if(PinsMetadata.mapDelegates == null)
				{
					PinsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (PinsMetadata.meta == null)
				{
					PinsMetadata.meta = new PinsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Same layout as esDefault; only the database type names differ, written with capital
		/// letters here.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap(@"PinoutGUID", new esTypeMap(@"UniqueIdentifier", @"System.Guid"));
				meta.AddTypeMap(@"FkConnector", new esTypeMap(@"UniqueIdentifier", @"System.Guid"));
				meta.AddTypeMap(@"PinOutKey", new esTypeMap(@"Int", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorKey", new esTypeMap(@"Int", @"System.Int32"));
				meta.AddTypeMap(@"ConnectorName", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"ProfileName", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"PinNumber", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"Function", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"Conductor", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"JumperedTo", new esTypeMap(@"NVarChar", @"System.String"));
				meta.AddTypeMap(@"ModifiedBy", new esTypeMap(@"Int", @"System.Int32"));
				meta.AddTypeMap(@"ModifiedOn", new esTypeMap(@"DateTime", @"System.DateTime"));
				meta.AddTypeMap(@"CreatedOn", new esTypeMap(@"DateTime", @"System.DateTime"));			
				
				
				
				meta.Source = "Pins";
				meta.Destination = "Pins";
				
				meta.spInsert = "proc_PinsInsert";				
				meta.spUpdate = "proc_PinsUpdate";		
				meta.spDelete = "proc_PinsDelete";
				meta.spLoadAll = "proc_PinsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinsLoadByPrimaryKey";
				
				

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}



		#endregion
		
		/// <summary>
		/// Static initializers run in textual order. The first one creates the dictionary and the
		/// instance, and the later ones reuse them. The int values exist only to trigger
		/// registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();

		#region ColumnNames
		/// <summary>
		/// Database column names. In this table each one happens to equal its property name, but
		/// lookups by column go through these constants.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string PinOutKey = "PinOutKey";
			public const string ConnectorKey = "ConnectorKey";
			public const string ConnectorName = "ConnectorName";
			public const string ProfileName = "ProfileName";
			public const string PinNumber = "PinNumber";
			public const string Function = "Function";
			public const string Conductor = "Conductor";
			public const string JumperedTo = "JumperedTo";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string PinOutKey = "PinOutKey";
			public const string ConnectorKey = "ConnectorKey";
			public const string ConnectorName = "ConnectorName";
			public const string ProfileName = "ProfileName";
			public const string PinNumber = "PinNumber";
			public const string Function = "Function";
			public const string Conductor = "Conductor";
			public const string JumperedTo = "JumperedTo";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion	
	}
}
