using System;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Core;

namespace AldaVio
{
    public partial class Workspace
    {
        // the columns that "updatecablesdb" and "updatesystemsdb" set, in the order of their values
        private static readonly string[] UpdateCablesColumns =
        {
            CablesMetadata.ColumnNames.Tag, CablesMetadata.ColumnNames.Type, CablesMetadata.ColumnNames.Comment1, CablesMetadata.ColumnNames.Comment2,
            CablesMetadata.ColumnNames.NominalCrossSection, CablesMetadata.ColumnNames.ColorCode, CablesMetadata.ColumnNames.ProductInformation1,
            CablesMetadata.ColumnNames.ProductInformation2, CablesMetadata.ColumnNames.ContactPin, CablesMetadata.ColumnNames.CoreColorCode,
            CablesMetadata.ColumnNames.CoreColorCode, CablesMetadata.ColumnNames.PartNo1, CablesMetadata.ColumnNames.PartNo2,
            CablesMetadata.ColumnNames.MolexOrderNo, CablesMetadata.ColumnNames.MolexPinsetNo, CablesMetadata.ColumnNames.TicoPartNo
        };

        private static readonly string[] UpdateSystemsColumns = { SystemsMetadata.ColumnNames.Tag, SystemsMetadata.ColumnNames.Description };

        /// <summary>
        /// Runs a command of the program with its arguments: "updatecablesdb" and "updatesystemsdb" take the identifier
        /// (CableId or SystemId) of a cable or system of the open project, a space and its values separated by commas,
        /// and write the values into the project database
        /// </summary>
        public void RunCommand(string command, string arguments)
        {
            // Splits only at the first space. For example, "12 T1,Cat6" gives identifier "12" and
            // values "T1" and "Cat6", which set Tag and Type.
            int space = arguments.IndexOf(' ');
            string identifier = space < 0 ? arguments : arguments.Substring(0, space);
            // Values are not trimmed, so "a, b" stores " b". A value can't itself contain a comma.
            string[] values = space < 0 ? new string[0] : arguments.Substring(space + 1).Split(',');
            switch (command)
            {
                case "updatecablesdb":
                    // Matches the text of the id, so "012" does not find CableId 12. An unknown id
                    // or command changes nothing.
                    Cables cable = DataAccess.CablesCollection.FirstOrDefault(c => Convert.ToString(c.CableId) == identifier);
                    if (cable != null)
                    {
                        SetValues(cable, UpdateCablesColumns, values);
                        DataAccess.CablesCollection.Save();
                    }
                    break;
                case "updatesystemsdb":
                    Systems system = DataAccess.SystemsCollection.FirstOrDefault(s => Convert.ToString(s.SystemId) == identifier);
                    if (system != null)
                    {
                        SetValues(system, UpdateSystemsColumns, values);
                        DataAccess.SystemsCollection.Save();
                    }
                    break;
            }
        }

        private static void SetValues(esEntity entity, string[] columns, string[] values)
        {
            // Stops at the shorter array. Extra values are dropped, and columns without a value
            // keep their old contents.
            for (int i = 0; i < columns.Length && i < values.Length; i++)
            {
                entity.SetColumn(columns[i], values[i]);
            }
        }
    }
}
