/*
 * Shows the agency data held in the static cConfiguracion settings and lets the user edit it. On
 * Shown, each stored field is copied into its text box, and the stored logo bytes are decoded into
 * the picture box. Choosing a new image only marks the logo as changed. Saving writes the text
 * fields back, re-encodes the logo only if it changed, then calls
 * ctrlConfiguracion.MoficarInmobiliaria, which takes no arguments, after every setting has been
 * assigned.
 */
namespace BookerPlus
{
    using CLASES;
    using CONTROLADORA;
    using CONTROLES;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_configInmobiliaria : frm_abmBaseChico
    {
        private Panel p_img;
        private Label label2;
        protected ButtonImages btn_nuevoLogo;
        private PictureBox pb_logo;
        private TextBox txt_nombre;
        private OpenFileDialog ofd_CargarImagen;
        private TextBox txt_pagina;
        private Label label11;
        private TextBox_Int txt_matricula;
        private Label label1;
        private TextBox txt_urlLogo;
        private Label label4;
        private TextBox txt_slogan;
        private Label label3;
        private TextBox txt_celular;
        private Label label9;
        private TextBox txt_telefono;
        private Label label8;
        private TextBox txt_domicilio;
        private Label label7;
        /// <summary>
        /// Becomes true only after a new file loads without error. Saving checks it so that an
        /// untouched logo keeps its stored bytes and is not re-encoded.
        /// </summary>
        private bool _cambioImagen = false;
        private IContainer components = null;

        public frm_configInmobiliaria()
        {
            this.InitializeComponent();
        }

        private void btn_nuevoLogo_Click(object sender, EventArgs e)
        {
            try
            {
                this.ofd_CargarImagen.Filter = "Mapa de bits (*.bmp)|*.bmp|Archivos GIF (*.gif)|*.gif|Archivos JPG (*.jpg)|*.jpg|Archivos PNG |*.png ";
                // FilterIndex counts from 1, so 3 preselects the JPG entry of the four filters.
                this.ofd_CargarImagen.FilterIndex = 3;
                this.ofd_CargarImagen.FileName = "Seleccione imagen";
                this.ofd_CargarImagen.Title = "Logo";
                this.ofd_CargarImagen.InitialDirectory = Application.StartupPath;
                if (this.ofd_CargarImagen.ShowDialog() == DialogResult.OK)
                {
                    string archivo = this.ofd_CargarImagen.FileName;
                    // 0x280 is 640; the loaded image is passed through
                    // cImagen.MantenerRelacionDeAspecto with that value before it is shown.
                    this.pb_logo.Image = cImagen.MantenerRelacionDeAspecto(0x280, Image.FromFile(archivo));
                    // The flag is set after the image is assigned, so a failed load leaves both
                    // the picture and the flag as they were.
                    this._cambioImagen = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a file that is not a readable image, only shows the
                // message; the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (this._cambioImagen)
            {
                cConfiguracion.Inmobiliaria.Logo = cImagen.Image2Bytes(this.pb_logo.Image);
            }
            cConfiguracion.Inmobiliaria.Nombre = this.txt_nombre.Text;
            cConfiguracion.Inmobiliaria.Pagina = this.txt_pagina.Text;
            // The designer limits this box to four characters with a default of "0", so the
            // largest value is 9999.
            cConfiguracion.Matricula = Convert.ToInt32(this.txt_matricula.Text);
            cConfiguracion.Inmobiliaria.URLimg = this.txt_urlLogo.Text;
            cConfiguracion.Inmobiliaria.Telefono = this.txt_telefono.Text;
            cConfiguracion.Inmobiliaria.Slogan = this.txt_slogan.Text;
            cConfiguracion.Inmobiliaria.Celular = this.txt_celular.Text;
            cConfiguracion.Inmobiliaria.Direccion = this.txt_domicilio.Text;
            // The settings are filled in above before this call, since MoficarInmobiliaria is
            // given nothing directly.
            ctrlConfiguracion configuracion = new ctrlConfiguracion();
            configuracion.MoficarInmobiliaria();
            base.Close();
        }

        private void frm_configInmobiliaria_Shown(object sender, EventArgs e)
        {
            this.txt_nombre.Text = cConfiguracion.Inmobiliaria.Nombre;
            this.txt_pagina.Text = cConfiguracion.Inmobiliaria.Pagina;
            this.txt_matricula.Text = Convert.ToString(cConfiguracion.Matricula);
            this.txt_urlLogo.Text = cConfiguracion.Inmobiliaria.URLimg;
            this.txt_celular.Text = cConfiguracion.Inmobiliaria.Celular;
            this.txt_domicilio.Text = cConfiguracion.Inmobiliaria.Direccion;
            this.txt_slogan.Text = cConfiguracion.Inmobiliaria.Slogan;
            this.txt_telefono.Text = cConfiguracion.Inmobiliaria.Telefono;
            // When no logo has been stored, the picture box stays empty.
            if (cConfiguracion.Inmobiliaria.Logo != null)
            {
                this.pb_logo.Image = cImagen.Bytes2Image(cConfiguracion.Inmobiliaria.Logo);
            }
        }

        private void p_interiorIzquierdo_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are added to the base panels, then each is moved to child index 0 in turn,
        /// so the last one moved ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_configInmobiliaria));
            this.p_img = new Panel();
            this.pb_logo = new PictureBox();
            this.btn_nuevoLogo = new ButtonImages();
            this.label2 = new Label();
            this.txt_nombre = new TextBox();
            this.ofd_CargarImagen = new OpenFileDialog();
            this.txt_pagina = new TextBox();
            this.label11 = new Label();
            this.txt_matricula = new TextBox_Int();
            this.label1 = new Label();
            this.txt_urlLogo = new TextBox();
            this.txt_celular = new TextBox();
            this.label9 = new Label();
            this.txt_telefono = new TextBox();
            this.label8 = new Label();
            this.txt_domicilio = new TextBox();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txt_slogan = new TextBox();
            base.p_izquierdo.SuspendLayout();
            base.p_interiorIzquierdo.SuspendLayout();
            base.p_abajo.SuspendLayout();
            this.p_img.SuspendLayout();
            ((ISupportInitialize) this.pb_logo).BeginInit();
            base.SuspendLayout();
            base.p_izquierdo.Size = new Size(0x298, 0x1b2);
            base.p_interiorIzquierdo.Controls.Add(this.label4);
            base.p_interiorIzquierdo.Controls.Add(this.txt_slogan);
            base.p_interiorIzquierdo.Controls.Add(this.label3);
            base.p_interiorIzquierdo.Controls.Add(this.txt_celular);
            base.p_interiorIzquierdo.Controls.Add(this.label9);
            base.p_interiorIzquierdo.Controls.Add(this.txt_telefono);
            base.p_interiorIzquierdo.Controls.Add(this.label8);
            base.p_interiorIzquierdo.Controls.Add(this.txt_domicilio);
            base.p_interiorIzquierdo.Controls.Add(this.label7);
            base.p_interiorIzquierdo.Controls.Add(this.txt_urlLogo);
            base.p_interiorIzquierdo.Controls.Add(this.txt_matricula);
            base.p_interiorIzquierdo.Controls.Add(this.label1);
            base.p_interiorIzquierdo.Controls.Add(this.txt_pagina);
            base.p_interiorIzquierdo.Controls.Add(this.label11);
            base.p_interiorIzquierdo.Controls.Add(this.p_img);
            base.p_interiorIzquierdo.Controls.Add(this.txt_nombre);
            base.p_interiorIzquierdo.Size = new Size(0x284, 0x19e);
            base.p_interiorIzquierdo.Paint += new PaintEventHandler(this.p_interiorIzquierdo_Paint);
            base.p_interiorIzquierdo.Controls.SetChildIndex(base.lbl_argumento, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_nombre, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.p_img, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label11, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_pagina, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label1, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_matricula, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_urlLogo, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label7, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_domicilio, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label8, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_telefono, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label9, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_celular, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label3, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_slogan, 0);
            base.p_interiorIzquierdo.Controls.SetChildIndex(this.label4, 0);
            base.p_abajo.Location = new Point(0, 0x1b2);
            base.p_abajo.Size = new Size(0x298, 0x39);
            base.btn_guardar.BackgroundImage = (Image) resources.GetObject("btn_guardar.BackgroundImage");
            base.btn_guardar.FlatAppearance.BorderSize = 0;
            base.btn_guardar.Location = new Point(425, 13);
            base.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            base.btn_cancelar.BackgroundImage = (Image) resources.GetObject("btn_cancelar.BackgroundImage");
            base.btn_cancelar.FlatAppearance.BorderSize = 0;
            base.btn_cancelar.Location = new Point(0x21d, 13);
            base.lbl_argumento.Dock = DockStyle.None;
            base.lbl_argumento.Size = new Size(0x4f, 0x19);
            base.lbl_argumento.Text = "Nombre:";
            this.p_img.Controls.Add(this.pb_logo);
            this.p_img.Controls.Add(this.btn_nuevoLogo);
            this.p_img.Controls.Add(this.label2);
            this.p_img.Dock = DockStyle.Right;
            this.p_img.Location = new Point(0x155, 10);
            this.p_img.Name = "p_img";
            this.p_img.Size = new Size(0x125, 0x18a);
            this.p_img.TabIndex = 0x98;
            this.pb_logo.Dock = DockStyle.Fill;
            this.pb_logo.Location = new Point(0, 0x44);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new Size(0x125, 0x146);
            this.pb_logo.TabIndex = 0;
            this.pb_logo.TabStop = false;
            this.btn_nuevoLogo.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_nuevoLogo.BackColor = Color.FromArgb(0xa6, 70, 0x86);
            this.btn_nuevoLogo.BackcolorEnableFalse = Color.FromArgb(0xc4, 0xcc, 0xc9);
            this.btn_nuevoLogo.BackcolorMouseDown = Color.FromArgb(0x7d, 0x35, 0x65);
            this.btn_nuevoLogo.BackcolorOnEnter = Color.FromArgb(0xc0, 0x66, 0xf2);
            this.btn_nuevoLogo.BackcolorOnNothing = Color.FromArgb(0xa6, 70, 0x86);
            this.btn_nuevoLogo.BackgroundImage = Properties.Resources.guardar;
            this.btn_nuevoLogo.BackgroundImageLayout = ImageLayout.None;
            this.btn_nuevoLogo.Dock = DockStyle.Top;
            this.btn_nuevoLogo.FlatAppearance.BorderSize = 0;
            this.btn_nuevoLogo.FlatStyle = FlatStyle.Flat;
            this.btn_nuevoLogo.Font = new Font("Segoe UI", 12f);
            this.btn_nuevoLogo.ForeColor = Color.WhiteSmoke;
            this.btn_nuevoLogo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_nuevoLogo.ImageEnableFalse = null;
            this.btn_nuevoLogo.ImageOnMouseDown = Properties.Resources.guardar_hover;
            this.btn_nuevoLogo.ImageOnMouseEnter = Properties.Resources.guardar_hover;
            this.btn_nuevoLogo.ImageOnNothing = Properties.Resources.guardar;
            this.btn_nuevoLogo.Location = new Point(0, 0x24);
            this.btn_nuevoLogo.Name = "btn_nuevoLogo";
            this.btn_nuevoLogo.Size = new Size(0x125, 0x20);
            this.btn_nuevoLogo.TabIndex = 6;
            this.btn_nuevoLogo.Text = "Cargar imagen";
            this.btn_nuevoLogo.UseVisualStyleBackColor = false;
            this.btn_nuevoLogo.Click += new EventHandler(this.btn_nuevoLogo_Click);
            this.label2.BackColor = Color.Transparent;
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Segoe UI Light", 13f);
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x125, 0x24);
            this.label2.TabIndex = 0x89;
            this.label2.Text = "Logo";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.txt_nombre.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_nombre.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(0x5f, 7);
            this.txt_nombre.MaxLength = 200;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new Size(240, 30);
            this.txt_nombre.TabIndex = 0x97;
            this.ofd_CargarImagen.FileName = "openFileDialog1";
            this.txt_pagina.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_pagina.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_pagina.ForeColor = Color.WhiteSmoke;
            this.txt_pagina.Location = new Point(0x71, 0x2b);
            this.txt_pagina.MaxLength = 200;
            this.txt_pagina.Name = "txt_pagina";
            this.txt_pagina.Size = new Size(0xde, 30);
            this.txt_pagina.TabIndex = 0x9a;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Segoe UI Light", 13f);
            this.label11.Location = new Point(10, 0x2e);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x5d, 0x19);
            this.label11.TabIndex = 0x99;
            this.label11.Text = "Sitio Web :";
            this.txt_matricula.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_matricula.Font = new Font("Segoe UI Light", 13f);
            this.txt_matricula.ForeColor = Color.WhiteSmoke;
            this.txt_matricula.Location = new Point(0x71, 0x4f);
            this.txt_matricula.Margin = new Padding(3, 8, 3, 3);
            this.txt_matricula.MaxLength = 4;
            this.txt_matricula.Name = "txt_matricula";
            this.txt_matricula.Size = new Size(0xde, 0x1f);
            this.txt_matricula.TabIndex = 0xa2;
            this.txt_matricula.Text = "0";
            this.txt_matricula.TextAlign = HorizontalAlignment.Center;
            this.txt_matricula.TextDefault = "0";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI Light", 13f);
            this.label1.Location = new Point(10, 0x52);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x56, 0x19);
            this.label1.TabIndex = 0xa1;
            this.label1.Text = "Matrícula:";
            this.txt_urlLogo.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_urlLogo.Dock = DockStyle.Bottom;
            this.txt_urlLogo.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_urlLogo.ForeColor = Color.WhiteSmoke;
            this.txt_urlLogo.Location = new Point(10, 0x14b);
            this.txt_urlLogo.MaxLength = 200;
            this.txt_urlLogo.Multiline = true;
            this.txt_urlLogo.Name = "txt_urlLogo";
            this.txt_urlLogo.Size = new Size(0x14b, 0x49);
            this.txt_urlLogo.TabIndex = 0xa4;
            this.txt_celular.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_celular.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_celular.ForeColor = Color.WhiteSmoke;
            this.txt_celular.Location = new Point(0x71, 190);
            this.txt_celular.MaxLength = 200;
            this.txt_celular.Name = "txt_celular";
            this.txt_celular.Size = new Size(0xde, 30);
            this.txt_celular.TabIndex = 0xaf;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Segoe UI Light", 13f);
            this.label9.Location = new Point(10, 190);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x4a, 0x19);
            this.label9.TabIndex = 0xae;
            this.label9.Text = "Celular :";
            this.txt_telefono.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_telefono.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_telefono.ForeColor = Color.WhiteSmoke;
            this.txt_telefono.Location = new Point(0x71, 0x9a);
            this.txt_telefono.MaxLength = 200;
            this.txt_telefono.Name = "txt_telefono";
            this.txt_telefono.Size = new Size(0xde, 30);
            this.txt_telefono.TabIndex = 0xad;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Segoe UI Light", 13f);
            this.label8.Location = new Point(10, 0x9a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x57, 0x19);
            this.label8.TabIndex = 0xac;
            this.label8.Text = "Teléfono :";
            this.txt_domicilio.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_domicilio.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_domicilio.ForeColor = Color.WhiteSmoke;
            this.txt_domicilio.Location = new Point(0x71, 0x74);
            this.txt_domicilio.MaxLength = 200;
            this.txt_domicilio.Name = "txt_domicilio";
            this.txt_domicilio.Size = new Size(0xde, 30);
            this.txt_domicilio.TabIndex = 0xab;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Segoe UI Light", 13f);
            this.label7.Location = new Point(10, 0x77);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x5c, 0x19);
            this.label7.TabIndex = 170;
            this.label7.Text = "Domicilio :";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Dock = DockStyle.Bottom;
            this.label3.Font = new Font("Segoe UI Light", 13f);
            this.label3.Location = new Point(10, 0x132);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5e, 0x19);
            this.label3.TabIndex = 0xb2;
            this.label3.Text = "URL Logo :";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Dock = DockStyle.Bottom;
            this.label4.Font = new Font("Segoe UI Light", 13f);
            this.label4.Location = new Point(10, 0xde);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x49, 0x19);
            this.label4.TabIndex = 180;
            this.label4.Text = "Slogan :";
            this.txt_slogan.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_slogan.Dock = DockStyle.Bottom;
            this.txt_slogan.Font = new Font("Segoe UI Light", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_slogan.ForeColor = Color.WhiteSmoke;
            this.txt_slogan.Location = new Point(10, 0xf7);
            this.txt_slogan.MaxLength = 200;
            this.txt_slogan.Multiline = true;
            this.txt_slogan.Name = "txt_slogan";
            this.txt_slogan.Size = new Size(0x14b, 0x3b);
            this.txt_slogan.TabIndex = 0xb3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x298, 0x1eb);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frm_configInmobiliaria";
            this.Text = "Datos de la inmobiliaria";
            base.Shown += new EventHandler(this.frm_configInmobiliaria_Shown);
            base.p_izquierdo.ResumeLayout(false);
            base.p_interiorIzquierdo.ResumeLayout(false);
            base.p_interiorIzquierdo.PerformLayout();
            base.p_abajo.ResumeLayout(false);
            this.p_img.ResumeLayout(false);
            ((ISupportInitialize) this.pb_logo).EndInit();
            base.ResumeLayout(false);
        }
    }
}
