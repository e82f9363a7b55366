using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace DataAccessServices
{
    /// <summary>
    /// Runs SQL against the database that the application's config names: the connection string
    /// "TVAMS" with the invariant name of its provider (DbProviderFactories). A database error
    /// makes a call return false.
    /// </summary>
    public class DBAccess
    {
        private const string CONNECTION_NAME = "TVAMS";

        private readonly DbProviderFactory _factory;
        private readonly string _connectionString;

        private DBAccess(DbProviderFactory factory, string connectionString)
        {
            _factory = factory;
            _connectionString = connectionString;
        }

        public static DBAccess CreateInstance()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[CONNECTION_NAME];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No connection string named " + CONNECTION_NAME + " in the application's config.");
            }
            return new DBAccess(DbProviderFactories.GetFactory(settings.ProviderName), settings.ConnectionString);
        }

        /// <summary>
        /// Runs a statement that returns no rows. True: success, false: the database refused it.
        /// </summary>
        public bool DAQuery(string sqlStatement)
        {
            return DAQuery(sqlStatement, null);
        }

        /// <summary>
        /// Runs a statement that returns no rows, with its values as parameters (@name to value;
        /// null goes as a database NULL). True: success, false: the database refused it.
        /// </summary>
        public bool DAQuery(string sqlStatement, IDictionary<string, object> parameters)
        {
            try
            {
                using (DbConnection connection = Open())
                using (DbCommand command = CreateCommand(connection, sqlStatement))
                {
                    if (parameters != null)
                    {
                        foreach (KeyValuePair<string, object> pair in parameters)
                        {
                            DbParameter parameter = command.CreateParameter();
                            parameter.ParameterName = pair.Key;
                            parameter.Value = pair.Value ?? System.DBNull.Value;
                            command.Parameters.Add(parameter);
                        }
                    }
                    command.ExecuteNonQuery();
                    return true;
                }
            }
            catch (DbException)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a query; table holds its rows, each a row of column values as text (invariant
        /// culture), null for a database NULL. True: success, false: the database refused it.
        /// </summary>
        public bool DARetrieve(string sqlStatement, out string[][] table)
        {
            List<string[]> rows = new List<string[]>();
            table = rows.ToArray();
            try
            {
                using (DbConnection connection = Open())
                using (DbCommand command = CreateCommand(connection, sqlStatement))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string[] row = new string[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                        }
                        rows.Add(row);
                    }
                }
            }
            catch (DbException)
            {
                return false;
            }
            table = rows.ToArray();
            return true;
        }

        /// <summary>
        /// Runs a query and fills a DataSet with its result. True: success, false: the database
        /// refused it (set is then empty).
        /// </summary>
        public bool ExecuteQuery(string sqlStatement, out DataSet set)
        {
            set = new DataSet();
            try
            {
                using (DbConnection connection = Open())
                using (DbCommand command = CreateCommand(connection, sqlStatement))
                using (DbDataAdapter adapter = _factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    adapter.Fill(set);
                    return true;
                }
            }
            catch (DbException)
            {
                set = new DataSet();
                return false;
            }
        }

        private DbConnection Open()
        {
            DbConnection connection = _factory.CreateConnection();
            connection.ConnectionString = _connectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, string sqlStatement)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sqlStatement;
            return command;
        }
    }
}
