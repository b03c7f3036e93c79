/*
 * Builds a fixed-size window with three identical reader panels stacked vertically. Each panel has
 * a status label that starts as "Inactivo", two overlapping 25x25 status icons and Iniciar/Detener
 * buttons. Everything is set up in InitializeComponent, which the constructor calls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SirTracking
{
    public class Detalle : Form
    {
        private Label label1;
        private GroupBox grpLector1;
        /// <summary>
        /// Each panel's Inactivo and Activo pictures sit at the same point (29,19), and the Activo
        /// one starts hidden, so the visible icon shows the reader's state.
        /// </summary>
        private PictureBox pbInactivo01;
        private PictureBox pbActivo01;
        private Label lblEstado01;
        private Button cmdDetener01;
        private Button cmdIniciar01;
        private GroupBox grpLector2;
        private Button cmdDetener02;
        private Button cmdIniciar02;
        private PictureBox pbInactivo02;
        private PictureBox pbActivo02;
        private Label lblEstado02;
        private GroupBox grpLector3;
        private Button cmdDetener03;
        private Button cmdIniciar03;
        private PictureBox pbInactivo03;
        private PictureBox pbActivo03;
        private Label lblEstado03;

        private System.ComponentModel.IContainer components = null;

        public Detalle()
        {
            InitializeComponent();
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

        /// <summary>
        /// The panels sit at y = 35, 93 and 151, which is 52 pixels of height plus a 6-pixel gap
        /// per row, within a 219-pixel-high client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.grpLector1 = new System.Windows.Forms.GroupBox();
            this.lblEstado01 = new System.Windows.Forms.Label();
            this.pbInactivo01 = new System.Windows.Forms.PictureBox();
            this.pbActivo01 = new System.Windows.Forms.PictureBox();
            this.cmdIniciar01 = new System.Windows.Forms.Button();
            this.cmdDetener01 = new System.Windows.Forms.Button();
            this.grpLector2 = new System.Windows.Forms.GroupBox();
            this.cmdDetener02 = new System.Windows.Forms.Button();
            this.cmdIniciar02 = new System.Windows.Forms.Button();
            this.pbInactivo02 = new System.Windows.Forms.PictureBox();
            this.pbActivo02 = new System.Windows.Forms.PictureBox();
            this.lblEstado02 = new System.Windows.Forms.Label();
            this.grpLector3 = new System.Windows.Forms.GroupBox();
            this.cmdDetener03 = new System.Windows.Forms.Button();
            this.cmdIniciar03 = new System.Windows.Forms.Button();
            this.pbInactivo03 = new System.Windows.Forms.PictureBox();
            this.pbActivo03 = new System.Windows.Forms.PictureBox();
            this.lblEstado03 = new System.Windows.Forms.Label();
            this.grpLector1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo01)).BeginInit();
            this.grpLector2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo02)).BeginInit();
            this.grpLector3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo03)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Estado de lectores";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpLector1
            // 
            this.grpLector1.Controls.Add(this.cmdDetener01);
            this.grpLector1.Controls.Add(this.cmdIniciar01);
            this.grpLector1.Controls.Add(this.pbInactivo01);
            this.grpLector1.Controls.Add(this.pbActivo01);
            this.grpLector1.Controls.Add(this.lblEstado01);
            this.grpLector1.Location = new System.Drawing.Point(12, 35);
            this.grpLector1.Name = "grpLector1";
            this.grpLector1.Size = new System.Drawing.Size(278, 52);
            this.grpLector1.TabIndex = 1;
            this.grpLector1.TabStop = false;
            this.grpLector1.Text = "Lector 1";
            // 
            // lblEstado01
            // 
            this.lblEstado01.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado01.Location = new System.Drawing.Point(60, 22);
            this.lblEstado01.Name = "lblEstado01";
            this.lblEstado01.Size = new System.Drawing.Size(82, 18);
            this.lblEstado01.TabIndex = 0;
            this.lblEstado01.Text = "Inactivo";
            this.lblEstado01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbInactivo01
            // 
            this.pbInactivo01.Image = global::SirTracking.Properties.Resources.inactivo_25;
            this.pbInactivo01.Location = new System.Drawing.Point(29, 19);
            this.pbInactivo01.Name = "pbInactivo01";
            this.pbInactivo01.Size = new System.Drawing.Size(25, 25);
            this.pbInactivo01.TabIndex = 2;
            this.pbInactivo01.TabStop = false;
            // 
            // pbActivo01
            // 
            this.pbActivo01.Image = global::SirTracking.Properties.Resources.activo_25;
            this.pbActivo01.Location = new System.Drawing.Point(29, 19);
            this.pbActivo01.Name = "pbActivo01";
            this.pbActivo01.Size = new System.Drawing.Size(25, 25);
            this.pbActivo01.TabIndex = 1;
            this.pbActivo01.TabStop = false;
            this.pbActivo01.Visible = false;
            // 
            // cmdIniciar01
            // 
            this.cmdIniciar01.Location = new System.Drawing.Point(148, 21);
            this.cmdIniciar01.Name = "cmdIniciar01";
            this.cmdIniciar01.Size = new System.Drawing.Size(54, 23);
            this.cmdIniciar01.TabIndex = 0;
            this.cmdIniciar01.Text = "Iniciar";
            this.cmdIniciar01.UseVisualStyleBackColor = true;
            // 
            // cmdDetener01
            // 
            this.cmdDetener01.Location = new System.Drawing.Point(208, 21);
            this.cmdDetener01.Name = "cmdDetener01";
            this.cmdDetener01.Size = new System.Drawing.Size(54, 23);
            this.cmdDetener01.TabIndex = 1;
            this.cmdDetener01.Text = "Detener";
            this.cmdDetener01.UseVisualStyleBackColor = true;
            // 
            // grpLector2
            // 
            this.grpLector2.Controls.Add(this.cmdDetener02);
            this.grpLector2.Controls.Add(this.cmdIniciar02);
            this.grpLector2.Controls.Add(this.pbInactivo02);
            this.grpLector2.Controls.Add(this.pbActivo02);
            this.grpLector2.Controls.Add(this.lblEstado02);
            this.grpLector2.Location = new System.Drawing.Point(12, 93);
            this.grpLector2.Name = "grpLector2";
            this.grpLector2.Size = new System.Drawing.Size(278, 52);
            this.grpLector2.TabIndex = 2;
            this.grpLector2.TabStop = false;
            this.grpLector2.Text = "Lector 2";
            // 
            // cmdDetener02
            // 
            this.cmdDetener02.Location = new System.Drawing.Point(208, 21);
            this.cmdDetener02.Name = "cmdDetener02";
            this.cmdDetener02.Size = new System.Drawing.Size(54, 23);
            this.cmdDetener02.TabIndex = 1;
            this.cmdDetener02.Text = "Detener";
            this.cmdDetener02.UseVisualStyleBackColor = true;
            // 
            // cmdIniciar02
            // 
            this.cmdIniciar02.Location = new System.Drawing.Point(148, 21);
            this.cmdIniciar02.Name = "cmdIniciar02";
            this.cmdIniciar02.Size = new System.Drawing.Size(54, 23);
            this.cmdIniciar02.TabIndex = 0;
            this.cmdIniciar02.Text = "Iniciar";
            this.cmdIniciar02.UseVisualStyleBackColor = true;
            // 
            // pbInactivo02
            // 
            this.pbInactivo02.Image = global::SirTracking.Properties.Resources.inactivo_25;
            this.pbInactivo02.Location = new System.Drawing.Point(29, 19);
            this.pbInactivo02.Name = "pbInactivo02";
            this.pbInactivo02.Size = new System.Drawing.Size(25, 25);
            this.pbInactivo02.TabIndex = 2;
            this.pbInactivo02.TabStop = false;
            // 
            // pbActivo02
            // 
            this.pbActivo02.Image = global::SirTracking.Properties.Resources.activo_25;
            this.pbActivo02.Location = new System.Drawing.Point(29, 19);
            this.pbActivo02.Name = "pbActivo02";
            this.pbActivo02.Size = new System.Drawing.Size(25, 25);
            this.pbActivo02.TabIndex = 1;
            this.pbActivo02.TabStop = false;
            this.pbActivo02.Visible = false;
            // 
            // lblEstado02
            // 
            this.lblEstado02.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado02.Location = new System.Drawing.Point(60, 22);
            this.lblEstado02.Name = "lblEstado02";
            this.lblEstado02.Size = new System.Drawing.Size(82, 18);
            this.lblEstado02.TabIndex = 0;
            this.lblEstado02.Text = "Inactivo";
            this.lblEstado02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpLector3
            // 
            this.grpLector3.Controls.Add(this.cmdDetener03);
            this.grpLector3.Controls.Add(this.cmdIniciar03);
            this.grpLector3.Controls.Add(this.pbInactivo03);
            this.grpLector3.Controls.Add(this.pbActivo03);
            this.grpLector3.Controls.Add(this.lblEstado03);
            this.grpLector3.Location = new System.Drawing.Point(12, 151);
            this.grpLector3.Name = "grpLector3";
            this.grpLector3.Size = new System.Drawing.Size(278, 52);
            this.grpLector3.TabIndex = 3;
            this.grpLector3.TabStop = false;
            this.grpLector3.Text = "Lector 3";
            // 
            // cmdDetener03
            // 
            this.cmdDetener03.Location = new System.Drawing.Point(208, 21);
            this.cmdDetener03.Name = "cmdDetener03";
            this.cmdDetener03.Size = new System.Drawing.Size(54, 23);
            this.cmdDetener03.TabIndex = 1;
            this.cmdDetener03.Text = "Detener";
            this.cmdDetener03.UseVisualStyleBackColor = true;
            // 
            // cmdIniciar03
            // 
            this.cmdIniciar03.Location = new System.Drawing.Point(148, 21);
            this.cmdIniciar03.Name = "cmdIniciar03";
            this.cmdIniciar03.Size = new System.Drawing.Size(54, 23);
            this.cmdIniciar03.TabIndex = 0;
            this.cmdIniciar03.Text = "Iniciar";
            this.cmdIniciar03.UseVisualStyleBackColor = true;
            // 
            // pbInactivo03
            // 
            this.pbInactivo03.Image = global::SirTracking.Properties.Resources.inactivo_25;
            this.pbInactivo03.Location = new System.Drawing.Point(29, 19);
            this.pbInactivo03.Name = "pbInactivo03";
            this.pbInactivo03.Size = new System.Drawing.Size(25, 25);
            this.pbInactivo03.TabIndex = 2;
            this.pbInactivo03.TabStop = false;
            // 
            // pbActivo03
            // 
            this.pbActivo03.Image = global::SirTracking.Properties.Resources.activo_25;
            this.pbActivo03.Location = new System.Drawing.Point(29, 19);
            this.pbActivo03.Name = "pbActivo03";
            this.pbActivo03.Size = new System.Drawing.Size(25, 25);
            this.pbActivo03.TabIndex = 1;
            this.pbActivo03.TabStop = false;
            this.pbActivo03.Visible = false;
            // 
            // lblEstado03
            // 
            this.lblEstado03.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado03.Location = new System.Drawing.Point(60, 22);
            this.lblEstado03.Name = "lblEstado03";
            this.lblEstado03.Size = new System.Drawing.Size(82, 18);
            this.lblEstado03.TabIndex = 0;
            this.lblEstado03.Text = "Inactivo";
            this.lblEstado03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Detalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 219);
            this.Controls.Add(this.grpLector3);
            this.Controls.Add(this.grpLector2);
            this.Controls.Add(this.grpLector1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detalle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle";
            this.grpLector1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo01)).EndInit();
            this.grpLector2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo02)).EndInit();
            this.grpLector3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInactivo03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivo03)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
