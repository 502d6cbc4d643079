/*
 * Lets the user turn outgoing mail on or off, set the SMTP host, port and SSL, and send a test
 * message. On Shown the form is filled from the static cConfiguracion values. Guardar writes the
 * control values back, calls ctrlConfiguracion.ModificarEmails and closes. The Gmail checkbox and
 * the enable checkbox drive which inputs are editable through their CheckedChanged handlers.
 */
using CLASES;
using System;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_configMails : frm_abmBaseChico
    {
        private System.Windows.Forms.TextBox txt_host;
        private System.Windows.Forms.Label label2;
        private CONTROLES.TextBox_Int txt_puerto;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel p_datos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_enviarCorreos;
        private System.Windows.Forms.CheckBox cb_gmailPredefinido;
        private System.Windows.Forms.CheckBox cb_SSL;
        protected CONTROLES.ButtonImages btn_enviarCorreo;

        public frm_configMails()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, System.EventArgs e)
        {
            // All four settings are assigned before ModificarEmails is called, so the controller
            // runs only after cConfiguracion holds the edited values.
            cConfiguracion.EnviarEmail = cb_enviarCorreos.Checked;
            // The port text is parsed here, so "587" becomes 587.
            cConfiguracion.Puerto = Convert.ToInt32(txt_puerto.Text);
            cConfiguracion.ServerHost = txt_host.Text;
            cConfiguracion.SSL = cb_SSL.Checked;
            CONTROLADORA.ctrlConfiguracion c = new CONTROLADORA.ctrlConfiguracion();
            c.ModificarEmails();

            this.Close();
        }

        private void frm_configMails_Shown(object sender, System.EventArgs e)
        {
            // The designer starts this box checked, so only a stored false raises CheckedChanged
            // and disables p_datos. A stored true leaves the panel enabled.
            cb_enviarCorreos.Checked = cConfiguracion.EnviarEmail;
            // Checking the Gmail box raises its CheckedChanged handler, which fills in the host,
            // port and SSL. That is why the stored port and SSL are read only in the else branch.
            if ("smtp.gmail.com" == cConfiguracion.ServerHost)
                cb_gmailPredefinido.Checked = true;
            else
            {
                txt_host.Text = cConfiguracion.ServerHost;
                txt_puerto.Text = cConfiguracion.Puerto.ToString();
                cb_SSL.Checked = cConfiguracion.SSL;
            }
        }

        private void cb_enviarCorreos_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel also disables every host, port, SSL and Gmail control inside it.
            p_datos.Enabled = cb_enviarCorreos.Checked;
        }

        private void cb_gmailPredefinido_CheckedChanged(object sender, EventArgs e)
        {
            // The Gmail preset forces host "smtp.gmail.com", port 587 and SSL on, and locks those
            // three controls.
            if (cb_gmailPredefinido.Checked)
            {
                txt_host.Enabled = false;
                txt_host.Text = "smtp.gmail.com";
                txt_puerto.Text = "587";
                txt_puerto.Enabled = false;
                cb_SSL.Enabled = false;
                cb_SSL.Checked = true;
            }
            else
            {
                // Unchecking only unlocks the controls and leaves the preset values in place for
                // the user to edit.
                txt_host.Enabled = true;
                txt_puerto.Enabled = true;
                cb_SSL.Enabled = true;
            }
        }

        private void btn_enviarCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                // The test button does nothing while mail sending is unchecked.
                if (cb_enviarCorreos.Checked)
                {
                    // If the logged-in user lacks a mail address or mail password, the user is
                    // told and the user editing form is opened instead of sending.
                    if ((cConfiguracion.UsuarioLogueado.PasswordMail() == "") || (cConfiguracion.UsuarioLogueado.Mail() == ""))
                    {
                        frm_confirmacion f = new frm_confirmacion("Configuración de usuarios", "Ingrese el mail y contraseña para poder probar el envio de correos ", true);
                        f.ShowDialog();

                        frm_abmUsuarios fa = new frm_abmUsuarios(false);
                        fa.ShowDialog();
                    }
                    else
                    {
                        // The form values are copied into cConfiguracion without calling
                        // ModificarEmails, so the test uses unsaved settings.
                        cConfiguracion.EnviarEmail = cb_enviarCorreos.Checked;
                        cConfiguracion.Puerto = Convert.ToInt32(txt_puerto.Text);
                        cConfiguracion.ServerHost = txt_host.Text;
                        cConfiguracion.SSL = cb_SSL.Checked;
                        cMail m = new cMail();

                        // The test message is sent to the logged-in user's own address.
                        m.EnviarMail(cConfiguracion.UsuarioLogueado.Mail(), "Prueba de configuracíon de mail", "Esta es una prueba del correo a enviar", "", cConfiguracion.UsuarioLogueado, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a port that fails to parse, is shown with its message and
                // stack trace.
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message + "\n" + ex.StackTrace, true);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_configMails));
            this.label2 = new System.Windows.Forms.Label();
            this.txt_host = new System.Windows.Forms.TextBox();
            this.txt_puerto = new CONTROLES.TextBox_Int();
            this.cb_enviarCorreos = new System.Windows.Forms.CheckBox();
            this.p_datos = new System.Windows.Forms.Panel();
            this.cb_SSL = new System.Windows.Forms.CheckBox();
            this.cb_gmailPredefinido = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_enviarCorreo = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datos.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(425, 292);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.p_datos);
            this.p_interiorIzquierdo.Controls.Add(this.cb_enviarCorreos);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(405, 272);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_enviarCorreos, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datos, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.btn_enviarCorreo);
            this.p_abajo.Location = new System.Drawing.Point(0, 292);
            this.p_abajo.Size = new System.Drawing.Size(425, 51);
            this.p_abajo.Controls.SetChildIndex(this.btn_cancelar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_enviarCorreo, 0);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(181, 10);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(305, 10);
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.AutoSize = false;
            this.lbl_argumento.Size = new System.Drawing.Size(385, 59);
            this.lbl_argumento.Text = "Envio de correos salientes al finalizar una reserva y en los botones de envio.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(0, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 25);
            this.label2.TabIndex = 145;
            this.label2.Text = "Puerto:";
            // 
            // txt_host
            // 
            this.txt_host.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_host.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_host.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_host.Location = new System.Drawing.Point(103, 41);
            this.txt_host.MaxLength = 200;
            this.txt_host.Name = "txt_host";
            this.txt_host.Size = new System.Drawing.Size(279, 30);
            this.txt_host.TabIndex = 148;
            // 
            // txt_puerto
            // 
            this.txt_puerto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_puerto.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_puerto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_puerto.Location = new System.Drawing.Point(103, 77);
            this.txt_puerto.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txt_puerto.MaxLength = 4;
            this.txt_puerto.Name = "txt_puerto";
            this.txt_puerto.Size = new System.Drawing.Size(279, 31);
            this.txt_puerto.TabIndex = 160;
            this.txt_puerto.Text = "0";
            this.txt_puerto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_puerto.TextDefault = "0";
            // 
            // cb_enviarCorreos
            // 
            this.cb_enviarCorreos.AutoSize = true;
            this.cb_enviarCorreos.BackColor = System.Drawing.Color.Transparent;
            this.cb_enviarCorreos.Checked = true;
            this.cb_enviarCorreos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_enviarCorreos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_enviarCorreos.Location = new System.Drawing.Point(97, 75);
            this.cb_enviarCorreos.Name = "cb_enviarCorreos";
            this.cb_enviarCorreos.Size = new System.Drawing.Size(208, 29);
            this.cb_enviarCorreos.TabIndex = 161;
            this.cb_enviarCorreos.Text = "Habilitar envio de mails";
            this.cb_enviarCorreos.UseVisualStyleBackColor = false;
            this.cb_enviarCorreos.CheckedChanged += new System.EventHandler(this.cb_enviarCorreos_CheckedChanged);
            // 
            // p_datos
            // 
            this.p_datos.Controls.Add(this.cb_SSL);
            this.p_datos.Controls.Add(this.cb_gmailPredefinido);
            this.p_datos.Controls.Add(this.label3);
            this.p_datos.Controls.Add(this.txt_host);
            this.p_datos.Controls.Add(this.txt_puerto);
            this.p_datos.Controls.Add(this.label2);
            this.p_datos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_datos.Location = new System.Drawing.Point(10, 114);
            this.p_datos.Name = "p_datos";
            this.p_datos.Size = new System.Drawing.Size(385, 148);
            this.p_datos.TabIndex = 162;
            // 
            // cb_SSL
            // 
            this.cb_SSL.AutoSize = true;
            this.cb_SSL.BackColor = System.Drawing.Color.Transparent;
            this.cb_SSL.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_SSL.Location = new System.Drawing.Point(5, 114);
            this.cb_SSL.Name = "cb_SSL";
            this.cb_SSL.Size = new System.Drawing.Size(103, 29);
            this.cb_SSL.TabIndex = 164;
            this.cb_SSL.Text = "Envio SSL";
            this.cb_SSL.UseVisualStyleBackColor = false;
            // 
            // cb_gmailPredefinido
            // 
            this.cb_gmailPredefinido.AutoSize = true;
            this.cb_gmailPredefinido.BackColor = System.Drawing.Color.Transparent;
            this.cb_gmailPredefinido.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_gmailPredefinido.Location = new System.Drawing.Point(86, 6);
            this.cb_gmailPredefinido.Name = "cb_gmailPredefinido";
            this.cb_gmailPredefinido.Size = new System.Drawing.Size(209, 29);
            this.cb_gmailPredefinido.TabIndex = 163;
            this.cb_gmailPredefinido.Text = "Configuración de gmail";
            this.cb_gmailPredefinido.UseVisualStyleBackColor = false;
            this.cb_gmailPredefinido.CheckedChanged += new System.EventHandler(this.cb_gmailPredefinido_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(0, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 25);
            this.label3.TabIndex = 161;
            this.label3.Text = "ServerHost:";
            // 
            // btn_enviarCorreo
            // 
            this.btn_enviarCorreo.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_enviarCorreo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_enviarCorreo.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_enviarCorreo.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_enviarCorreo.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_enviarCorreo.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_enviarCorreo.BackgroundImage = global::BookerPlus.Properties.Resources.sig;
            this.btn_enviarCorreo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_enviarCorreo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_enviarCorreo.FlatAppearance.BorderSize = 0;
            this.btn_enviarCorreo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_enviarCorreo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_enviarCorreo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_enviarCorreo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_enviarCorreo.ImageEnableFalse = null;
            this.btn_enviarCorreo.ImageOnMouseDown = global::BookerPlus.Properties.Resources.sig;
            this.btn_enviarCorreo.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.sig;
            this.btn_enviarCorreo.ImageOnNothing = global::BookerPlus.Properties.Resources.sig;
            this.btn_enviarCorreo.Location = new System.Drawing.Point(10, 10);
            this.btn_enviarCorreo.Name = "btn_enviarCorreo";
            this.btn_enviarCorreo.Size = new System.Drawing.Size(99, 31);
            this.btn_enviarCorreo.TabIndex = 165;
            this.btn_enviarCorreo.Text = "     Probar";
            this.btn_enviarCorreo.UseVisualStyleBackColor = false;
            this.btn_enviarCorreo.Click += new System.EventHandler(this.btn_enviarCorreo_Click);
            // 
            // frm_configMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(425, 343);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_configMails";
            this.Text = "Envios de correos";
            this.Shown += new System.EventHandler(this.frm_configMails_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datos.ResumeLayout(false);
            this.p_datos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
