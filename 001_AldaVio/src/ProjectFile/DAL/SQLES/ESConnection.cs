using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;

namespace AldaVio.ProjectFile.DAL.SQLES
{
    /// <summary>An open ADO.NET connection to the database of an EntitySpaces connection element, closed on Dispose.</summary>
    public class ESConnection : IDisposable
    {
        private IDbConnection connection;

        public ESConnection(esConnectionElement element)
        {
            Element = element;
        }

        public esConnectionElement Element { get; private set; }

        /// <summary>The connection, opened on first use.</summary>
        public IDbConnection Connection
        {
            get
            {
                // The connection is opened on first access and reused until Dispose.
                if (connection == null)
                {
                    connection = esDataProviderFactory.CreateConnection(Element);
                    connection.Open();
                }
                return connection;
            }
        }

        /// <summary>
        /// The command is bound to this connection; the caller disposes it.
        /// </summary>
        public IDbCommand CreateCommand(string sql)
        {
            IDbCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        public void Dispose()
        {
            // Clearing the field makes a second Dispose do nothing, and the next access to
            // Connection opens a new connection.
            if (connection != null) connection.Dispose();
            connection = null;
        }
    }
}
