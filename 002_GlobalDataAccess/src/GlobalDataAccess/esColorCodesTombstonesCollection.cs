using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esColorCodesTombstonesCollection : CollectionBase<ColorCodesTombstones>
	{
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ColorCodesTombstonesCollection";
		}

		#region Query Logic
		
		private ColorCodesTombstonesQuery query;
		[ BrowsableAttribute( false ) ]
		public ColorCodesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ColorCodesTombstonesQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}		

		public bool Load(ColorCodesTombstonesQuery query)
		{
			this.query = query;
			InitQuery(this.query);

			return this.Query.Load();
		}

		/// <summary>
		/// Creates and wires the query on first use, as Query does, so the base class can load
		/// without Load(query) having been called.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ColorCodesTombstonesQuery();
				InitQuery(query);
			}

			return this.query;
		}

		protected void InitQuery(ColorCodesTombstonesQuery query)
		{
			// As in the entity, the delegate fills this collection, and a connection already set
			// on the query is kept.
			query.OnLoadDelegate = this.OnQueryLoaded;
      if (!query.es2.HasConnection)
      {
        query.es2.Connection = ((IEntityCollection)this).Connection;
      }
		}
	   		
		/// <summary>
		/// The cast throws InvalidCastException for any query type other than
		/// ColorCodesTombstonesQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery((ColorCodesTombstonesQuery)query);
		}
		
		#endregion	
			
	}
}
