using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Turns the project's collections into the data sources of windows
    /// </summary>
    public static class DomainUtilities
    {
        /// <summary>
        /// A data source of the collection's rows: a table of the columns its grids show, the collection loaded first when it holds
        /// no rows yet
        /// </summary>
        public static esDataSource getDataSourceFromCollection(esEntityCollectionBase collection)
        {
            // Only an empty collection is loaded first, so a collection that already holds rows is
            // shown as it stands, without reloading.
            if (collection.Count == 0)
            {
                collection.LoadAll();
            }
            DataTable table = new DataTable(collection.GetType().Name);
            // The columns follow the item properties that data binding sees for the collection.
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(collection);
            foreach (PropertyDescriptor property in properties)
            {
                // A DataTable column cannot take Nullable<T>, so a nullable property gets its
                // underlying type, and a null value is stored as DBNull below.
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (object entity in collection)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor property in properties)
                {
                    row[property.Name] = property.GetValue(entity) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            DataSet set = new DataSet();
            set.Tables.Add(table);
            return new esDataSource { ResultSet = set };
        }
    }
}
