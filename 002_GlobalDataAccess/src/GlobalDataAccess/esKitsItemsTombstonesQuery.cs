using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsItemsTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsTombstonesMetadata.Meta();
			}
		}
		
		#region QueryItemFromName
		
		/// <summary>
		/// Maps property names to query items. Unknown names return null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				default: return null;
			}	
		}
		
		#endregion
		
		#region esQueryItems
		
		public esQueryItem Id
		{
			// Each access returns a new item that targets the column "ID", not "Id".
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}
		
		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}
		
		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}
		
		#endregion	

	}
}
