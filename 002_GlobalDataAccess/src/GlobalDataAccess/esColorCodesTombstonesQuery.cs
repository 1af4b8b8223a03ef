using System;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esColorCodesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Maps property names to query items. Any other name, including the column name "ID",
		/// returns null.
		/// </summary>
		override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				default: return null;
			}
		}
        #region Columns
        
        /// <summary>
        /// Returns a new item on every access. It refers to the column "ID", while the property is
        /// named Id.
        /// </summary>
        public EntitySpaces.DynamicQuery.esQueryItem Id
        { 
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ID", esSystemType.Guid); }
        }  
        
        public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
        { 
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedPK", esSystemType.Guid); }
        }  
        
        public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
        { 
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
        }  
        	
		#endregion
	}
}
