using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio
{
	namespace GlobalDataAccess
	{	
		/// <summary>
		/// The class is abstract, so queries are made through a derived type. This layer binds the
		/// Connectors columns to ConnectorsMetadata.
		/// </summary>
		[Serializable]
		abstract public class esConnectorsQuery : QueryBase
		{			
			/// <summary>
			/// Metadata is fetched through ConnectorsMetadata.Meta() on every access rather than
			/// held in a field.
			/// </summary>
			override protected IMetadata Meta
			{
			   get { return ConnectorsMetadata.Meta(); }
			}
					
			/// <summary>
			/// Maps a column name to its query item. The match is exact and case-sensitive, and an
			/// unknown name yields null rather than an exception.
			/// </summary>
			override protected esQueryItem QueryItemFromName(string name)
			{
				switch (name)
				{
					// Each case must stay in step with a property below, or a column added without
					// a case here cannot be found by name.
					case "ConnectorGUID":			return this.ConnectorGUID;
					case "PrimaryKey":				return this.PrimaryKey;
					case "Connector":				return this.Connector;
					case "Description":				return this.Description;
					case "DefaultPinOut":			return this.DefaultPinOut;
					case "Manufacturer":			return this.Manufacturer;
					case "PartNumber":				return this.PartNumber;
					case "TerminationMethod":		return this.TerminationMethod;
					case "ConnVendor1":				return this.ConnVendor1;
					case "ConnVendor2":				return this.ConnVendor2;
					case "ConnCost1":				return this.ConnCost1;
					case "ConnCost2":				return this.ConnCost2;
					case "ModifiedBy":				return this.ModifiedBy;
					case "ModifiedOn":				return this.ModifiedOn;
					case "CreatedOn":				return this.CreatedOn;
					case "ModifiedByUser":			return this.ModifiedByUser;
					case "CreatedBy":				return this.CreatedBy;
					case "Image":					return this.Image;
					default:						return null;
				}
			}
			
			/// <summary>
			/// Every getter builds a new esQueryItem on each access, so no item instance is shared
			/// between uses.
			/// </summary>
			public esQueryItem ConnectorGUID
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnectorGUID, esSystemType.Guid); }
			} 
				
			public esQueryItem PrimaryKey
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.PrimaryKey, esSystemType.Int32); }
			} 
				
			public esQueryItem Connector
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Connector, esSystemType.String); }
			} 
				
			public esQueryItem Description
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Description, esSystemType.String); }
			} 
				
			public esQueryItem DefaultPinOut
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.DefaultPinOut, esSystemType.String); }
			} 
				
			public esQueryItem Manufacturer
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Manufacturer, esSystemType.String); }
			} 
				
			public esQueryItem PartNumber
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.PartNumber, esSystemType.String); }
			} 
				
			public esQueryItem TerminationMethod
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.TerminationMethod, esSystemType.String); }
			} 
				
			public esQueryItem ConnVendor1
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnVendor1, esSystemType.String); }
			} 
				
			public esQueryItem ConnVendor2
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnVendor2, esSystemType.String); }
			} 
				
			public esQueryItem ConnCost1
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnCost1, esSystemType.Decimal); }
			} 
				
			public esQueryItem ConnCost2
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ConnCost2, esSystemType.Decimal); }
			} 
				
			/// <summary>
			/// ModifiedBy is Int32 while ModifiedByUser and CreatedBy are String, so compare each
			/// only with values of its own type.
			/// </summary>
			public esQueryItem ModifiedBy
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ModifiedBy, esSystemType.Int32); }
			} 
				
			public esQueryItem ModifiedOn
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
			} 
				
			public esQueryItem CreatedOn
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
			} 
				
			public esQueryItem ModifiedByUser
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.ModifiedByUser, esSystemType.String); }
			} 
				
			public esQueryItem CreatedBy
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.CreatedBy, esSystemType.String); }
			} 
				
			public esQueryItem Image
			{
				get { return new esQueryItem(this, ConnectorsMetadata.ColumnNames.Image, esSystemType.ByteArray); }
			} 
				
		}
	}
}
