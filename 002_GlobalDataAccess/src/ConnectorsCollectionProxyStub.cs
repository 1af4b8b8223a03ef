using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio
{
	namespace GlobalDataAccess
	{
		[Serializable]
		[System.Xml.Serialization.XmlType(TypeName = "ConnectorsCollectionProxyStub")]
		public class ConnectorsCollectionProxyStub
		{
			public System.Collections.Generic.List<ConnectorsProxyStub>		Collection = new System.Collections.Generic.List<ConnectorsProxyStub>();

			/// <summary>
			/// This field is not serialized, so a deserialized stub rebuilds the collection from
			/// Collection on its first GetCollection call.
			/// </summary>
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			private ConnectorsCollection coll;
			
			#region Constructors
		
			protected ConnectorsCollectionProxyStub()
			{	
			}
			
			public ConnectorsCollectionProxyStub(esEntityCollection<Connectors> coll)
				: this(coll, false, false)
            {
            }

			public ConnectorsCollectionProxyStub(esEntityCollection<Connectors> coll, bool dirtyRowsOnly)
				: this(coll, dirtyRowsOnly, false)
            {
            }
				
			#endregion
	
			/// <summary>
			/// A null stub throws NullReferenceException here rather than converting to null.
			/// </summary>
			public static implicit operator ConnectorsCollection(ConnectorsCollectionProxyStub proxyStubCollection)
			{
                return proxyStubCollection.GetCollection();
			}
						
			public Type GetEntityType()
			{
				return typeof(Connectors);
			}

			/// <summary>
			/// Rows in state Unchanged are copied only when dirtyRowsOnly is false, and Added and
			/// Modified rows are always copied. Any other state is skipped here.
			/// </summary>
			public ConnectorsCollectionProxyStub(esEntityCollection<Connectors> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
			{
				foreach(Connectors obj in coll)
				{					
					// ----- Only process the correct rows ------------------
					bool mustAdd = false;
					
					switch (obj.RowState)
					{
						case esDataRowState.Unchanged:
							if(!dirtyRowsOnly)
								mustAdd = true;
							break;
						case esDataRowState.Added:
							mustAdd = true;
							break;
						case esDataRowState.Modified:
							mustAdd = true;
							break;
					}

					if(mustAdd)
					{
						Collection.Add(new ConnectorsProxyStub(obj, dirtyColumnsOnly));
					}
				}
				
				// ----- Deleted Rows last, important for Inserts / Deletes ------------------
				if (coll.es.DeletedEntities != null)
				{
					foreach (Connectors obj in coll.es.DeletedEntities)
					{
						Collection.Add(new ConnectorsProxyStub(obj, dirtyColumnsOnly));
					}
				}
			}
							
			
			public ConnectorsCollection GetCollection()
			{
				// The collection is built once from Collection and then cached, so stubs added to
				// Collection afterwards are not attached.
				if(this.coll == null)
				{
					this.coll = new ConnectorsCollection();
					
					foreach(ConnectorsProxyStub proxyStub in this.Collection)
					{
						this.coll.AttachEntity(proxyStub.Entity);
					}
				}
				
				return this.coll;
			}
			
		}
	}
}
