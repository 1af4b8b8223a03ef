using System;
using System.Collections;
using System.Data.SqlTypes;
using System.ComponentModel;

using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract collection of Documents entities that shares DocumentsMetadata with the entity
	/// class.
	/// </summary>
	[Serializable]
	public abstract class esDocumentsCollection : CollectionBase<Documents>
	{
		protected override IMetadata Meta
		{
			get
			{
				return DocumentsMetadata.Meta();
			}
		}
		
		#region CollectionName
		protected override String GetCollectionName()
		{
			return "DocumentsCollection";
		} 		
		#endregion
		
		#region Query Logic
		protected void InitQuery(DocumentsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the query is not a DocumentsQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((DocumentsQuery)query);
		}
		
		public bool Load(DocumentsQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		[Browsable(false)]
		public DocumentsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new DocumentsQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Shares the one lazily created query with Query, so both return the same instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new DocumentsQuery();
				this.InitQuery(query);
			}
	
			return this.query;
		}
		private DocumentsQuery query;						
		#endregion
		
	}
}
