using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SirTracking.Tests
{
    // Hace de usuario: mientras corre la acción, un Timer de WinForms responde una vez a cada
    // ventana que se abre (el bucle modal de ShowDialog o MessageBox lo hace latir), y las devuelve.
    internal static class Pantallas
    {
        public static List<Form> Atender(Action accion, Action<Form> responder)
        {
            List<Form> vistas = Application.OpenForms.Cast<Form>().ToList();
            int abiertas = vistas.Count;
            Timer reloj = new Timer();
            reloj.Interval = 100;
            reloj.Tick += (s, e) =>
            {
                foreach (Form ventana in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (ventana.Visible && !vistas.Contains(ventana))
                    {
                        vistas.Add(ventana);
                        responder(ventana);
                    }
                }
            };
            reloj.Start();
            try
            {
                accion();
            }
            finally
            {
                reloj.Dispose();
            }
            return vistas.Skip(abiertas).ToList();
        }

        public static T Control<T>(Form ventana, string nombre) where T : Control
        {
            return (T)ventana.Controls.Find(nombre, true).Single();
        }
    }
}
