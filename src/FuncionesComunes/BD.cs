/*
 * Runs a SQL statement on the sirtracking connection string and reports whether it returned at
 * least one row. Each call opens and disposes its own connection, command and reader.
 */
using System;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace FuncionesComunes
{
    public class BD
    {
        private String cadenaConexion = ConfigurationManager.ConnectionStrings["sirtracking"].ConnectionString;

        public Boolean consultar(String sql)
        {
            using (MySqlConnection conexion = new MySqlConnection(cadenaConexion))
            using (MySqlCommand comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                using (MySqlDataReader lector = comando.ExecuteReader())
                {
                    return lector.Read();
                }
            }
        }
    }
}
