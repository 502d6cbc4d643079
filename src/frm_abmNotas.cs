/*
 * Small dialog that builds a note for a receiving user without saving it. The caller reads the
 * result from Nota after the dialog closes. The bool constructor starts a new note with a
 * maintenance flag. The cNota constructor edits an existing note. On Shown, the users are loaded
 * into the combo and the existing note's values are applied.
 */
namespace BookerPlus
{
    using CLASES;
    using CONTROLADORA;
    using CONTROLES;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_abmNotas : frm_abmBaseChico
    {
        private cNota _nota;
        private ctrlNotas _ctrl = new ctrlNotas();
        /// <summary>
        /// Passed to every note built here. When true, the receiver becomes the logged-in user and
        /// the combo is hidden.
        /// </summary>
        private bool _mantenimiento;
        private ctrlUsuarios _usuarios = new ctrlUsuarios();
        protected ComboBox cb_receptores;
        private BindingSource bs_receptores;
        private TextBox txt_nota;
        protected Label lbl_nota;
        private IContainer components = null;

        /// <summary>
        /// Still null if a new-note dialog is closed without saving. It keeps the original note if
        /// an edit is cancelled.
        /// </summary>
        public cNota Nota
        {
            get { return _nota; }
        }

        public frm_abmNotas(bool obj)
        {
            this.InitializeComponent();
            this._mantenimiento = obj;
        }

        public frm_abmNotas(cNota obj)
        {
            this.InitializeComponent();
            this._nota = obj;
        }

        private void ActualizarCB(List<cUsuario> lista)
        {
            this.bs_receptores.ResetBindings(true);
            this.bs_receptores.DataSource = lista;
            this.cb_receptores.DataSource = this.bs_receptores;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new note takes the current time for both dates. An edit keeps the note's ID
                // and its Escrito value, and only refreshes the second date.
                if (this._nota == null)
                    this._nota = new cNota(cConfiguracion.UsuarioLogueado, (cUsuario)cb_receptores.SelectedItem, DateTime.Now, DateTime.Now, txt_nota.Text, "", _mantenimiento, false);
                else
                    this._nota = new cNota(_nota.ID(), cConfiguracion.UsuarioLogueado, (cUsuario)cb_receptores.SelectedItem, _nota.Escrito(), DateTime.Now, txt_nota.Text, "", _mantenimiento, false);

                Close();
            }
            catch (Exception ex)
            {
                var frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_abmNotas_Shown(object sender, EventArgs e)
        {
            this.ActualizarCB(this._usuarios.DevolverLista());
            if (this._nota != null)
            {
                this.txt_nota.Text = this._nota.Nota;
                // Setting Text on a drop-down list selects the entry whose displayed text matches
                // the receiver's name.
                this.cb_receptores.Text = this._nota.Receptor().Nombre;
                // For an edited note, its own flag replaces the constructor's default of false.
                this._mantenimiento = this._nota.M();
            }

            if (_mantenimiento)
            {
                // The logged-in user is selected before the combo is hidden, so Guardar still
                // reads a receiver from SelectedItem.
                cb_receptores.Text = cConfiguracion.UsuarioLogueado.Nombre;
                cb_receptores.Visible = false;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_abmNotas));
            this.cb_receptores = new ComboBox();
            this.bs_receptores = new BindingSource(this.components);
            this.txt_nota = new TextBox();
            this.lbl_nota = new Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_receptores)).BeginInit();
            base.SuspendLayout();
            this.p_izquierdo.Size = new Size(0x16b, 0x12f);
            this.p_interiorIzquierdo.Controls.Add(this.txt_nota);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_nota);
            this.p_interiorIzquierdo.Controls.Add(this.cb_receptores);
            this.p_interiorIzquierdo.Size = new Size(0x157, 0x11b);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_receptores, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_nota, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_nota, 0);
            this.p_abajo.Location = new Point(0, 0x12f);
            this.p_abajo.Size = new Size(0x16b, 0x39);
            this.btn_guardar.BackgroundImage = (Image)manager.GetObject("btn_guardar.BackgroundImage");
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new Point(0x81, 13);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.BackgroundImage = (Image)manager.GetObject("btn_cancelar.BackgroundImage");
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new Point(0xf5, 13);
            this.lbl_argumento.Size = new Size(50, 0x19);
            this.lbl_argumento.Text = "Para:";
            this.cb_receptores.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.cb_receptores.Dock = DockStyle.Top;
            this.cb_receptores.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_receptores.FlatStyle = FlatStyle.Flat;
            this.cb_receptores.Font = new Font("Segoe UI Light", 13f);
            this.cb_receptores.ForeColor = Color.WhiteSmoke;
            this.cb_receptores.FormattingEnabled = true;
            this.cb_receptores.Location = new Point(10, 0x23);
            this.cb_receptores.Name = "cb_receptores";
            this.cb_receptores.Size = new Size(0x143, 0x1f);
            this.cb_receptores.TabIndex = 230;
            this.txt_nota.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_nota.Dock = DockStyle.Fill;
            this.txt_nota.Font = new Font("Segoe UI Light", 13f);
            this.txt_nota.ForeColor = Color.WhiteSmoke;
            this.txt_nota.Location = new Point(10, 0x5b);
            this.txt_nota.MaxLength = 0x3e8;
            this.txt_nota.Multiline = true;
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.ScrollBars = ScrollBars.Vertical;
            this.txt_nota.Size = new Size(0x143, 0xb6);
            this.txt_nota.TabIndex = 0xec;
            this.lbl_nota.AutoSize = true;
            this.lbl_nota.BackColor = Color.Transparent;
            this.lbl_nota.Dock = DockStyle.Top;
            this.lbl_nota.Font = new Font("Segoe UI Light", 13f);
            this.lbl_nota.Location = new Point(10, 0x42);
            this.lbl_nota.Name = "lbl_nota";
            this.lbl_nota.Size = new Size(0x3a, 0x19);
            this.lbl_nota.TabIndex = 0xeb;
            this.lbl_nota.Text = "Nota :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x16b, 360);
            base.Name = "frm_abmNotas";
            this.Text = "ADM Nota";
            base.Shown += new EventHandler(this.frm_abmNotas_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_receptores)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
