/*
 * Loads the rows of a query from the VistaDB file named by the drawing database's FileName and
 * wraps each row in an Entity. The connection is opened and read in full into a DataTable named
 * after the query. It is closed before any Entity is made, so the entities read only the detached
 * rows. Each Entity property looks up its column by name on every read, turning a database null
 * into null for text and into 0 for numbers. A property can only be read when the query's SELECT
 * returns its column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using VistaDB.Provider;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// The cable rows that a query selects from a guest project's database (the database file of the given drawing
	/// database), each with the catalogue values the query names.
	/// </summary>
	public class EntityCollection_cable : List<EntityCollection_cable.Entity>
	{
		public EntityCollection_cable(VectorDraw.Serialize.vdDatabase db, EntityQuery query)
		{
			DataTable table = new DataTable(query.TableName);
			using (VistaDBConnection connection = new VistaDBConnection("data source = " + db.FileName))
			using (VistaDBCommand command = new VistaDBCommand(query.SelectText, connection))
			{
				connection.Open();
				using (IDataReader reader = command.ExecuteReader())
				{
					// Load reads every row before the reader, command and connection are disposed
					// at the end of their using blocks.
					table.Load(reader);
				}
			}
			foreach (DataRow row in table.Rows)
			{
				this.Add(new Entity(row));
			}
		}

		/// <summary>One cable row, its values read by the column names of the query.</summary>
		public class Entity
		{
			/// <summary>
			/// Values are not copied out; every property read goes to this row.
			/// </summary>
			private DataRow row;

			public Entity(DataRow row)
			{
				this.row = row;
			}

			private string Text(string column)
			{
				object value = row[column];
				// The invariant culture keeps numbers culture-free: a stored 12.5 reads as "12.5"
				// whatever the user's culture is.
				return value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
			}

			private int Whole(string column)
			{
				object value = row[column];
				// A null reads as 0, the same as a stored 0. A fractional value rounds to the
				// nearest integer with halves going to even, so 2.5 gives 2 and 3.5 gives 4.
				return value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
			}

			private double Number(string column)
			{
				object value = row[column];
				// A null length or price reads as 0.
				return value == DBNull.Value ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}

			public string PartNumber { get { return Text("part_number"); } }
			public string Title { get { return Text("title"); } }
			public string WesNumber { get { return Text("wes_number"); } }
			public string ManufacturerCode { get { return Text("manufacturer_code"); } }
			public string ManufacturerName { get { return Text("manufacturer_name"); } }
			public string Nomenclature { get { return Text("nomenclature"); } }
			public string Type { get { return Text("type"); } }
			public string Colour { get { return Text("colour"); } }
			public string ColourCode { get { return Text("colour_code"); } }
			public int PortStart { get { return Whole("port_start"); } }
			public int PortEnd { get { return Whole("port_end"); } }
			public string Arrangement { get { return Text("arrangement"); } }
			public string Function { get { return Text("function"); } }
			/// <summary>
			/// Read from the column named class.
			/// </summary>
			public string MilStdClass { get { return Text("class"); } }
			public double LengthValue { get { return Number("length_value"); } }
			/// <summary>
			/// Read from the column length_mm_value.
			/// </summary>
			public double RawLengthMMValue { get { return Number("length_mm_value"); } }
			public double LengthFTValue { get { return Number("length_ft_value"); } }
			public double LengthMValue { get { return Number("length_m_value"); } }
			public double LengthCMValue { get { return Number("length_cm_value"); } }
			public double LengthInchValue { get { return Number("length_inch_value"); } }
			public string Note { get { return Text("note"); } }
			public string Remarks { get { return Text("remarks"); } }
			/// <summary>
			/// Reads as 0 when the id is null.
			/// </summary>
			public int Id { get { return Whole("id"); } }
			public string MatchNumberStart { get { return Text("match_number_start"); } }
			public string MatchNumberEnd { get { return Text("match_number_end"); } }
			public string System1TagNumber { get { return Text("system_1_tag_number"); } }
			public string System2TagNumber { get { return Text("system_2_tag_number"); } }
			public string FromLocation { get { return Text("from_location"); } }
			public string ToLocation { get { return Text("to_location"); } }
			public string FromSystemDescription { get { return Text("from_system_description"); } }
			public string ToSystemDescription { get { return Text("to_system_description"); } }
			public string Connector1Type { get { return Text("connector_1_type"); } }
			public string Connector2Type { get { return Text("connector_2_type"); } }
			public string Charging { get { return Text("charging"); } }
			/// <summary>
			/// Read from the column charging_units, which is plural unlike the property.
			/// </summary>
			public string ChargingUnit { get { return Text("charging_units"); } }
			public double Price { get { return Number("price"); } }
			public string VerificationCell { get { return Text("verification_cell"); } }
			public string VerificationPN { get { return Text("verification_pn"); } }
		}
	}
}
