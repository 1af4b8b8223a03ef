using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base class for the CableTypes collection. Its query is created lazily and bound to this
	/// collection on first use.
	/// </summary>
	[Serializable]
	abstract public class esCableTypesCollection : CollectionBase<CableTypes>
	{
		private CableTypesQuery query;

		protected esCableTypesCollection()
		{
		}

		override protected IMetadata Meta
		{
			get { return CableTypesMetadata.Meta(); }
		}
		
		override protected string GetCollectionName()
        {
            return "CableTypesCollection";
        }
	
	#region Query Logic
		#region Properties
		[Browsable(false)]
        public CableTypesQuery Query
        {
			get
			{
				if(this.query == null)
				{
					this.query = new CableTypesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}				
		#endregion

		public bool Load(CableTypesQuery query)
        {
            // The caller's query replaces any earlier one and is what Query returns from then on.
            this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
        }

		protected override esDynamicQuery GetDynamicQuery()
        {
			if(this.query == null)
			{
				this.query = new CableTypesQuery();
				this.InitQuery(this.query);
			}

			return this.query;
        }
		
		protected void InitQuery(CableTypesQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept; only a query without one inherits the
			// collection's.
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
        }		
		
		protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery((CableTypesQuery)query);
        }
		#endregion
	}
}
