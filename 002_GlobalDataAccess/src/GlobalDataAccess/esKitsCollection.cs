using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsCollection : CollectionBase<Kits>
	{
		private KitsQuery query;

		protected override IMetadata Meta
		{
			get { return KitsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			// Name used for the collection. It must stay "KitsCollection".
			return "KitsCollection";
		}

		[BrowsableAttribute(false)]
		public KitsQuery Query
		{
			// Created on first access and wired to this collection by InitQuery.
			get
			{
				if(null == query)
				{
					query = new KitsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(KitsQuery query)
		{
			// Replaces any earlier query. The new one is wired before loading so results land in
			// this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(null == query)
			{
				query = new KitsQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(KitsQuery query)
		{
			// The collection's connection is used only when the query has none, so an explicitly
			// set connection is kept.
			query.OnLoadDelegate = OnQueryLoaded;
			if(!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery((KitsQuery)query);
		}

	}
}
