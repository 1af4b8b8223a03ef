using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract, KnownType(typeof(ConnectorsTombstones))]
	[XmlType("ConnectorsTombstones")]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	public class ConnectorsTombstones : esConnectorsTombstones
	{
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get { return base.Debug; }
        }

		public override esEntity CreateInstance()
		{
			return new ConnectorsTombstones();
		}

		/// <summary>
		/// Deletes a row from the 'ConnectorsTombstones' table.
		/// </summary>
		public static void Delete( System.Guid id )
		{
			// Deletes without loading the row first. The entity carries only Id, so the delete is
			// keyed on that value alone.
			ConnectorsTombstones entity = 
				new ConnectorsTombstones
				{
					Id = id
				}
			;
			// AcceptChanges must come before MarkAsDeleted so the row counts as an existing,
			// unchanged one. Otherwise it would still be a new row and Save would have nothing to
			// remove.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
            entity.Save();
            
		}
        
        /// <summary>
        /// Same as Delete(id), but the access type passed in is used for the save instead of the
        /// connection's.
        /// </summary>
        public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
        {
            ConnectorsTombstones entity =
                new ConnectorsTombstones
                {
                    Id = id
                }
            ;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);

        }
        
        public static implicit operator ConnectorsTombstonesProxyStub(ConnectorsTombstones entity)
		{
			return new ConnectorsTombstonesProxyStub(entity);
		}
		
		#region Constructors  

		public ConnectorsTombstones() : base()
		{
		}

		#endregion
		
	}
}
