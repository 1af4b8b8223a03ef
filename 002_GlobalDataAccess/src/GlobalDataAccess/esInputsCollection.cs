using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{	[Serializable]
	public abstract class esInputsCollection : CollectionBase<Inputs>
	{

		[BrowsableAttribute(false)]
		public InputsQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new InputsQuery();
					this.InitQuery(query);
				}
				return this.query; 
			}
		}

		public bool Load(InputsQuery query)
		{
			// The passed query replaces any earlier one, so later Query and GetDynamicQuery calls
			// return it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override IMetadata Meta
		{
			get { return InputsMetadata.Meta(); }
		}

		private InputsQuery query;

		protected override string GetCollectionName()
		{
			return "InputsCollection";
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new InputsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(InputsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Keep a connection already set on the query and fall back to the collection's
			// connection only when none is set.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an InputsQuery throws InvalidCastException here.
			this.InitQuery((InputsQuery)query);
		}
	}
}
