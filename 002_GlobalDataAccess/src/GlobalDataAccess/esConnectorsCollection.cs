using System;
using System.Data.SqlClient;
using System.ComponentModel;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Collection counterpart of esConnectors; it shares the same metadata and wires its query the
	/// same way.
	/// </summary>
	[Serializable]
	abstract public class esConnectorsCollection : CollectionBase<Connectors>
	{
		#region Protected Members
		
		protected override IMetadata Meta
		{
			get{ return ConnectorsMetadata.Meta(); }
		}

		#endregion

		#region Collection Methods
		
		protected override string GetCollectionName()
		{
			return "ConnectorsCollection";
		}

		#endregion

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ConnectorsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ConnectorsQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public bool Load(ConnectorsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Builds the query on demand, like the Query getter, so the base class always receives one
		/// with its load delegate and connection already set.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ConnectorsQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		protected void InitQuery(ConnectorsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
        }

		/// <summary>
		/// The cast throws InvalidCastException for any query that is not a ConnectorsQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ConnectorsQuery)query);
		}
		#endregion
		
        private ConnectorsQuery query;
	}
}
