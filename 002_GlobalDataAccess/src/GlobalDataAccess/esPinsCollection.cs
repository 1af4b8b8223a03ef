using System;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
	
namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base for the Pins collection. It shares PinsMetadata with the entity, so columns
	/// stay consistent.
	/// </summary>
	[Serializable]
	abstract public class esPinsCollection : CollectionBase<Pins>
	{
		protected override IMetadata Meta
		{ 
			get { return PinsMetadata.Meta(); }
		}

 		protected override string GetCollectionName()
		{
			return "PinsCollection";
		}

		#region Class Properties

		[BrowsableAttribute(false)]
		public PinsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new PinsQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}

		#endregion
		
		/// <summary>
		/// Stores and wires the caller's query, so Query and GetDynamicQuery return the same one.
		/// </summary>
		public bool Load(PinsQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#region Protected Methods For DynamicQuery Mechanism

		/// <summary>
		/// Used by the entity collection's DynamicQuery Mechanism.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new PinsQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected void InitQuery(PinsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	
		/// <summary>
		/// The cast throws InvalidCastException if a query other than a PinsQuery is passed.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((PinsQuery)query);
		}
		
		#endregion
		
		private PinsQuery query;
	}
}
