using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsItemsCollection : CollectionBase<KitsItems>
	{
		protected esKitsItemsCollection()
		{
		}

		#region 
	
		override protected IMetadata Meta
		{
			get { return KitsItemsMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Sends load results to OnQueryLoaded. A connection already set on the query is kept;
		/// otherwise it takes the collection's connection.
		/// </summary>
		protected void InitQuery(KitsItemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = this.Connection;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base class passes a query that is not a
		/// KitsItemsQuery.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((KitsItemsQuery)query);
		}
		#endregion 

		/// <summary>
		/// Gets the name of the Collection.
		/// </summary>
		/// <returns>The name.</returns>
		override protected string GetCollectionName()
		{
			return "KitsItemsCollection";
		}	

		#region Query Logic
		[BrowsableAttribute(false)]
		public KitsItemsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsItemsQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The given query replaces the cached one, so Query and GetDynamicQuery return it
		/// afterwards.
		/// </summary>
		public bool Load(KitsItemsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Creation is shared with the Query getter, so both return one instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery() 
		{
			if (this.query == null) 
			{ 
				this.query = new KitsItemsQuery(); 
				this.InitQuery(query); 
			} 
			return this.query; 
		} 
	
		private KitsItemsQuery query;
		#endregion
	}
}
