/*
 * A small modal prompt that shows a caption, a message and up to three buttons, with an optional
 * four-character masked number box. Clicking a button stores that button's caption in RESPUESTA
 * and closes the form, so callers read RESPUESTA and NUMERO after ShowDialog returns. Options left
 * unset by the shorter constructors stay null, and Load hides their buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public class frm_vistaDeDatos : Form
    {
        #region Variables
        /// <summary>
        /// When false, the number box masks its input and is limited to four characters.
        /// </summary>
        private bool mostrarchar = false;
        /// <summary>
        /// Set only by the overload that takes txtvisible; all other overloads leave the number box
        /// hidden.
        /// </summary>
        private bool mostrartxt = false;
        private string Arg;
        private string Cap;
        private string op1;
        private string op2;
        private string op3;
        /// <summary>
        /// Stays null if the form is closed without clicking a button, since only the click
        /// handlers and the setter assign it.
        /// </summary>
        private string respuesta;
        private string Numero;
        #endregion
        #region Objetos
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_op1;
        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_interiorIzquierdo;
        private System.Windows.Forms.Label lbl_argumento;
        private CONTROLES.TextBox_Int txt_pass;
        protected CONTROLES.ButtonImages btn_op3;
        protected CONTROLES.ButtonImages btn_op2;
        #endregion
        #region Metodos publicos
        /// <summary>
        /// Every overload stores its options before InitializeComponent; they are applied in Load,
        /// not here.
        /// </summary>
        public frm_vistaDeDatos(string argumento, string capcion, string opcion1, string opcion2, string opcion3)
        {
            Arg = argumento;
            Cap = capcion;
            op1 = opcion1;
            op2 = opcion2;
            op3 = opcion3;
            InitializeComponent();
        }
        public frm_vistaDeDatos(string argumento, string capcion, string opcion1, string opcion2)
        {
            Arg = argumento;
            Cap = capcion;
            op1 = opcion1;
            op2 = opcion2;
            InitializeComponent();
        }
        public frm_vistaDeDatos(string argumento, string capcion, string opcion1)
        {
            Arg = argumento;
            Cap = capcion;
            op1 = opcion1;
            InitializeComponent();
        }
        public frm_vistaDeDatos(string argumento, string capcion, string opcion1, bool txtvisible, bool mostrarchars)
        {
            Arg = argumento;
            Cap = capcion;
            op1 = opcion1;
            mostrartxt = txtvisible;
            mostrarchar = mostrarchars;
            InitializeComponent();
        }
        #endregion
        #region Metodos
        
        public string RESPUESTA
        {
            get { return respuesta; }
            set { respuesta = value; }
        }
        /// <summary>
        /// Read-only, and filled only when the first button is clicked while the number box is
        /// visible.
        /// </summary>
        public string NUMERO
        {
            get { return Numero; }
        }
        private void frm_vistaDeDatos_Load(object sender, EventArgs e)
        {
            this.txt_pass.Visible = mostrartxt;
            // Masking also clears the designer's default text of "0", so the box starts empty.
            if (!mostrarchar)
            {
                this.txt_pass.PasswordChar = '*';
                this.txt_pass.MaxLength = 4;
                this.txt_pass.TextDefault = "";
                this.txt_pass.Text = "";
            }
            // The leading spaces keep the caption clear of the left-aligned button image.
            this.btn_op1.Text = "      " + op1;

            if (op2 == null)
                this.btn_op2.Visible = false;
            else
            {
                this.btn_op2.Text = op2;
            }
            if (op3 == null)
                this.btn_op3.Visible = false;
            else
                this.btn_op3.Text = op3;
            this.Text = Cap;
            this.lbl_argumento.Text = Arg;
            // The height grows with the wrapped message. For example, a 25-pixel label gives a
            // client height of 157.
            this.ClientSize = new Size(this.ClientSize.Width, 132 + lbl_argumento.Height);
        }
        /// <summary>
        /// The typed number is captured before Close, while the box still holds the value.
        /// </summary>
        private void btn_op1_Click(object sender, EventArgs e)
        {
            if (this.txt_pass.Visible)
                Numero = this.txt_pass.Text;
            respuesta = op1;
            this.Close();
        }
        private void btn_op2_Click(object sender, EventArgs e)
        {
            respuesta = op2;
            this.Close();
        }
        private void btn_op3_Click(object sender, EventArgs e)
        {
            respuesta = op3;
            this.Close();
        }
        private void txt_importe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                btn_op1_Click(sender, e);
        }
        /// <summary>
        /// Focus goes to the number box on every activation, so the user can type without clicking.
        /// </summary>
        private void frm_vistaDeDatos_Activated(object sender, EventArgs e)
        {
            if (this.txt_pass.Visible)
                this.txt_pass.Focus();
        }
        #endregion
        #region Diseñador
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_vistaDeDatos));
            this.p_abajo = new Panel();
            this.btn_op3 = new CONTROLES.ButtonImages();
            this.btn_op2 = new CONTROLES.ButtonImages();
            this.btn_op1 = new CONTROLES.ButtonImages();
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.txt_pass = new CONTROLES.TextBox_Int();
            this.lbl_argumento = new System.Windows.Forms.Label();
            this.p_abajo.SuspendLayout();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_op3);
            this.p_abajo.Controls.Add(this.btn_op2);
            this.p_abajo.Controls.Add(this.btn_op1);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 103);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(455, 57);
            this.p_abajo.TabIndex = 4;
            // 
            // btn_op3
            // 
            this.btn_op3.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_op3.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op3.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_op3.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_op3.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_op3.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op3.BackgroundImage = BookerPlus.Properties.Resources.salir;
            this.btn_op3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_op3.FlatAppearance.BorderSize = 0;
            this.btn_op3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_op3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_op3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_op3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_op3.ImageEnableFalse = null;
            this.btn_op3.ImageOnMouseDown = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op3.ImageOnMouseEnter = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op3.ImageOnNothing = BookerPlus.Properties.Resources.salir;
            this.btn_op3.Location = new System.Drawing.Point(103, 12);
            this.btn_op3.Name = "btn_op3";
            this.btn_op3.Size = new System.Drawing.Size(110, 32);
            this.btn_op3.TabIndex = 6;
            this.btn_op3.Text = "      Salir";
            this.btn_op3.UseVisualStyleBackColor = false;
            this.btn_op3.Click += new System.EventHandler(this.btn_op3_Click);
            // 
            // btn_op2
            // 
            this.btn_op2.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_op2.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op2.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_op2.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_op2.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_op2.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op2.BackgroundImage = BookerPlus.Properties.Resources.salir;
            this.btn_op2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_op2.FlatAppearance.BorderSize = 0;
            this.btn_op2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_op2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_op2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_op2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_op2.ImageEnableFalse = null;
            this.btn_op2.ImageOnMouseDown = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op2.ImageOnMouseEnter = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op2.ImageOnNothing = BookerPlus.Properties.Resources.salir;
            this.btn_op2.Location = new System.Drawing.Point(219, 12);
            this.btn_op2.Name = "btn_op2";
            this.btn_op2.Size = new System.Drawing.Size(110, 32);
            this.btn_op2.TabIndex = 5;
            this.btn_op2.Text = "      Salir";
            this.btn_op2.UseVisualStyleBackColor = false;
            this.btn_op2.Click += new System.EventHandler(this.btn_op2_Click);
            // 
            // btn_op1
            // 
            this.btn_op1.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_op1.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op1.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_op1.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_op1.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_op1.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_op1.BackgroundImage = BookerPlus.Properties.Resources.salir;
            this.btn_op1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_op1.FlatAppearance.BorderSize = 0;
            this.btn_op1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_op1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_op1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_op1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_op1.ImageEnableFalse = null;
            this.btn_op1.ImageOnMouseDown = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op1.ImageOnMouseEnter = BookerPlus.Properties.Resources.salir_hover;
            this.btn_op1.ImageOnNothing = BookerPlus.Properties.Resources.salir;
            this.btn_op1.Location = new System.Drawing.Point(335, 12);
            this.btn_op1.Name = "btn_op1";
            this.btn_op1.Size = new System.Drawing.Size(110, 32);
            this.btn_op1.TabIndex = 4;
            this.btn_op1.Text = "      Salir";
            this.btn_op1.UseVisualStyleBackColor = false;
            this.btn_op1.Click += new System.EventHandler(this.btn_op1_Click);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(455, 103);
            this.p_izquierdo.TabIndex = 5;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.txt_pass);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_argumento);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(435, 83);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // txt_pass
            // 
            this.txt_pass.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_pass.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_pass.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_pass.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_pass.Location = new System.Drawing.Point(10, 35);
            this.txt_pass.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txt_pass.MaxLength = 4;
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(415, 31);
            this.txt_pass.TabIndex = 158;
            this.txt_pass.Text = "0";
            this.txt_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pass.TextDefault = "";
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.AutoSize = true;
            this.lbl_argumento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_argumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_argumento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_argumento.Location = new System.Drawing.Point(10, 10);
            this.lbl_argumento.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_argumento.Name = "lbl_argumento";
            this.lbl_argumento.Size = new System.Drawing.Size(109, 25);
            this.lbl_argumento.TabIndex = 116;
            this.lbl_argumento.Text = "Descripción :";
            // 
            // frm_vistaDeDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 160);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_vistaDeDatos";
            this.Text = "frm_vistaDeDatos";
            this.Activated += new System.EventHandler(this.frm_vistaDeDatos_Activated);
            this.Load += new System.EventHandler(this.frm_vistaDeDatos_Load);
            this.p_abajo.ResumeLayout(false);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
