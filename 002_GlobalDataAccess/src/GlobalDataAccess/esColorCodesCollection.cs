using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base for the ColorCodes collection. Query and GetDynamicQuery share one lazily created query
	/// instance.
	/// </summary>
	[Serializable]
	abstract public class esColorCodesCollection : CollectionBase<ColorCodes>
	{
		override protected IMetadata Meta { get { return ColorCodesMetadata.Meta(); } }
		protected override string GetCollectionName() { return "ColorCodesCollection"; } 
		
		#region Dynamic Query Mapping
		
		private ColorCodesQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ColorCodesQuery Query
		{
			get
			{
                 if (this.query == null)
                 {
                    this.query = new ColorCodesQuery();
					this.InitQuery(query);
				}
				
				return (this.query as ColorCodesQuery);
			}
		}		
		
		public bool Load(ColorCodesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
                this.query = new ColorCodesQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		/// <summary>
		/// A connection already set on the query takes precedence over the collection's.
		/// </summary>
		protected void InitQuery(ColorCodesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the query passed in is not a ColorCodesQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery((ColorCodesQuery)query);
		}
		#endregion
	}
}
