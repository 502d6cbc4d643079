/*
 * Shows the leyendas (a title and a description) in the base form's grid and lets the user add,
 * edit, delete and search them through ctrlLeyendas. _oLeyenda carries the editing state between
 * clicks: Agregar clears it, Modificar sets it to the selected row, and Guardar passes it to the
 * controller with the values typed in the text boxes. After each save or delete the grid is
 * reloaded from the controller. The description box's context menu inserts marker strings at the
 * caret.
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
    /// <summary>
    /// Form que representa el ABM de leyendas
    /// </summary>
    public class frm_abmLeyendas : frm_abmBase
    {
        /// <summary>
        /// Single shared instance handed out by AbrirForm, so only one of these forms is open at a
        /// time.
        /// </summary>
        private static frm_abmLeyendas frm; //para implementar un singleton
        /// <summary>
        /// Leyenda being edited. When it is null, the next Guardar sends null as the original,
        /// which is the path for a new one.
        /// </summary>
        private cLeyenda _oLeyenda;
        private ctrlLeyendas _ctrl = new ctrlLeyendas();
        private TextBox txt_leyDescripcion;
        private Label label5;
        private TextBox txt_leyTitulo;
        private Label label2;
        private ToolTip tt_indicador;
        private BindingSource bs_estados;
        private BindingSource bs_formasPagos;
        private ContextMenuStrip cms_formato;
        private ToolStripMenuItem cmsDatosCuentas;
        private ToolStripMenuItem cmsCambiarEstado;
        private ToolStripMenuItem cmsCovid;
        private ToolStripMenuItem cmsAdjuntarArchivo;
        private ToolStripMenuItem cmsCambiarLugar;
        private ToolStripMenuItem cmsTarjetaDeRegistro;
        private IContainer components = null;


        /// <summary>
        /// Constructor de la clase de ABM de leyendas
        /// </summary>
        public frm_abmLeyendas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Método para obtener y abrir ua instancia del form ABM Leyendas
        /// </summary>
        public static frm_abmLeyendas AbrirForm()
        {
            // A closed form is disposed and cannot be shown again, so a new one is built in that
            // case. The caller still has to show the returned form.
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmLeyendas();
                frm.DejarPanelDerechoVisible = true;

            }
            frm.Focus();
            return frm;
        }

        /// <summary>
        /// Método para actualizar la grilla de objetos
        /// </summary>
        private void ActualizarGrilla(List<cLeyenda> lista)
        {
            // Resetting first makes the grid rebind even when the new list is the same object as
            // before.
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        /// <summary>
        /// Método para limpiar los datos de la intancia de la clase leyenda
        /// </summary>
        private void Limpiar()
        {
            _oLeyenda = null;
        }

        /// <summary>
        /// Evento que deja el form en modo "nuevo" al clickear el boton de agregar en el form base
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Clearing the target makes the next save create a new leyenda instead of overwriting
            // the last selected one.
            _oLeyenda = null;
            txt_leyTitulo.Focus();
        }


        /// <summary>
        /// Polimorfimo del método ver en el cual se muestran los datos de la instancia de la clase leyenda
        /// </summary>
        public override void Ver(object o)
        {
            var vista = (cLeyenda)o;
            txt_leyDescripcion.Text = vista.Descripcion;
            txt_leyTitulo.Text = vista.Titulo;
        }

        /// <summary>
        /// Evento que deja el form en modo "modificar" al clickear el boton modificar del form base
        /// </summary>
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The grid row's bound object becomes the original for Guardar. The text boxes are
            // already filled by Ver.
            _oLeyenda = (cLeyenda)this.dgrid_objetos.CurrentRow.DataBoundItem;
            txt_leyTitulo.Focus();
        }

        /// <summary>
        /// Evento para cancelar el llenado de campos del form y limpiar el objeto instanciado
        /// </summary>
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        /// <summary>
        /// Evento para guardar una nueva leyenda o modificarla según corresponda
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {

                // The controller receives both the original (or null) and the new values, and
                // decides between insert and update.
                var vista = new cLeyenda(txt_leyTitulo.Text, txt_leyDescripcion.Text);
                _ctrl.Guardar(_oLeyenda, vista);

                this.ActualizarGrilla(_ctrl.DevolverListaParticulares());
                // Cancel runs Limpiar, so a second save does not update the same leyenda again. If
                // an exception occurs, this line is skipped and the edit target stays set.
                btn_cancelar.PerformClick();

            }
            catch (Exception ex)
            {
                var frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Evento para eliminar la leyenda
        /// </summary>
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on whichever row is current in the grid at click time.
                _ctrl.Eliminar((cLeyenda)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverListaParticulares());
            }
            catch (Exception ex)
            {
                var frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Evento busqueda
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Reloads the list filtered by the search text on every keystroke.
            this.ActualizarGrilla(_ctrl.DevolverListaParticulares(txt_buscar.Text));
        }

        /// <summary>
        /// Evento que carga los datos al mostrar el form
        /// </summary>
        private void frm_abmLeyendas_Shown(object sender, EventArgs e)
        {
            this.ActualizarGrilla(_ctrl.DevolverListaParticulares());
        }

        /// <summary>
        /// Shared handler for all six menu items; each item's Tag is the text to insert. For
        /// example, with "Hola" and the caret at 2, "#&lt;1&gt;" gives "Ho#&lt;1&gt;la". The caret
        /// is moved to 6, because replacing Text loses it. MaxLength limits only typing, not this
        /// assignment.
        /// </summary>
        private void cmsDatosCuentas_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            var indice = txt_leyDescripcion.SelectionStart;
            txt_leyDescripcion.Text = txt_leyDescripcion.Text.Insert(indice, item.Tag.ToString());
            txt_leyDescripcion.SelectionStart = indice + item.Tag.ToString().Length;
        }

        /// <summary>
        /// Método automático de Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método automático de Initialize Componets
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_abmLeyendas));
            this.txt_leyDescripcion = new TextBox();
            this.cms_formato = new ContextMenuStrip(this.components);
            this.cmsDatosCuentas = new ToolStripMenuItem();
            this.cmsCambiarEstado = new ToolStripMenuItem();
            this.cmsCovid = new ToolStripMenuItem();
            this.cmsAdjuntarArchivo = new ToolStripMenuItem();
            this.cmsCambiarLugar = new ToolStripMenuItem();
            this.cmsTarjetaDeRegistro = new ToolStripMenuItem();
            this.label5 = new Label();
            this.txt_leyTitulo = new TextBox();
            this.label2 = new Label();
            this.tt_indicador = new ToolTip(this.components);
            this.bs_estados = new BindingSource(this.components);
            this.bs_formasPagos = new BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.cms_formato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formasPagos)).BeginInit();
            base.SuspendLayout();
            this.btn_eliminar.BackColor = Color.FromArgb(0xa6, 0x46, 0x86);
            this.btn_eliminar.BackgroundImage = (Image)manager.GetObject("btn_eliminar.BackgroundImage");
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_modificar.BackColor = Color.FromArgb(0xa6, 0x46, 0x86);
            this.btn_modificar.BackgroundImage = (Image)manager.GetObject("btn_modificar.BackgroundImage");
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_agregar.BackgroundImage = (Image)manager.GetObject("btn_agregar.BackgroundImage");
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_salir.BackgroundImage = (Image)manager.GetObject("btn_salir.BackgroundImage");
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new Point(0xd58, 0);
            this.p_izquierdo.Size = new Size(0xe5c, 0x621);
            this.p_derecho.Location = new Point(0xb02, 0);
            this.p_derecho.Size = new Size(0x35a, 0x621);
            this.p_interiorIzquierdo.Size = new Size(0xe34, 0x5fb);
            this.p_interiorDerecho.Controls.Add(this.txt_leyDescripcion);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Controls.Add(this.txt_leyTitulo);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Padding = new Padding(10);
            this.p_interiorDerecho.Size = new Size(0x332, 0x5fb);
            this.btn_guardar.BackgroundImage = (Image)manager.GetObject("btn_guardar.BackgroundImage");
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.BackgroundImage = (Image)manager.GetObject("btn_cancelar.BackgroundImage");
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.p_abajo.Location = new Point(0, 0x621);
            this.p_abajo.Size = new Size(0xe5c, 0x62);
            this.txt_buscar.Margin = new Padding(12, 12, 12, 12);
            this.txt_buscar.Size = new Size(0xd3d, 0x35);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            this.p_abm.Size = new Size(0xe34, 60);
            this.p_guardar.Location = new Point(0xc74, 19);
            this.p_buscador.Location = new Point(0, 0x59f);
            this.p_buscador.Size = new Size(0xe34, 0x5c);
            this.txt_leyDescripcion.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_leyDescripcion.ContextMenuStrip = this.cms_formato;
            this.txt_leyDescripcion.Dock = DockStyle.Fill;
            this.txt_leyDescripcion.Font = new Font("Segoe UI Light", 13f);
            this.txt_leyDescripcion.ForeColor = Color.WhiteSmoke;
            this.txt_leyDescripcion.Location = new Point(10, 0x9e);
            this.txt_leyDescripcion.Margin = new Padding(6, 6, 6, 6);
            this.txt_leyDescripcion.MaxLength = 500;
            this.txt_leyDescripcion.Multiline = true;
            this.txt_leyDescripcion.Name = "txt_leyDescripcion";
            this.txt_leyDescripcion.ScrollBars = ScrollBars.Vertical;
            this.txt_leyDescripcion.Size = new Size(798, 0x553);
            this.txt_leyDescripcion.TabIndex = 0xe4;
            this.tt_indicador.SetToolTip(this.txt_leyDescripcion, "El texto se separa por los #. Utilice los estilos de menu con click derecho. Lo que no tenga estilo y solo empiece con # se tomara un estilo de parrafo por defecto.");
            this.cms_formato.Font = new Font("Segoe UI", 12f);
            this.cms_formato.ImageScalingSize = new Size(0x20, 0x20);
            this.cms_formato.Items.AddRange(new ToolStripItem[] { this.cmsDatosCuentas, this.cmsCambiarEstado, this.cmsCovid, this.cmsAdjuntarArchivo, this.cmsCambiarLugar, this.cmsTarjetaDeRegistro });
            this.cms_formato.Name = "cms_opciones";
            this.cms_formato.ShowImageMargin = false;
            this.cms_formato.Size = new Size(0x1f0, 0x130);
            this.cmsDatosCuentas.Name = "cmsDatosCuentas";
            this.cmsDatosCuentas.Size = new Size(0x1ef, 50);
            this.cmsDatosCuentas.Tag = "#DatosReserva";
            this.cmsDatosCuentas.Text = "Datos de Reserva";
            this.cmsDatosCuentas.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.cmsCambiarEstado.Name = "cmsCambiarEstado";
            this.cmsCambiarEstado.Size = new Size(0x1ef, 50);
            this.cmsCambiarEstado.Tag = "#DatosOperaciones";
            this.cmsCambiarEstado.Text = "Datos de operaciones";
            this.cmsCambiarEstado.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.cmsCovid.Name = "cmsCovid";
            this.cmsCovid.Size = new Size(0x1ef, 50);
            this.cmsCovid.Tag = "#AdjuntarCovid";
            this.cmsCovid.Text = "Adjuntar Formulario de Covid";
            this.cmsCovid.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.cmsAdjuntarArchivo.Name = "cmsAdjuntarArchivo";
            this.cmsAdjuntarArchivo.Size = new Size(0x1ef, 50);
            this.cmsAdjuntarArchivo.Tag = "#AdjuntarTarjetaDeEntrada";
            this.cmsAdjuntarArchivo.Text = "Adjuntar tarjeta de entrada";
            this.cmsAdjuntarArchivo.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.cmsCambiarLugar.Name = "cmsCambiarLugar";
            this.cmsCambiarLugar.Size = new Size(0x1ef, 50);
            this.cmsCambiarLugar.Tag = "#<1>";
            this.cmsCambiarLugar.Text = "Estilo titulo";
            this.cmsCambiarLugar.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.cmsTarjetaDeRegistro.Name = "cmsTarjetaDeRegistro";
            this.cmsTarjetaDeRegistro.Size = new Size(0x1ef, 50);
            this.cmsTarjetaDeRegistro.Tag = "#<2>";
            this.cmsTarjetaDeRegistro.Text = "Estilo resaltado amarillo";
            this.cmsTarjetaDeRegistro.Click += new EventHandler(this.cmsDatosCuentas_Click);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Dock = DockStyle.Top;
            this.label5.Font = new Font("Segoe UI Light", 13f);
            this.label5.Location = new Point(10, 0x6f);
            this.label5.Margin = new Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x12c, 0x2f);
            this.label5.TabIndex = 0xe3;
            this.label5.Text = "Leyenda de envio :";
            this.txt_leyTitulo.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txt_leyTitulo.Dock = DockStyle.Top;
            this.txt_leyTitulo.Font = new Font("Segoe UI Light", 13f);
            this.txt_leyTitulo.ForeColor = Color.WhiteSmoke;
            this.txt_leyTitulo.Location = new Point(10, 0x39);
            this.txt_leyTitulo.Margin = new Padding(6, 6, 6, 6);
            this.txt_leyTitulo.MaxLength = 100;
            this.txt_leyTitulo.Name = "txt_leyTitulo";
            this.txt_leyTitulo.Size = new Size(798, 0x36);
            this.txt_leyTitulo.TabIndex = 0xe2;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Segoe UI Light", 13f);
            this.label2.Location = new Point(10, 10);
            this.label2.Margin = new Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x76, 0x2f);
            this.label2.TabIndex = 0xe1;
            this.label2.Text = "Título :";
            base.AutoScaleDimensions = new SizeF(12f, 25f);
            base.ClientSize = new Size(0xe5c, 0x683);
            base.Margin = new Padding(12, 12, 12, 12);
            base.MinimumSize = new Size(0x734, 0x36b);
            base.Name = "frm_abmLeyendas";
            this.Text = "ABM Leyendas";
            base.Shown += new EventHandler(this.frm_abmLeyendas_Shown);
            base.Controls.SetChildIndex(this.p_abajo, 0);
            base.Controls.SetChildIndex(this.p_derecho, 0);
            base.Controls.SetChildIndex(this.p_izquierdo, 0);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.cms_formato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formasPagos)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
