using System.Data;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	// The names that the new-backbone form (written for the older ProjectDAL7 tables) gives the global library's
	// columns: the system (equipment) a pin belongs to, its number, connection and type; the cable types' key, name
	// and diameter; the producers (the manufacturers).

	public partial class InputsQuery
	{
		public esQueryItem SYSID { get { return this.EquipmentID; } }
		public esQueryItem NO { get { return this.InputID; } }
		public esQueryItem ConId { get { return this.Conn; } }
		public esQueryItem TYPEID { get { return this.Type; } }
		public esQueryItem SRLGUID { get { return this.FKEquip; } }

		/// <summary>The number of inputs that the query's conditions select.</summary>
		public int ToIOCount
		{
			// Each read runs the query again.
			get { return LoadedRows.Rows.Count; }
		}

		private DataTable LoadedRows
		{
			get
			{
				DataTable rows = new DataTable();
				QueryLoadedDelegate own = this.OnLoadDelegate;
				// A temporary load handler catches the loaded table, and finally restores the
				// caller's handler even when Load throws. If the handler never runs, an empty
				// table comes back.
				this.OnLoadDelegate = (q, loaded) => { rows = loaded; return loaded.Rows.Count > 0; };
				try
				{
					this.Load();
				}
				finally
				{
					this.OnLoadDelegate = own;
				}
				return rows;
			}
		}
	}

	public partial class OutputsQuery
	{
		public esQueryItem SYSID { get { return this.EquipmentID; } }
		public esQueryItem NO { get { return this.OutputID; } }
		public esQueryItem ConId { get { return this.Conn; } }
		public esQueryItem TYPEID { get { return this.Type; } }
		public esQueryItem SRLGUID { get { return this.FkEquipment; } }
		public esQueryItem CABLEID { get { return this.OutputGUID; } }
	}

	public partial class EquipmentQuery
	{
		private DataTable rows;
		private int row;

		public esQueryItem SYSID { get { return this.EquipmentID; } }
		public esQueryItem NO { get { return this.EquipmentID; } }

		/// <summary>Loads the query's rows and stands on the first.</summary>
		public void Rewind()
		{
			QueryLoadedDelegate own = this.OnLoadDelegate;
			this.OnLoadDelegate = (q, loaded) => { rows = loaded; return loaded.Rows.Count > 0; };
			try
			{
				this.Load();
			}
			finally
			{
				this.OnLoadDelegate = own;
			}
			// Row 0 even when no rows were loaded.
			row = 0;
		}

		/// <summary>Stands on the next row; false when there is none.</summary>
		public bool MoveNext()
		{
			// With three rows, row goes 0, 1, 2, then false. Before any Rewind, rows is null and
			// the answer is false.
			if (rows == null || row + 1 >= rows.Rows.Count)
			{
				return false;
			}
			row++;
			return true;
		}
	}

	public partial class CableTypesQuery
	{
		public esQueryItem GUID { get { return this.CableTypeGUID; } }
		public esQueryItem Name { get { return this.CableType; } }
		public esQueryItem DIAMETER { get { return this.CableOD; } }
	}

	public partial class CableTypes
	{
		/// <summary>The cable type with the given number.</summary>
		public CableTypes(int id)
			: this()
		{
			CableTypesQuery query = new CableTypesQuery();
			query.Where(query.CableTypeID == id);
			this.Load(query);
		}

		/// <summary>The cable type's number.</summary>
		public int Id
		{
			// A null number reads as 0.
			get { return this.CableTypeID ?? 0; }
		}
	}

	/// <summary>The cable types' extension table, joined on the cable type's key; KIND its kind of cable.</summary>
	public class QWhaleTable_CableTypesQuery : CableTypesQuery
	{
		public QWhaleTable_CableTypesQuery(string joinAlias)
		{
			// The alias qualifies this query's columns when it is joined into another query.
			this.es.JoinAlias = joinAlias;
		}

		public esQueryItem CABLETYPEGUID { get { return this.CableTypeGUID; } }
		public esQueryItem KIND { get { return this.CableCoreNumber; } }
	}

	/// <summary>The producers' catalogue: the manufacturers, found by name; GUID is the key of the first one loaded.</summary>
	public class ProducerCatalogQuery : ManufacturersQuery
	{
		private DataTable loaded;

		public ProducerCatalogQuery()
		{
			// Set in the constructor, so every Load of this query keeps its rows for GUID.
			this.OnLoadDelegate = (q, rows) => { loaded = rows; return rows.Rows.Count > 0; };
		}

		public esQueryItem PRODUCER { get { return this.ManufacturerName; } }

		public object GUID
		{
			// Needs a Load that found at least one row; before any Load, loaded is null. The
			// ManuGUID text must parse as a Guid.
			get { return new System.Guid(System.Convert.ToString(loaded.Rows[0]["ManuGUID"])); }
		}
	}

	/// <summary>A producer of the catalogue: a manufacturer; its description is its name.</summary>
	public class ProducerCatalog : Manufacturers
	{
		public string DESCRIPTION
		{
			get { return this.ManufacturerName; }
		}
	}
}
