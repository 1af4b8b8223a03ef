using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Keeps one PreferencesQuery, created on first use and reused after that.
	/// </summary>
	[Serializable]
	abstract public class esPreferencesCollection : CollectionBase<Preferences>
	{
		protected override IMetadata Meta
		{
			get { return AldaVio.GlobalDataAccess.PreferencesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "PreferencesCollection";
		}

		[BrowsableAttribute(false)]
		public PreferencesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PreferencesQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		public bool Load(PreferencesQuery query)
		{
			// Replaces any earlier query, so later reads of Query return this one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new PreferencesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected void InitQuery(PreferencesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// A connection already set on the query wins; the collection's connection is only a
			// fallback.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws if the query is not a PreferencesQuery.
			this.InitQuery((PreferencesQuery)query);
		}	

		private PreferencesQuery query;
	}
}
