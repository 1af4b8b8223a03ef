using System;

using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	
	public abstract class esInputsTombstonesCollection : CollectionBase<InputsTombstones>
	{
		private InputsTombstonesQuery query;

	#region Private Methods
		
		override protected string GetCollectionName()
		{
			return "InputsTombstonesCollection";
		}

	#endregion

		#region Query Logic
		[BrowsableAttribute(false)]
		public InputsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new InputsTombstonesQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public bool Load(InputsTombstonesQuery query)
		{
			// This replaces the cached query, so later reads of Query return the one passed in.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// The base class builds its query here, lazily, the same way the Query property does.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new InputsTombstonesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected void InitQuery(InputsTombstonesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded; 
			
			// A connection already set on the query is kept. Only a missing one is filled from the
			// collection.
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException for any query that is not an InputsTombstonesQuery.
			this.InitQuery((InputsTombstonesQuery)query);
		}
		#endregion
		
		#region IEntityCollection Members

		protected override IMetadata Meta
		{
			get { return InputsTombstonesMetadata.Meta(); }
		}
		#endregion
	}
}
