using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess{
	/// <summary>
	/// Collection of Manufacturers entities, sharing the entity's metadata and query type.
	/// </summary>
	[Serializable]
	abstract public class esManufacturersCollection : CollectionBase<Manufacturers>
	{
		#region Protected Overrides Properties
		
		protected override IMetadata Meta
		{
			get	
			{ 
				return ManufacturersMetadata.Meta();
			}
		}

		protected override string GetCollectionName() 
		{
			return "ManufacturersCollection";
		} 

	    #endregion
		

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ManufacturersQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ManufacturersQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ManufacturersQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Builds and wires the query the same way the Query getter does.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ManufacturersQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(ManufacturersQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		/// <summary>
		/// The cast throws InvalidCastException for any query that is not a ManufacturersQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
            this.InitQuery((ManufacturersQuery)query);
		}
		#endregion
		
    	
		private ManufacturersQuery query;
	}
}
