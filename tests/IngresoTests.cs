/*
 * Drives the login form against the real database using a temporary test user. Each test fills the
 * username and password boxes and clicks Aceptar through Pantallas.Atender. It then collects every
 * message box that appeared as "title: text". xUnit builds a new instance for each test. That is
 * why the constructor clears Visor._usuarioValidado and Dispose deletes the user that the field
 * initializer inserted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SirTracking.Tests
{
    // El ingreso contra el MariaDB real, con un usuario que la prueba agrega y quita.
    public class IngresoTests : IDisposable
    {
        private UsuarioDePrueba usuario = new UsuarioDePrueba();

        public IngresoTests()
        {
            Visor._usuarioValidado = false;
        }

        public void Dispose()
        {
            usuario.Dispose();
        }

        // Llena la pantalla, pulsa Aceptar y devuelve el formulario y los avisos que mostró.
        private static Tuple<FrmIngreso, string[]> Ingresar(string usuario, string clave)
        {
            FrmIngreso ingreso = new FrmIngreso();
            ingreso.Show();
            Pantallas.Control<TextBox>(ingreso, "txtUsuario").Text = usuario;
            Pantallas.Control<TextBox>(ingreso, "txtContrasenia").Text = clave;
            // Any window that opens during the click is closed at once, so PerformClick can
            // return. Its title and text are kept as one string, for example "ERROR: Usuario o
            // Contraseña Incorrecta".
            string[] avisos = Pantallas.Atender(
                () => Pantallas.Control<Button>(ingreso, "cmdAceptar").PerformClick(),
                ventana => ventana.Close())
                .Select(ventana => ventana.Text + ": " + Mensaje(ventana))
                .ToArray();
            return Tuple.Create(ingreso, avisos);
        }

        // El texto de un MessageBox de Mono, que no es un control.
        private static string Mensaje(Form aviso)
        {
            // Reads the private msgbox_text field by reflection. This throws if a window without
            // that field is passed in.
            return (string)aviso.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(aviso);
        }

        [Fact]
        public void UsuarioYClaveCorrectosValidanYCierran()
        {
            // The spaces around the code must be trimmed by the form, because only the unpadded
            // code exists in USUARIO.
            Tuple<FrmIngreso, string[]> resultado = Ingresar(" " + UsuarioDePrueba.Codigo + " ", UsuarioDePrueba.Clave);

            Assert.True(Visor._usuarioValidado);
            Assert.True(resultado.Item1.IsDisposed);
            Assert.Empty(resultado.Item2);
        }

        [Fact]
        public void ClaveIncorrectaAvisaYBorraLaClave()
        {
            Tuple<FrmIngreso, string[]> resultado = Ingresar(UsuarioDePrueba.Codigo, "otra' OR '1'='1");

            Assert.False(Visor._usuarioValidado);
            Assert.Equal(new[] { "ERROR: Usuario o Contraseña Incorrecta" }, resultado.Item2);
            Assert.Equal("", Pantallas.Control<TextBox>(resultado.Item1, "txtContrasenia").Text);
            Assert.False(resultado.Item1.IsDisposed);
            resultado.Item1.Dispose();
        }

        [Fact]
        public void UsuarioVacioPideElUsuario()
        {
            // Set to true first, so the assertion proves that the blank attempt clears it.
            Visor._usuarioValidado = true;
            Tuple<FrmIngreso, string[]> resultado = Ingresar("  ", UsuarioDePrueba.Clave);

            Assert.False(Visor._usuarioValidado);
            Assert.Equal(new[] { "INFO: Debe ingresar el Usuario" }, resultado.Item2);
            resultado.Item1.Dispose();
        }
    }
}
