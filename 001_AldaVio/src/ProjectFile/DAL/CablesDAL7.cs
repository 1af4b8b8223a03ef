using System;
using System.Data;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
	// What the new-backbone form (AldaVio.TALDAREN.Forms.frmNewBackBone) asks of the cables table in the older
	// data-access style that it was written for (ProjectDAL7): a collection that stands on one row at a time and shows
	// that row's columns, queries that fill a data set's table, and the DAL that loads it.

	/// <summary>Raised by a collection about one of its rows.</summary>
	public delegate void DALEventHandler(object sender, DALEventArgs e);

	/// <summary>The row that a collection's event is about.</summary>
	public class DALEventArgs : EventArgs
	{
		private object row;

		public DALEventArgs(object row)
		{
			this.row = row;
		}

		public object Row
		{
			get { return row; }
		}
	}

	/// <summary>Loads the table of a query's data set (CablesQuery.Dataset) by running that query.</summary>
	public class DAL
	{
		public void LoadDataTable(DataTable table)
		{
			// The table must come from CablesQuery.Dataset, whose getter stores the query under
			// "Query"; any other table gives no query to run.
			esDynamicQuery query = (esDynamicQuery)table.ExtendedProperties["Query"];
			esDynamicQuery.QueryLoadedDelegate own = query.OnLoadDelegate;
			// The query's own load handler is swapped out for this run only, so the loaded rows
			// land in this table instead.
			query.OnLoadDelegate = (q, loaded) =>
			{
				// Clearing before merging replaces the table's rows, so loading twice does not add
				// the same rows twice.
				table.Clear();
				table.Merge(loaded);
				// Tells the query whether any row was loaded.
				return loaded.Rows.Count > 0;
			};
			try
			{
				query.Load();
			}
			finally
			{
				// Restored even when Load throws, so later loads of the query don't keep writing
				// into this table.
				query.OnLoadDelegate = own;
			}
		}
	}

	/// <summary>A raw SQL expression used as a query's column, e.g. to sort on a converted value.</summary>
	public class SqlClientFilter
	{
		private string expression;

		public SqlClientFilter(string expression)
		{
			this.expression = expression;
		}

		public string Render()
		{
			return expression;
		}

		public override string ToString()
		{
			return expression;
		}
	}

	/// <summary>A query's data set: its tables by name.</summary>
	public class CablesDataset : DataSet
	{
		public DataTable this[string tableName]
		{
			get { return this.Tables[tableName]; }
		}
	}

	public partial class CablesQuery
	{
		private CablesDataset dataset;

		/// <summary>The query's alias (its join alias, else the table's name).</summary>
		public string Name
		{
			get { return string.IsNullOrEmpty(this.es.JoinAlias) ? CablesMetaData.TABLE_NAME : this.es.JoinAlias; }
		}

		/// <summary>The data set whose table (named CablesMetaData.TABLE_NAME) DAL.LoadDataTable fills with the query's rows.</summary>
		public CablesDataset Dataset
		{
			get
			{
				// Made on first use, with its one table, so RecordCount stays 0 until then.
				if (dataset == null)
				{
					dataset = new CablesDataset();
					dataset.Tables.Add(CablesMetaData.TABLE_NAME).ExtendedProperties["Query"] = this;
				}
				return dataset;
			}
		}

		/// <summary>The rows that the query's data set holds.</summary>
		public int RecordCount
		{
			get { return dataset == null ? 0 : dataset.Tables[CablesMetaData.TABLE_NAME].Rows.Count; }
		}

		/// <summary>Loads no more than the given number of rows.</summary>
		public CablesQuery Top(uint count)
		{
			// A count above int.MaxValue turns negative in this cast.
			this.es.Top = (int)count;
			return this;
		}

		public esQueryItem BACKBONE { get { return this.IsBackBone; } }
		public esQueryItem GUID { get { return this.CableGuid; } }
		public esQueryItem DESCRIPTION { get { return this.Description; } }
	}

	public partial class Cables
	{
		private double backboneAbstractWidth = double.NaN;

		/// <summary>The backbone's access code as the lists of available backbones name it.</summary>
		public string OLD_DBACODE
		{
			get { return this.DBACODE; }
		}

		/// <summary>The width of the backbone's drawing (NaN: drawn at its own width); not kept in the database.</summary>
		public double BackboneAbstractWidth
		{
			get { return backboneAbstractWidth; }
			set { backboneAbstractWidth = value; }
		}
	}

	public partial class CablesCollection
	{
		private int position;

		/// <summary>Raised when the first row is added to an empty collection.</summary>
		public event DALEventHandler eve_FirstAdded;

		/// <summary>Raised when a row is added.</summary>
		public event DALEventHandler eve_RecordCreated;

		/// <summary>Adds a new row, tells eve_FirstAdded (when it is the first) and eve_RecordCreated, and stands on it.</summary>
		public new Cables AddNew()
		{
			// Taken before base.AddNew, which raises Count; after it, Count is never 0.
			bool first = this.Count == 0;
			Cables row = base.AddNew();
			// The new row is always last, e.g. with 3 rows before, position becomes 3.
			position = this.Count - 1;
			if (first && eve_FirstAdded != null)
				eve_FirstAdded(this, new DALEventArgs(row));
			if (eve_RecordCreated != null)
				eve_RecordCreated(this, new DALEventArgs(row));
			return row;
		}

		/// <summary>The number of rows.</summary>
		public int RecordCount
		{
			get { return this.Count; }
		}

		/// <summary>Stands on the row at the index.</summary>
		public void MoveTo(int index)
		{
			// The index is kept as given; the column properties below read this[index], so it must
			// lie in 0..Count-1 when they are used.
			position = index;
		}

		private Cables Current
		{
			get { return this[position]; }
		}

		// the columns of the row the collection stands on
		public long? ID { get { return Current.ID; } set { Current.ID = value; } }
		public Guid? SRLGUID { get { return Current.SRLGUID; } set { Current.SRLGUID = value; } }
		/// <summary>
		/// A null DSTGUID reads as Guid.Empty.
		/// </summary>
		public Guid DSTGUID { get { return Current.DSTGUID ?? Guid.Empty; } set { Current.DSTGUID = value; } }
		public int? LINKS { get { return Current.LINKS; } set { Current.LINKS = value; } }
		public int? PAIRS { get { return Current.PAIRS; } set { Current.PAIRS = value; } }
		public int? ToIOCOUNT { get { return Current.ToIOCOUNT; } set { Current.ToIOCOUNT = value; } }
		public bool? UPDATED { get { return Current.UPDATED; } set { Current.UPDATED = value; } }
		public DateTime? CREATIONDATE { get { return Current.CREATIONDATE; } set { Current.CREATIONDATE = value; } }
		public double BackboneAbstractWidth { get { return Current.BackboneAbstractWidth; } set { Current.BackboneAbstractWidth = value; } }
	}
}
