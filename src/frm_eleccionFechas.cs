/*
 * A date-choosing dialog. The caller builds it with a caption and, optionally, a starting date,
 * shows it, and after it closes reads Eligio and Fecha. When the form is shown, the stored date is
 * copied into the picker. Seleccionar copies the picked date back and sets Eligio. Cancelling or
 * closing the window any other way leaves both untouched, so Fecha keeps its starting value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public class frm_eleccionFechas : Form
    {
        protected Panel p_izquierdo;
        protected Panel p_interiorIzquierdo;
        protected Panel p_abajo;
        protected CONTROLES.ButtonImages btn_guardar;
        protected CONTROLES.ButtonImages btn_cancelar;
        private DateTimePicker dtp_fecha;

        public bool Eligio
        {
            get { return _eligio; }
            // The public setter lets a caller reset the flag before showing the same instance
            // again.
            set { _eligio = value; }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
        }

        /// <summary>
        /// This default is what Fecha returns when the caption-only constructor is used and the
        /// user cancels.
        /// </summary>
        private DateTime _fecha = DateTime.Today;
        private bool _eligio = false;
        private IContainer components = null;

        public frm_eleccionFechas(string caption)
        {
            InitializeComponent();
            this.Text = caption;
        }
        public frm_eleccionFechas(string caption, DateTime fecha)
        {
            InitializeComponent();
            this.Text = caption;
            // The date is only stored here; the picker receives it in the Shown handler.
            _fecha = fecha;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            _fecha = dtp_fecha.Value;
            // Callers must check this flag, because Fecha holds a valid date even after a cancel.
            _eligio = true;
            this.Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_eleccionFechas_Shown(object sender, EventArgs e)
        {
            // Runs on every showing, so the picker always starts from the last stored date.
            dtp_fecha.Value = _fecha;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.dtp_fecha = new DateTimePicker();
            this.p_abajo = new Panel();
            this.btn_guardar = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Location = new Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(341, 69);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.dtp_fecha);
            this.p_interiorIzquierdo.Dock = DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new Padding(10);
            this.p_interiorIzquierdo.Size = new Size(321, 49);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Dock = DockStyle.Fill;
            this.dtp_fecha.Font = new Font("Segoe UI Light", 13F);
            this.dtp_fecha.Location = new Point(10, 10);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new Size(301, 31);
            this.dtp_fecha.TabIndex = 201;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_guardar);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.ForeColor = Color.WhiteSmoke;
            this.p_abajo.Location = new Point(0, 69);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(341, 43);
            this.p_abajo.TabIndex = 10;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_guardar.BackColor = Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            this.btn_guardar.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            this.btn_guardar.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            this.btn_guardar.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.BackgroundImageLayout = ImageLayout.None;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = FlatStyle.Flat;
            this.btn_guardar.Font = new Font("Segoe UI", 12F);
            this.btn_guardar.ForeColor = Color.WhiteSmoke;
            this.btn_guardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_guardar.ImageEnableFalse = null;
            this.btn_guardar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.Location = new Point(170, 6);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new Size(122, 32);
            this.btn_guardar.TabIndex = 5;
            this.btn_guardar.Text = "      Seleccionar";
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = ImageLayout.None;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = FlatStyle.Flat;
            this.btn_cancelar.Font = new Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new Point(298, 6);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new Size(34, 32);
            this.btn_cancelar.TabIndex = 4;
            this.btn_cancelar.Text = "      ";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // 
            // frm_eleccionFechas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(341, 112);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Name = "frm_eleccionFechas";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fecha";
            this.Shown += new EventHandler(this.frm_eleccionFechas_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
