using System.Data;

namespace AldaVio.Permissions.DAL
{
    /// <summary>The permission functions of the permissions database as a data set (its table adapters belong in PermissionsDAL.PermissionsFunctionsTableAdapters).</summary>
    public partial class PermissionsFunctions : DataSet
    {
        public PermissionsFunctions()
        {
            // The data set's name, which WriteXml also uses as the root element name.
            DataSetName = "PermissionsFunctions";
        }
    }
}
