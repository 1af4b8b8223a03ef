using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess{
	/// <summary>
	/// Query columns for the Manufacturers table. Each property returns a new esQueryItem on every
	/// read, so two reads never give the same instance.
	/// </summary>
	[Serializable]
	abstract public class esManufacturersQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return ManufacturersMetadata.Meta(); }
		}	
		
		/// <summary>
		/// The column name and esSystemType must match the entity property of the same name.
		/// </summary>
		public esQueryItem ManuGUID
		{
			get { return new esQueryItem(this, "ManuGUID", esSystemType.Guid); }
		} 
		
		public esQueryItem ManufacturerID
		{
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		} 
		
		public esQueryItem ManufacturerName
		{
			get { return new esQueryItem(this, "ManufacturerName", esSystemType.String); }
		} 
		
		public esQueryItem DisplayInEquipment
		{
			get { return new esQueryItem(this, "DisplayInEquipment", esSystemType.Boolean); }
		} 
		
		public esQueryItem DisplayInCableTypes
		{
			get { return new esQueryItem(this, "DisplayInCableTypes", esSystemType.Boolean); }
		} 
		
		public esQueryItem ManfacturerWebSite
		{
			get { return new esQueryItem(this, "ManfacturerWebSite", esSystemType.String); }
		} 
		
		public esQueryItem ManufacturerImage
		{
			get { return new esQueryItem(this, "ManufacturerImage", esSystemType.ByteArray); }
		} 
		
		public esQueryItem UserAdded
		{
			get { return new esQueryItem(this, "UserAdded", esSystemType.String); }
		} 
		
		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		} 
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem ModifiedByUser
		{
			get { return new esQueryItem(this, "ModifiedByUser", esSystemType.String); }
		} 
		
		public esQueryItem CreatedBy
		{
			get { return new esQueryItem(this, "CreatedBy", esSystemType.String); }
		} 
		
		#region QueryItemFromName Method
		
		/// <summary>
		/// Maps a column name, spelled exactly as in the properties, to its query item. Any other
		/// name returns null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ManuGUID": return this.ManuGUID;
				case "ManufacturerID": return this.ManufacturerID;
				case "ManufacturerName": return this.ManufacturerName;
				case "DisplayInEquipment": return this.DisplayInEquipment;
				case "DisplayInCableTypes": return this.DisplayInCableTypes;
				case "ManfacturerWebSite": return this.ManfacturerWebSite;
				case "ManufacturerImage": return this.ManufacturerImage;
				case "UserAdded": return this.UserAdded;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				case "ModifiedByUser": return this.ModifiedByUser;
				case "CreatedBy": return this.CreatedBy;
				default: return null;
			}
		}
		
		#endregion

	}
}
