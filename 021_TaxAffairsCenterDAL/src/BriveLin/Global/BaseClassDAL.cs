using System.Configuration;
using System.Data;
using Npgsql;

namespace BriveLin.Global
{
    /// <summary>
    /// Base of the data-access classes: DBSql is the PostgreSQL database that Dapper's calls
    /// (Execute, Query, QueryMultiple, ...) run on.
    /// </summary>
    public class BaseClassDAL
    {
        /// <summary>
        /// Name of the connection string in the program's config.
        /// </summary>
        public const string ConnectionStringName = "BriveLin";

        /// <summary>
        /// A fresh connection on each use, so a reader left open keeps no other call from its own;
        /// Dapper opens and closes it around each call.
        /// </summary>
        protected IDbConnection DBSql => new NpgsqlConnection(ConfigurationManager.ConnectionStrings[ConnectionStringName].ConnectionString);
    }
}
