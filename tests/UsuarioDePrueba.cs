/*
 * Inserts the user prueba with password clave1 into USUARIO when constructed, and deletes every
 * row with that code on Dispose. Both statements go through Ejecutar. Ejecutar opens a new
 * connection from the sirtracking connection string and binds both parameters each time, even
 * though the DELETE uses only @codigo.
 */
using System;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace SirTracking.Tests
{
    // Un usuario en USUARIO del MariaDB real mientras dura la prueba.
    internal class UsuarioDePrueba : IDisposable
    {
        public const string Codigo = "prueba";
        public const string Clave = "clave1";

        public UsuarioDePrueba()
        {
            Ejecutar("INSERT INTO USUARIO (usu_codigo, usu_clave) VALUES (@codigo, @clave)");
        }

        public void Dispose()
        {
            Ejecutar("DELETE FROM USUARIO WHERE usu_codigo = @codigo");
        }

        private static void Ejecutar(string sql)
        {
            using (MySqlConnection conexion = new MySqlConnection(ConfigurationManager.ConnectionStrings["sirtracking"].ConnectionString))
            using (MySqlCommand comando = new MySqlCommand(sql, conexion))
            {
                comando.Parameters.AddWithValue("@codigo", Codigo);
                comando.Parameters.AddWithValue("@clave", Clave);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }
    }
}
