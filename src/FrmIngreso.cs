/*
 * Runs the login dialog. Aceptar or Enter calls EjecutarIngreso, which checks that a user name was
 * entered and then asks the database whether the user and password pair exists. The outcome goes
 * into the static flag Visor._usuarioValidado, which Splash reads once ShowDialog returns. The
 * form closes only on a successful login or on Cancelar/Escape, because ControlBox is off.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FuncionesComunes;
using MySql.Data.MySqlClient;

namespace SirTracking
{
    public class FrmIngreso : Form
    {
        private Label lblComentario;
        private GroupBox grpIngreso;
        private TextBox txtUsuario;
        private Label lblUsuario;
        private TextBox txtContrasenia;
        private Label lblContrasenia;
        private Button cmdAceptar;
        private Button cmdCancelar;
        private Label lblSir;

        /// <summary>
        /// A single BD instance, used here only for the credential lookup.
        /// </summary>
        private BD bd = new BD();
        private System.ComponentModel.IContainer components = null;

        public FrmIngreso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// cmdCancelar is also the CancelButton, so Escape ends up here too. The flag is left as it
        /// was, and a static bool starts out false.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            EjecutarIngreso();
        }

        /// <summary>
        /// The variable incon is true when a check fails. The trimmed inputs are escaped with
        /// MySqlHelper.EscapeString and then placed inside quoted literals, so "ana " is sent as
        /// 'ana'. A true result from bd.consultar counts as a match.
        /// </summary>
        private void EjecutarIngreso()
        {
            String sql;
            Boolean incon = false;

            incon = !ValidarPantalla();
            if (!incon)
            {
                sql = "SELECT 1 FROM USUARIO WHERE usu_codigo = '" + MySqlHelper.EscapeString(txtUsuario.Text.Trim()) + "' ";
                sql = sql + "AND usu_clave = '" + MySqlHelper.EscapeString(txtContrasenia.Text.Trim()) + "' ";
                incon = !bd.consultar(sql);

                if (!incon)
                {
                    Visor._usuarioValidado = true;
                    this.Close();
                }
                else
                {
                    Visor._usuarioValidado = false;
                    MessageBox.Show("Usuario o Contraseña Incorrecta", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Only the password is cleared and focus returns to the user box, so a retry
                    // does not need the user name typed again.
                    txtContrasenia.ResetText();
                    txtUsuario.Focus();
                }
            }
            else
            {
                // An empty user name stores false but keeps the dialog open for another try.
                Visor._usuarioValidado = false;
            }
        }

        /// <summary>
        /// Only the user name must be non-blank after trimming. A blank password passes this check
        /// and is sent to the query as ''.
        /// </summary>
        private Boolean ValidarPantalla()
        {
            if (this.txtUsuario.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar el Usuario", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtUsuario.Focus();
                return false;
            }

            return true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIngreso));
            this.lblComentario = new System.Windows.Forms.Label();
            this.grpIngreso = new System.Windows.Forms.GroupBox();
            this.txtContrasenia = new System.Windows.Forms.TextBox();
            this.lblContrasenia = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.lblSir = new System.Windows.Forms.Label();
            this.grpIngreso.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblComentario
            // 
            this.lblComentario.Location = new System.Drawing.Point(29, 50);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(227, 23);
            this.lblComentario.TabIndex = 0;
            this.lblComentario.Text = "Ingrese Usuario y Contraseña para continuar";
            this.lblComentario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpIngreso
            // 
            this.grpIngreso.Controls.Add(this.txtContrasenia);
            this.grpIngreso.Controls.Add(this.lblContrasenia);
            this.grpIngreso.Controls.Add(this.txtUsuario);
            this.grpIngreso.Controls.Add(this.lblUsuario);
            this.grpIngreso.Location = new System.Drawing.Point(12, 76);
            this.grpIngreso.Name = "grpIngreso";
            this.grpIngreso.Size = new System.Drawing.Size(260, 141);
            this.grpIngreso.TabIndex = 0;
            this.grpIngreso.TabStop = false;
            // 
            // txtContrasenia
            // 
            this.txtContrasenia.Location = new System.Drawing.Point(9, 100);
            this.txtContrasenia.MaxLength = 10;
            this.txtContrasenia.Name = "txtContrasenia";
            this.txtContrasenia.Size = new System.Drawing.Size(245, 20);
            this.txtContrasenia.TabIndex = 1;
            this.txtContrasenia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtContrasenia.UseSystemPasswordChar = true;
            // 
            // lblContrasenia
            // 
            this.lblContrasenia.Location = new System.Drawing.Point(6, 74);
            this.lblContrasenia.Name = "lblContrasenia";
            this.lblContrasenia.Size = new System.Drawing.Size(248, 23);
            this.lblContrasenia.TabIndex = 3;
            this.lblContrasenia.Text = "Contraseña:";
            this.lblContrasenia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 42);
            this.txtUsuario.MaxLength = 15;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(245, 20);
            this.txtUsuario.TabIndex = 0;
            this.txtUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(6, 16);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(248, 23);
            this.lblUsuario.TabIndex = 1;
            this.lblUsuario.Text = "Usuario:";
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::SirTracking.Properties.Resources.Asign_24;
            this.cmdAceptar.Location = new System.Drawing.Point(82, 223);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(92, 31);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::SirTracking.Properties.Resources.Deasign_24;
            this.cmdCancelar.Location = new System.Drawing.Point(180, 223);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 31);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // lblSir
            // 
            this.lblSir.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSir.Location = new System.Drawing.Point(29, 9);
            this.lblSir.Name = "lblSir";
            this.lblSir.Size = new System.Drawing.Size(227, 32);
            this.lblSir.TabIndex = 1;
            this.lblSir.Text = "SIR Tracking";
            this.lblSir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmIngreso
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(284, 263);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.grpIngreso);
            this.Controls.Add(this.lblSir);
            this.Controls.Add(this.lblComentario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIngreso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ingreso";
            this.grpIngreso.ResumeLayout(false);
            this.grpIngreso.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
