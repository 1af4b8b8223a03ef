using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsItemsTombstonesCollection : CollectionBase<KitsItemsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsTombstonesMetadata.Meta();
			}
		}
		
		protected override string GetCollectionName()
		{ 
			return "KitsItemsTombstonesCollection";
		}
								
		#region Query Logic
		
		private KitsItemsTombstonesQuery query;
		
		[BrowsableAttribute( false )]
		public KitsItemsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsItemsTombstonesQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}		
		
		public bool Load(KitsItemsTombstonesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Uses the same lazy creation as Query, so both return the same instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new KitsItemsTombstonesQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Routes loaded rows into this collection. A connection is assigned only when the query
		/// has none.
		/// </summary>
		protected void InitQuery(KitsItemsTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any other query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery((KitsItemsTombstonesQuery)query);
		}
		#endregion
		
		protected esKitsItemsTombstonesCollection()
		{

		}

	}
}
