using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esPinOutProfilesCollection : CollectionBase<PinOutProfiles>
	{
		protected esPinOutProfilesCollection()
		{
		}

		#region Query Logic
		/// <summary>
		/// Shared by Query, Load and GetDynamicQuery, so all three act on the same wired query
		/// object.
		/// </summary>
		private PinOutProfilesQuery query;

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return PinOutProfilesMetadata.Meta(); }
		}
			
		protected override string GetCollectionName()
		{
			return "PinOutProfilesCollection";
		}

		[System.ComponentModel.Browsable(false)]
		public PinOutProfilesQuery Query
		{
			get
			{
			    if(this.query == null)
				{
					this.query = new PinOutProfilesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces the cached query and wires it to this collection before loading.
		/// </summary>
		public bool Load(PinOutProfilesQuery query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new PinOutProfilesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected void InitQuery(PinOutProfilesQuery query)
		{
			query.OnLoadDelegate = base.OnQueryLoaded;
			if(!query.es2.HasConnection)
                query.es2.Connection = this.Connection;				
		}

		/// <summary>
		/// The cast throws InvalidCastException if the query is not a PinOutProfilesQuery.
		/// </summary>
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery((PinOutProfilesQuery)query);
		}
		#endregion 
	}
}
