/*
 * Runs a named MySQL stored procedure and returns its result rows as a DataTable, taking the
 * connection string from the application configuration by name.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace AVKSDBMS
{
    public class DBConnect
    {
        public DataTable DataOperation(string procedure, object[] names, object[] values, string connection)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings[connection].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(procedure, conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Names and values pair by index, so values needs at least as many entries as
                // names.
                for (int i = 0; i < names.Length; i++)
                {
                    cmd.Parameters.AddWithValue((string)names[i], values[i]);
                }
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
