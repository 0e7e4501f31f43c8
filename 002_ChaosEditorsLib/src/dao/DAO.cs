/*
 * Base class for data access objects. Its protected constructor builds, but does not open, a
 * MySqlConnection from the four Mysql settings, and subclasses reach that connection through
 * getConnection.
 */
using MySql.Data.MySqlClient;


namespace ChaosEditorsLib.dao
{
    public class DAO
    {

        private MySqlConnection Connection = null;

        protected DAO() { init(); }

        /// <summary>
        /// Settings are read once here, so later changes to Mysql.Default reach only DAO objects
        /// created afterward.
        /// </summary>
        private void init()
        {
            string connectionString =
                    "Database=" + Mysql.Default.MysqlDBName +
                    ";Data Source=" + Mysql.Default.MysqlHost +
                    ";User Id=" + Mysql.Default.MysqlName +
                    ";Password=" + Mysql.Default.MysqlPassword +
                    ";charset=utf8;";

            Connection = new MySqlConnection(connectionString);
        }

        protected MySqlConnection getConnection() { return Connection; }
    }
}
