using MySqlConnector;
using System.Configuration;

namespace CoreLib
{
    /// <summary>
    /// Opens connections to the database that the "GarroVo" connection string of App.config names.
    /// </summary>
    internal static class DBConnection
    {
        public static MySqlConnection open()
        {
            MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["GarroVo"].ConnectionString);
            con.Open();
            return con;
        }
    }
}
