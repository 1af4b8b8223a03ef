using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContractAttribute]
	[KnownType(typeof(SchemaVersion))]
	[XmlType("SchemaVersion")]
	public class SchemaVersion : esSchemaVersion
	{
		public SchemaVersion()
		{			
		}

		/// <summary>
		/// RootHidden makes the debugger list the entries directly instead of under a Debug node.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			// Returns the derived type, so instances the base creates through this override are
			// SchemaVersion.
			return new SchemaVersion();
		}

		public static implicit operator SchemaVersionProxyStub(SchemaVersion entity)
		{
			return new SchemaVersionProxyStub(entity);
		}

	}
}
