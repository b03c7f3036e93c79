/*
 * Main window with a single Detalle button. Clicking it opens a Detalle form modally, so this
 * window waits until that form closes.
 */
using System;
using System.Windows.Forms;

namespace SirTracking
{
    public class Visor : Form
    {
        private Button cmdDetalle;
        /// <summary>
        /// This flag is static and this class never resets it. The login tests set it to false
        /// first, then check it after pressing Aceptar.
        /// </summary>
        public static bool _usuarioValidado;

        private System.ComponentModel.IContainer components = null;

        public Visor()
        {
            InitializeComponent();
        }

        private void cmdDetalle_Click(object sender, EventArgs e)
        {
            Detalle detalle = new Detalle();
            detalle.ShowDialog();
        }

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
            this.cmdDetalle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdDetalle
            // 
            this.cmdDetalle.Location = new System.Drawing.Point(12, 12);
            this.cmdDetalle.Name = "cmdDetalle";
            this.cmdDetalle.Size = new System.Drawing.Size(92, 31);
            this.cmdDetalle.TabIndex = 0;
            this.cmdDetalle.Text = "Detalle";
            this.cmdDetalle.UseVisualStyleBackColor = true;
            this.cmdDetalle.Click += new System.EventHandler(this.cmdDetalle_Click);
            // 
            // Visor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 55);
            this.Controls.Add(this.cmdDetalle);
            this.Name = "Visor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SIR Tracking";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
