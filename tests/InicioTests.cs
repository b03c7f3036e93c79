/*
 * Runs the program's real entry point and plays the user. On the login form it types the test
 * user's credentials and clicks the given button. It closes Visor as soon as Visor appears, so
 * Main can return. The names of the windows that opened, minus Splash, show which path startup
 * took. A third test clicks Visor's Detalle button and expects exactly one new window, titled
 * Detalle.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SirTracking.Tests
{
    // El arranque tal como lo hace Program: Splash, el ingreso, Visor y Detalle.
    public class InicioTests
    {
        // Corre Main; en el ingreso escribe el usuario de prueba y pulsa el botón dado; cierra Visor.
        // Devuelve las ventanas que se abrieron, sin Splash.
        private static string[] Arrancar(string boton)
        {
            Visor._usuarioValidado = false;
            // The test user exists only inside this using block, so Main must finish before the
            // user is deleted.
            using (new UsuarioDePrueba())
            {
                // EntryPoint is Main of the assembly that defines Visor. Invoke gets null as the
                // target because Main is static, and null as the arguments, so it only works for a
                // parameterless Main.
                return Pantallas.Atender(
                    () => typeof(Visor).Assembly.EntryPoint.Invoke(null, null),
                    ventana =>
                    {
                        if (ventana is FrmIngreso)
                        {
                            Pantallas.Control<TextBox>(ventana, "txtUsuario").Text = UsuarioDePrueba.Codigo;
                            Pantallas.Control<TextBox>(ventana, "txtContrasenia").Text = UsuarioDePrueba.Clave;
                            Pantallas.Control<Button>(ventana, boton).PerformClick();
                        }
                        else if (ventana is Visor)
                        {
                            ventana.Close();
                        }
                    })
                    .Where(ventana => !(ventana is Splash))
                    .Select(ventana => ventana.GetType().Name)
                    .ToArray();
            }
        }

        [Fact]
        public void IngresoCorrectoLlevaAlVisor()
        {
            Assert.Equal(new[] { "FrmIngreso", "Visor" }, Arrancar("cmdAceptar"));
        }

        [Fact]
        public void CancelarTerminaSinVisor()
        {
            Assert.Equal(new[] { "FrmIngreso" }, Arrancar("cmdCancelar"));
        }

        [Fact]
        public void BotonDetalleAbreElEstadoDeLectores()
        {
            using (Visor visor = new Visor())
            {
                visor.Show();
                string[] vistas = Pantallas.Atender(
                    () => Pantallas.Control<Button>(visor, "cmdDetalle").PerformClick(),
                    ventana =>
                    {
                        if (ventana is Detalle)
                        {
                            ventana.Close();
                        }
                    })
                    .Select(ventana => ventana.Text)
                    .ToArray();

                Assert.Equal(new[] { "Detalle" }, vistas);
            }
        }
    }
}
