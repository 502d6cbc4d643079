/*
 * Lets the user query operations for a concept or subconcept, filtered either by a date range or
 * by one cash box, and shows them in the inherited grid with per-payment-method subtotals. Shown
 * fills the cash-box and concept combos, and selecting a concept reloads the subconcept combo. The
 * search button picks a controller query from the checkbox mode and the subconcept ID, then hands
 * the result to an ActualizarGrilla overload. Both overloads rebuild the shared _subtotales list
 * and rewrite lbl_total through EscribirTotales. The grid contents then feed the chart and the
 * Excel export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    public class frm_consultaConceptos : frm_consultaBase
    {
        private BindingSource bs_conceptos;
        public ComboBox cb_subconceptos;
        public ComboBox cb_conceptos;
        private BindingSource bs_subconceptos;
        public Label label1;
        public Label label3;
        private DateTimePicker dtp_hasta;
        public Label label2;
        private DateTimePicker dtp_desde;
        public Label label4;
        public ComboBox cb_cajas;
        private Panel p_cajas;
        private Panel p_fechas;
        private CheckBox cb_configuracion;
        /// <summary>
        /// Holds one running subtotal per payment method, in order of first appearance. It is
        /// cleared at the start of each ActualizarGrilla and read only by EscribirTotales.
        /// </summary>
        private List<cSubtotal> _subtotales = new List<cSubtotal>();
        private ctrlCajas cajas = new ctrlCajas();
        private ctrlConceptos ctrl = new ctrlConceptos();
        private ctrlConsultas ctrlConsul = new ctrlConsultas();
        private BindingSource bs_cajas;
        public Label lbl_total;
        protected ButtonImages btn_buscar;
        protected ButtonImages btn_exportarAExcel;
        private System.ComponentModel.IContainer components = null;
        public frm_consultaConceptos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting SelectedIndex to 0 raises cb_conceptos.SelectedIndexChanged, which loads the
        /// matching subconcepts. An empty list makes that assignment throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ActualizarCB(List<cConcepto> _lista)
        {
            bs_conceptos.ResetBindings(true);
            bs_conceptos.DataSource = _lista;
            cb_conceptos.DataSource = bs_conceptos;
            cb_conceptos.SelectedIndex = 0;
        }
        private void ActualizarCB(List<cSubconcepto> _lista)
        {
            bs_subconceptos.ResetBindings(true);
            bs_subconceptos.DataSource = _lista;
            cb_subconceptos.DataSource = bs_subconceptos;
            // Under Mono a reloaded list leaves no item selected; the first ("Todos") is selected.
            cb_subconceptos.SelectedIndex = 0;
        }
        /// <summary>
        /// No index is set here, so the cash-box selection is left to the binding's default
        /// position.
        /// </summary>
        private void ActualizarCB(List<cCaja> _lista)
        {
            bs_cajas.ResetBindings(true);
            bs_cajas.DataSource = _lista;
            cb_cajas.DataSource = bs_cajas;
        }
        /// <summary>
        /// Matches with == on the payment method. When no subtotal matches, it appends a zero
        /// subtotal so the caller can accumulate into it directly.
        /// </summary>
        private cSubtotal Buscar(cFormaDePago obj)
        {
            foreach (cSubtotal st in _subtotales)
                if (st.FormaDePago == obj)
                    return st;
            cSubtotal nuevo = new cSubtotal(obj, 0);
            _subtotales.Add(nuevo);
            return nuevo;
        }
        /// <summary>
        /// Matches by payment-method name, because the DataTable rows carry only the name. When
        /// nothing matches, it resolves the name through ctrlFormasDePagos to build a new zero
        /// subtotal.
        /// </summary>
        private cSubtotal Buscar(string formaDePago)
        {
            foreach (cSubtotal st in _subtotales)
                if (st.FormaDePago.Nombre == formaDePago)
                    return st;
            ctrlFormasDePagos ctrlFP = new ctrlFormasDePagos();
            cSubtotal nuevo = new cSubtotal(ctrlFP.Buscar(formaDePago), 0);
            _subtotales.Add(nuevo);
            return nuevo;
        }
        /// <summary>
        /// Rebuilds the label from scratch on each call. For example, subtotals A=100 and B=-20
        /// give " A $ 100 B $ -20 Total $80".
        /// </summary>
        private void EscribirTotales()
        {
            lbl_total.Text = "";
            decimal _total = 0;
            foreach (cSubtotal st in _subtotales)
            {
                lbl_total.Text += " " + st.FormaDePago.Nombre + " $ " + st.Importe.ToString();
                _total += st.Importe;
            }
            lbl_total.Text += " Total $" + _total.ToString();
        }
        /// <summary>
        /// Incomes add to their method's subtotal and everything else subtracts. For example, an
        /// income of 50 and an expense of 30 on the same method leave 20. Totals are written before
        /// the grid is rebound.
        /// </summary>
        private void ActualizarGrilla(List<cOperacion> _lista)
        {
            _subtotales.Clear();
            foreach (cOperacion op in _lista)
            {
                cSubtotal st = Buscar(op.FormaPago);
                if (op.EsIngreso())
                    st.Importe += op.Importe;
                else
                    st.Importe -= op.Importe;
            }
            EscribirTotales();
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }
        /// <summary>
        /// Requires the columns FormaDePago, Ingreso and Importe. A DBNull in Ingreso or Importe
        /// makes Convert throw, and the exception reaches the caller's catch.
        /// </summary>
        private void ActualizarGrilla(DataTable dt)
        {
            _subtotales.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cSubtotal st = Buscar(dr["FormaDePago"].ToString());
                if (Convert.ToBoolean(dr["Ingreso"]))
                    st.Importe += Convert.ToDecimal(dr["Importe"]);
                else
                    st.Importe -= Convert.ToDecimal(dr["Importe"]);
            }
            EscribirTotales();
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = dt;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void frm_consultaConceptos_Shown(object sender, EventArgs e)
        {
            // Loading the concepts triggers the subconcept reload through SelectedIndexChanged, so
            // both combos are populated before the first search.
            ActualizarCB(cajas.DevolverTodas());
            ActualizarCB(ctrl.DevolverLista());
            // Subtracting today's day-of-month gives the last day of the previous month. For
            // example, on the 15th, going back 15 days lands on that day.
            dtp_desde.Value = DateTime.Today.AddDays(-DateTime.Today.Day);
        }

        private void cb_concepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the list is being rebound, which is why the reload is
            // guarded.
            cConcepto cc = (cConcepto)cb_conceptos.SelectedItem;
            if (cc != null)
                ActualizarCB(ctrl.ListaParaComboBoxConTodos(cc));
        }
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // When checked, the search filters by cash box and uses the box as the report
                // title. When unchecked, it uses the date range.
                if (cb_configuracion.Checked)
                {
                    cCaja _caja = (cCaja)cb_cajas.SelectedItem;
                    this._titulo = _caja.ToString();
                    cSubconcepto _subconcepto = (cSubconcepto)cb_subconceptos.SelectedItem;
                    if (_subconcepto.ID() != -1)
                        ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(_subconcepto, _caja));
                    else
                    {
                        cConcepto _concepto = (cConcepto)cb_conceptos.SelectedItem;
                        ActualizarGrilla(ctrlConsul.OperacionesConcepto(_concepto, _caja));
                    }
                }
                else
                {
                    this._titulo = "Desde: " + dtp_desde.Value.ToShortDateString() + " Hasta: " + dtp_hasta.Value.ToShortDateString();
                    cSubconcepto _subconcepto = (cSubconcepto)cb_subconceptos.SelectedItem;
                    if (_subconcepto.ID() != -1)
                        ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(_subconcepto, dtp_desde.Value, dtp_hasta.Value));
                    else
                    {
                        cConcepto _concepto = (cConcepto)cb_conceptos.SelectedItem;
                        ActualizarGrilla(ctrlConsul.OperacionesConcepto(_concepto, dtp_desde.Value, dtp_hasta.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from the queries or casts is shown to the user in a modal message
                // instead of propagating.
                frm_confirmacion frm_confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                frm_confirmacion.ShowDialog();
            }
        }
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_objetos.Rows.Count > 0)
                {
                    bool esDia = true;
                    // Ranges longer than 60 days are charted with esDia false, and shorter ranges
                    // with esDia true. The range always comes from the date pickers.
                    if ((dtp_hasta.Value - dtp_desde.Value).Days > 60)
                        esDia = false;
                    string aux = "Operaciones de " + ((cConcepto)cb_conceptos.SelectedItem).Descripcion;
                    cSubconcepto _subconcepto = (cSubconcepto)cb_subconceptos.SelectedItem;
                    if (_subconcepto.ID() != -1)
                    {
                        aux += " SubConcepto:" + _subconcepto.Descripcion;
                    }
                    cGrafico grafico = new cGrafico(aux, esDia);
                    foreach (DataGridViewRow dgr in dgrid_objetos.Rows)
                    {
                        // Requires grid columns named SubConcepto, Fecha and Importe. A null cell
                        // value throws, and the catch below reports it.
                        grafico.AgregarDato(dgr.Cells["SubConcepto"].Value.ToString(), Convert.ToDateTime(dgr.Cells["Fecha"].Value), Convert.ToDecimal(dgr.Cells["Importe"].Value));
                    }
                    frm_grafico frm = new frm_grafico(grafico);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                frm_confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Only one filter panel is visible at a time. btn_buscar_Click reads the same checkbox to
        /// choose the query.
        /// </summary>
        private void cb_configuracion_CheckedChanged(object sender, EventArgs e)
        {
            p_fechas.Visible = !cb_configuracion.Checked;
            p_cajas.Visible = cb_configuracion.Checked;
        }

        private void btn_exportarAExcel_Click(object sender, EventArgs e)
        {
            // Excel cells are 1-based. Row 1 takes the grid column Names (not their header text),
            // and data starts at row 2, hence Index + 2.
            Microsoft.Office.Interop.Excel.Application aplicacion = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Worksheet hoja_trabajo = (Microsoft.Office.Interop.Excel._Worksheet)aplicacion.Workbooks.Add().ActiveSheet;
            foreach (DataGridViewColumn lblTituloColumna in dgrid_objetos.Columns)
                hoja_trabajo.Cells[1, lblTituloColumna.Index + 1] = lblTituloColumna.Name;
            foreach (DataGridViewRow Fila in dgrid_objetos.Rows)
                for (int i = 0; i < dgrid_objetos.Columns.Count; i++)
                    hoja_trabajo.Cells[Fila.Index + 2, i + 1] = Fila.Cells[i].Value;
            // The workbook is left open and handed to the user instead of being saved or closed
            // here.
            aplicacion.Visible = true;
            aplicacion.UserControl = true;
        }

        private void p_fechas_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The p_cajas panel starts hidden, which matches the unchecked cb_configuracion, so the
        /// form opens in date-range mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookerPlus.frm_consultaConceptos));
            this.bs_conceptos = new System.Windows.Forms.BindingSource(this.components);
            this.cb_conceptos = new System.Windows.Forms.ComboBox();
            this.cb_subconceptos = new System.Windows.Forms.ComboBox();
            this.bs_subconceptos = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_cajas = new System.Windows.Forms.ComboBox();
            this.cb_configuracion = new System.Windows.Forms.CheckBox();
            this.p_fechas = new System.Windows.Forms.Panel();
            this.p_cajas = new System.Windows.Forms.Panel();
            this.bs_cajas = new System.Windows.Forms.BindingSource(this.components);
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_exportarAExcel = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_conceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).BeginInit();
            this.p_fechas.SuspendLayout();
            this.p_cajas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(816, 336);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(796, 316);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.lbl_total);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.p_cajas);
            this.p_buscador.Controls.Add(this.p_fechas);
            this.p_buscador.Controls.Add(this.cb_configuracion);
            this.p_buscador.Controls.Add(this.label3);
            this.p_buscador.Controls.Add(this.cb_subconceptos);
            this.p_buscador.Controls.Add(this.cb_conceptos);
            this.p_buscador.Size = new System.Drawing.Size(796, 85);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_conceptos, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_subconceptos, 0);
            this.p_buscador.Controls.SetChildIndex(this.label3, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_configuracion, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_fechas, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_cajas, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_buscar, 0);
            this.p_buscador.Controls.SetChildIndex(this.lbl_total, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_busqueda.Size = new System.Drawing.Size(102, 28);
            this.lbl_busqueda.Text = "Concepto :";
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.btn_exportarAExcel);
            this.p_abajo.Size = new System.Drawing.Size(816, 51);
            this.p_abajo.Controls.SetChildIndex(this.p_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_grafico, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_exportarAExcel, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(559, 10);
            this.p_guardar.Size = new System.Drawing.Size(247, 31);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(137, 0);
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // cb_conceptos
            // 
            this.cb_conceptos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_conceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptos.FormattingEnabled = true;
            this.cb_conceptos.Location = new System.Drawing.Point(108, 10);
            this.cb_conceptos.Name = "cb_conceptos";
            this.cb_conceptos.Size = new System.Drawing.Size(181, 28);
            this.cb_conceptos.TabIndex = 199;
            this.cb_conceptos.SelectedIndexChanged += new System.EventHandler(this.cb_concepto_SelectedIndexChanged);
            // 
            // cb_subconceptos
            // 
            this.cb_subconceptos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptos.FormattingEnabled = true;
            this.cb_subconceptos.Location = new System.Drawing.Point(416, 9);
            this.cb_subconceptos.Name = "cb_subconceptos";
            this.cb_subconceptos.Size = new System.Drawing.Size(214, 28);
            this.cb_subconceptos.TabIndex = 200;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(295, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 25);
            this.label3.TabIndex = 201;
            this.label3.Text = "Subconcepto:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 25);
            this.label1.TabIndex = 202;
            this.label1.Text = "Desde:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(68, 5);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(114, 31);
            this.dtp_desde.TabIndex = 203;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(240, 5);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(114, 31);
            this.dtp_hasta.TabIndex = 205;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(182, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 25);
            this.label2.TabIndex = 204;
            this.label2.Text = "Hasta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 25);
            this.label4.TabIndex = 209;
            this.label4.Text = "Caja:";
            // 
            // cb_cajas
            // 
            this.cb_cajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_cajas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajas.FormattingEnabled = true;
            this.cb_cajas.Location = new System.Drawing.Point(54, 5);
            this.cb_cajas.Name = "cb_cajas";
            this.cb_cajas.Size = new System.Drawing.Size(142, 28);
            this.cb_cajas.TabIndex = 208;
            // 
            // cb_configuracion
            // 
            this.cb_configuracion.AutoSize = true;
            this.cb_configuracion.BackColor = System.Drawing.Color.Transparent;
            this.cb_configuracion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_configuracion.Location = new System.Drawing.Point(641, 8);
            this.cb_configuracion.Name = "cb_configuracion";
            this.cb_configuracion.Size = new System.Drawing.Size(147, 29);
            this.cb_configuracion.TabIndex = 210;
            this.cb_configuracion.Text = "Buscar por caja";
            this.cb_configuracion.UseVisualStyleBackColor = false;
            this.cb_configuracion.CheckedChanged += new System.EventHandler(this.cb_configuracion_CheckedChanged);
            // 
            // p_fechas
            // 
            this.p_fechas.Controls.Add(this.dtp_hasta);
            this.p_fechas.Controls.Add(this.label2);
            this.p_fechas.Controls.Add(this.dtp_desde);
            this.p_fechas.Controls.Add(this.label1);
            this.p_fechas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_fechas.Location = new System.Drawing.Point(10, 38);
            this.p_fechas.Name = "p_fechas";
            this.p_fechas.Padding = new System.Windows.Forms.Padding(5);
            this.p_fechas.Size = new System.Drawing.Size(365, 37);
            this.p_fechas.TabIndex = 211;
            this.p_fechas.Paint += new System.Windows.Forms.PaintEventHandler(this.p_fechas_Paint);
            // 
            // p_cajas
            // 
            this.p_cajas.Controls.Add(this.cb_cajas);
            this.p_cajas.Controls.Add(this.label4);
            this.p_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_cajas.Location = new System.Drawing.Point(375, 38);
            this.p_cajas.Name = "p_cajas";
            this.p_cajas.Padding = new System.Windows.Forms.Padding(5);
            this.p_cajas.Size = new System.Drawing.Size(204, 37);
            this.p_cajas.TabIndex = 212;
            this.p_cajas.Visible = false;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackgroundImage = BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnMouseEnter = BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnNothing = BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.Location = new System.Drawing.Point(579, 38);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(110, 37);
            this.btn_buscar.TabIndex = 213;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_total.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_total.Location = new System.Drawing.Point(689, 38);
            this.lbl_total.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(53, 25);
            this.lbl_total.TabIndex = 214;
            this.lbl_total.Text = "Total:";
            // 
            // btn_exportarAExcel
            // 
            this.btn_exportarAExcel.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exportarAExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarAExcel.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_exportarAExcel.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_exportarAExcel.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_exportarAExcel.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarAExcel.BackgroundImage = BookerPlus.Properties.Resources.guardar;
            this.btn_exportarAExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_exportarAExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_exportarAExcel.FlatAppearance.BorderSize = 0;
            this.btn_exportarAExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exportarAExcel.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_exportarAExcel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_exportarAExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportarAExcel.ImageEnableFalse = null;
            this.btn_exportarAExcel.ImageOnMouseDown = BookerPlus.Properties.Resources.guardar_hover;
            this.btn_exportarAExcel.ImageOnMouseEnter = BookerPlus.Properties.Resources.guardar_hover;
            this.btn_exportarAExcel.ImageOnNothing = BookerPlus.Properties.Resources.guardar;
            this.btn_exportarAExcel.Location = new System.Drawing.Point(120, 10);
            this.btn_exportarAExcel.Name = "btn_exportarAExcel";
            this.btn_exportarAExcel.Size = new System.Drawing.Size(110, 31);
            this.btn_exportarAExcel.TabIndex = 214;
            this.btn_exportarAExcel.Text = "     todo";
            this.btn_exportarAExcel.UseVisualStyleBackColor = false;
            this.btn_exportarAExcel.Click += new System.EventHandler(this.btn_exportarAExcel_Click);
            // 
            // frm_consultaConceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(816, 387);
            this.Name = "frm_consultaConceptos";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_consultaConceptos_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_conceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).EndInit();
            this.p_fechas.ResumeLayout(false);
            this.p_fechas.PerformLayout();
            this.p_cajas.ResumeLayout(false);
            this.p_cajas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).EndInit();
            this.ResumeLayout(false);

        }
        
    }
}
