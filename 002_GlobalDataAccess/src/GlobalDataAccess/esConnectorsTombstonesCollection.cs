using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    public abstract class esConnectorsTombstonesCollection : CollectionBase<ConnectorsTombstones>
    {
		#region Query Logic
		
        [Browsable(false)]
		public ConnectorsTombstonesQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ConnectorsTombstonesQuery();
					this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        public bool Load(ConnectorsTombstonesQuery query)
        {
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
        }

		override protected esDynamicQuery GetDynamicQuery()
		{
			// This is the same lazy creation as Query, so the base class and Query share one
			// instance.
			if (this.query == null)
			{
				this.query = new ConnectorsTombstonesQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		protected void InitQuery(ConnectorsTombstonesQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
			
            // A connection already on the query wins over the collection's.
            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntityCollection)this).Connection;
            }
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException if the base passes a query of any other type.
			this.InitQuery((ConnectorsTombstonesQuery)query);
		}

		private ConnectorsTombstonesQuery query;
		#endregion

		#region Common Methods
		protected override IMetadata Meta { get { return ConnectorsTombstonesMetadata.Meta(); } }
        protected override string GetCollectionName()
		{
			// The name of this collection type is returned as a fixed string.
			return "ConnectorsTombstonesCollection";
		}		
		#endregion
    }
}
