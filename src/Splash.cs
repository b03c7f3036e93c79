/*
 * Serves as the form that Program runs at startup. Its Load handler shows the login dialog modally
 * and then either closes itself or hides and shows Visor modally. Closing this form ends the
 * application message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SirTracking
{
    public class Splash : Form
    {
        private Timer tmSplash;
        public static bool _usuarioValidado;
        public static string _usuCod;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.tmSplash = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmSplash
            // 
            this.tmSplash.Interval = 5000;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(529, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public Splash()
        {
            InitializeComponent();
        }

        private void Splash_Load(object sender, System.EventArgs e)
        {
            FrmIngreso frmIngreso = new FrmIngreso();
            frmIngreso.ShowDialog();
            
            // Visor._usuarioValidado is written by FrmIngreso before it closes.
            if (!Visor._usuarioValidado)
            {
                this.Close();
                return;
            }
            else
            {
                // The splash is hidden so it does not stay visible behind Visor. The Close after
                // Visor's modal loop returns is what ends the application.
                this.Hide();
                Visor visor = new Visor();
                visor.ShowDialog();
                this.Close();
                return;
            }
        }
    }
}
