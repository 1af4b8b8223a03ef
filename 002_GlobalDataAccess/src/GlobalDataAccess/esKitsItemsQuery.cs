using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsItemsQuery : QueryBase
	{		
		protected esKitsItemsQuery()
		{
		}

		override protected IMetadata Meta
		{
			get { return KitsItemsMetadata.Meta(); }
		}
	
		/// <summary>
		/// Maps a property name to its query item. An unknown name returns null rather than
		/// throwing, so callers must check the result.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PkKitGUID": return this.PkKitGUID;
				case "PkEquipGUID": return this.PkEquipGUID;
				case "CreatedOn": return this.CreatedOn;
				case "ModifiedOn": return this.ModifiedOn;
				case "Quantity": return this.Quantity;
				default: return null;
			}
		}
		

		/// <summary>
		/// Each access creates a new item bound to this query. The column name comes from metadata,
		/// and the declared type decides how values are handled.
		/// </summary>
		public esQueryItem PkKitGUID
		{
			get { return new esQueryItem(this, KitsItemsMetadata.ColumnNames.PkKitGUID, esSystemType.Guid); }
		}
	
		public esQueryItem PkEquipGUID
		{
			get { return new esQueryItem(this, KitsItemsMetadata.ColumnNames.PkEquipGUID, esSystemType.Guid); }
		}
	
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, KitsItemsMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
		}
	
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, KitsItemsMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
		}
	
		public esQueryItem Quantity
		{
			get { return new esQueryItem(this, KitsItemsMetadata.ColumnNames.Quantity, esSystemType.Int32); }
		}
		
	}
}
