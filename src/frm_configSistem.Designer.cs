namespace BookerPlus
{
    partial class frm_configSistem
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_configSistem));
            this.label15 = new System.Windows.Forms.Label();
            this.cb_subconceptosSenias = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cb_subconceptosPagos = new System.Windows.Forms.ComboBox();
            this.bs_senias = new System.Windows.Forms.BindingSource(this.components);
            this.bs_ventas = new System.Windows.Forms.BindingSource(this.components);
            this.cb_conceptosPago = new System.Windows.Forms.ComboBox();
            this.cb_conceptosSenias = new System.Windows.Forms.ComboBox();
            this.bs_subSenias = new System.Windows.Forms.BindingSource(this.components);
            this.bs_subVentas = new System.Windows.Forms.BindingSource(this.components);
            this.cb_estadoConfirmada = new System.Windows.Forms.ComboBox();
            this.lbl_ = new System.Windows.Forms.Label();
            this.cb_estadoVencido = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bs_estadosConfirmada = new System.Windows.Forms.BindingSource(this.components);
            this.bs_estadosVencido = new System.Windows.Forms.BindingSource(this.components);
            this.tt_indicador = new System.Windows.Forms.ToolTip(this.components);
            this.cb_cuentas = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_incluirAdicionales = new System.Windows.Forms.CheckBox();
            this.cb_formasDePagoCA = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_estadoPendiente = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_conceptosVenta = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_subconceptosVentas = new System.Windows.Forms.ComboBox();
            this.cb_condicionesUnidades = new System.Windows.Forms.CheckBox();
            this.cb_limpieza = new System.Windows.Forms.CheckBox();
            this.bs_cuentas = new System.Windows.Forms.BindingSource(this.components);
            this.cb_ConceptosACuenta = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_subconceptosACuenta = new System.Windows.Forms.ComboBox();
            this.bs_aCuenta = new System.Windows.Forms.BindingSource(this.components);
            this.bs_subACuenta = new System.Windows.Forms.BindingSource(this.components);
            this.bs_formaDePagoCA = new System.Windows.Forms.BindingSource(this.components);
            this.bs_estadosPendiente = new System.Windows.Forms.BindingSource(this.components);
            this.bs_pagos = new System.Windows.Forms.BindingSource(this.components);
            this.bs_subPagos = new System.Windows.Forms.BindingSource(this.components);
            this.nud_altoFila = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_senias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ventas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subSenias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosConfirmada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosVencido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_aCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subACuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formaDePagoCA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosPendiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_altoFila)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(708, 442);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.label1);
            this.p_interiorIzquierdo.Controls.Add(this.nud_altoFila);
            this.p_interiorIzquierdo.Controls.Add(this.cb_limpieza);
            this.p_interiorIzquierdo.Controls.Add(this.cb_condicionesUnidades);
            this.p_interiorIzquierdo.Controls.Add(this.cb_conceptosVenta);
            this.p_interiorIzquierdo.Controls.Add(this.label12);
            this.p_interiorIzquierdo.Controls.Add(this.cb_subconceptosVentas);
            this.p_interiorIzquierdo.Controls.Add(this.cb_estadoPendiente);
            this.p_interiorIzquierdo.Controls.Add(this.label11);
            this.p_interiorIzquierdo.Controls.Add(this.cb_formasDePagoCA);
            this.p_interiorIzquierdo.Controls.Add(this.label10);
            this.p_interiorIzquierdo.Controls.Add(this.cb_incluirAdicionales);
            this.p_interiorIzquierdo.Controls.Add(this.cb_ConceptosACuenta);
            this.p_interiorIzquierdo.Controls.Add(this.label9);
            this.p_interiorIzquierdo.Controls.Add(this.cb_subconceptosACuenta);
            this.p_interiorIzquierdo.Controls.Add(this.cb_cuentas);
            this.p_interiorIzquierdo.Controls.Add(this.label7);
            this.p_interiorIzquierdo.Controls.Add(this.cb_estadoVencido);
            this.p_interiorIzquierdo.Controls.Add(this.label4);
            this.p_interiorIzquierdo.Controls.Add(this.cb_estadoConfirmada);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_);
            this.p_interiorIzquierdo.Controls.Add(this.cb_conceptosSenias);
            this.p_interiorIzquierdo.Controls.Add(this.cb_conceptosPago);
            this.p_interiorIzquierdo.Controls.Add(this.label15);
            this.p_interiorIzquierdo.Controls.Add(this.cb_subconceptosSenias);
            this.p_interiorIzquierdo.Controls.Add(this.label14);
            this.p_interiorIzquierdo.Controls.Add(this.cb_subconceptosPagos);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(688, 422);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_subconceptosPagos, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label14, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_subconceptosSenias, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label15, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_conceptosPago, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_conceptosSenias, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_estadoConfirmada, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label4, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_estadoVencido, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label7, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_cuentas, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_subconceptosACuenta, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label9, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_ConceptosACuenta, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_incluirAdicionales, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label10, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_formasDePagoCA, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label11, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_estadoPendiente, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_subconceptosVentas, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label12, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_conceptosVenta, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_condicionesUnidades, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_limpieza, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.nud_altoFila, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label1, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 442);
            this.p_abajo.Size = new System.Drawing.Size(708, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(462, 13);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(578, 13);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Dock = System.Windows.Forms.DockStyle.None;
            this.lbl_argumento.Location = new System.Drawing.Point(13, 13);
            this.lbl_argumento.Size = new System.Drawing.Size(221, 25);
            this.lbl_argumento.Text = "Subconceptos predefinidos:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label15.Location = new System.Drawing.Point(176, 44);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 25);
            this.label15.TabIndex = 212;
            this.label15.Text = "Señas:";
            // 
            // cb_subconceptosSenias
            // 
            this.cb_subconceptosSenias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptosSenias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptosSenias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptosSenias.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptosSenias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptosSenias.FormattingEnabled = true;
            this.cb_subconceptosSenias.Location = new System.Drawing.Point(181, 114);
            this.cb_subconceptosSenias.Name = "cb_subconceptosSenias";
            this.cb_subconceptosSenias.Size = new System.Drawing.Size(160, 28);
            this.cb_subconceptosSenias.TabIndex = 211;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label14.Location = new System.Drawing.Point(13, 44);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 25);
            this.label14.TabIndex = 210;
            this.label14.Text = "Pagos:";
            this.tt_indicador.SetToolTip(this.label14, "Subconcepto con el que se generan las operaciones que se realizan mediante los pa" +
        "gos de reservas.");
            // 
            // cb_subconceptosPagos
            // 
            this.cb_subconceptosPagos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptosPagos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptosPagos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptosPagos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptosPagos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptosPagos.FormattingEnabled = true;
            this.cb_subconceptosPagos.Location = new System.Drawing.Point(15, 114);
            this.cb_subconceptosPagos.Name = "cb_subconceptosPagos";
            this.cb_subconceptosPagos.Size = new System.Drawing.Size(160, 28);
            this.cb_subconceptosPagos.TabIndex = 209;
            this.tt_indicador.SetToolTip(this.cb_subconceptosPagos, "Subconcepto con el que se generan las operaciones que se realizan mediante los pa" +
        "gos de reservas.");
            // 
            // cb_conceptosPago
            // 
            this.cb_conceptosPago.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_conceptosPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptosPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptosPago.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptosPago.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptosPago.FormattingEnabled = true;
            this.cb_conceptosPago.Location = new System.Drawing.Point(15, 75);
            this.cb_conceptosPago.Name = "cb_conceptosPago";
            this.cb_conceptosPago.Size = new System.Drawing.Size(160, 28);
            this.cb_conceptosPago.TabIndex = 213;
            this.tt_indicador.SetToolTip(this.cb_conceptosPago, "Subconcepto con el que se generan las operaciones que se realizan mediante los pa" +
        "gos de reservas.");
            this.cb_conceptosPago.SelectedIndexChanged += new System.EventHandler(this.cb_conceptosPago_SelectedIndexChanged);
            // 
            // cb_conceptosSenias
            // 
            this.cb_conceptosSenias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_conceptosSenias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptosSenias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptosSenias.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptosSenias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptosSenias.FormattingEnabled = true;
            this.cb_conceptosSenias.Location = new System.Drawing.Point(181, 75);
            this.cb_conceptosSenias.Name = "cb_conceptosSenias";
            this.cb_conceptosSenias.Size = new System.Drawing.Size(160, 28);
            this.cb_conceptosSenias.TabIndex = 214;
            this.cb_conceptosSenias.SelectedIndexChanged += new System.EventHandler(this.cb_conceptosSenias_SelectedIndexChanged);
            // 
            // cb_estadoConfirmada
            // 
            this.cb_estadoConfirmada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_estadoConfirmada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_estadoConfirmada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_estadoConfirmada.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_estadoConfirmada.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_estadoConfirmada.FormattingEnabled = true;
            this.cb_estadoConfirmada.Location = new System.Drawing.Point(18, 179);
            this.cb_estadoConfirmada.Name = "cb_estadoConfirmada";
            this.cb_estadoConfirmada.Size = new System.Drawing.Size(250, 28);
            this.cb_estadoConfirmada.TabIndex = 216;
            this.tt_indicador.SetToolTip(this.cb_estadoConfirmada, "Estado al que pasa la reserva cuando se confirma el pago de la seña");
            // 
            // lbl_
            // 
            this.lbl_.AutoSize = true;
            this.lbl_.BackColor = System.Drawing.Color.Transparent;
            this.lbl_.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_.Location = new System.Drawing.Point(13, 148);
            this.lbl_.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_.Name = "lbl_";
            this.lbl_.Size = new System.Drawing.Size(230, 25);
            this.lbl_.TabIndex = 215;
            this.lbl_.Text = "Estado confirmación de seña";
            this.tt_indicador.SetToolTip(this.lbl_, "Estado al que pasa la reserva cuando se confirma el pago de la seña");
            // 
            // cb_estadoVencido
            // 
            this.cb_estadoVencido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_estadoVencido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_estadoVencido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_estadoVencido.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_estadoVencido.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_estadoVencido.FormattingEnabled = true;
            this.cb_estadoVencido.Location = new System.Drawing.Point(280, 179);
            this.cb_estadoVencido.Name = "cb_estadoVencido";
            this.cb_estadoVencido.Size = new System.Drawing.Size(269, 28);
            this.cb_estadoVencido.TabIndex = 218;
            this.tt_indicador.SetToolTip(this.cb_estadoVencido, "Estado al que pasa una reserva cuando se pasa  la fecha de  vencimiento de  la s" +
        "eña");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(275, 148);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(227, 25);
            this.label4.TabIndex = 217;
            this.label4.Text = "Estado vencimiento de seña:";
            this.tt_indicador.SetToolTip(this.label4, "Estado al que pasa una reserva cuando se pasa  la fecha de  vencimiento de  la s" +
        "eña");
            // 
            // cb_cuentas
            // 
            this.cb_cuentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cuentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cuentas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cuentas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cuentas.FormattingEnabled = true;
            this.cb_cuentas.Location = new System.Drawing.Point(18, 307);
            this.cb_cuentas.Name = "cb_cuentas";
            this.cb_cuentas.Size = new System.Drawing.Size(250, 28);
            this.cb_cuentas.TabIndex = 221;
            this.tt_indicador.SetToolTip(this.cb_cuentas, "Estado al que pasa una reserva cuando se pasa  la fecha de  vencimiento de  la s" +
        "eña");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(13, 276);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(255, 25);
            this.label7.TabIndex = 220;
            this.label7.Text = "Cuenta predefinida para tarjetas";
            this.tt_indicador.SetToolTip(this.label7, "Estado al que pasa una reserva cuando se pasa  la fecha de  vencimiento de  la s" +
        "eña");
            // 
            // cb_incluirAdicionales
            // 
            this.cb_incluirAdicionales.AutoSize = true;
            this.cb_incluirAdicionales.BackColor = System.Drawing.Color.Transparent;
            this.cb_incluirAdicionales.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_incluirAdicionales.Location = new System.Drawing.Point(15, 341);
            this.cb_incluirAdicionales.Name = "cb_incluirAdicionales";
            this.cb_incluirAdicionales.Size = new System.Drawing.Size(477, 29);
            this.cb_incluirAdicionales.TabIndex = 226;
            this.cb_incluirAdicionales.Text = "Incluir adicionales automaticamente al agregar una unidad";
            this.tt_indicador.SetToolTip(this.cb_incluirAdicionales, "Al gestionar la reserva, esta opción permite optimizar el tiempo incluyendo los " +
        "adicionales predefinidos automaticamente.");
            this.cb_incluirAdicionales.UseVisualStyleBackColor = false;
            // 
            // cb_formasDePagoCA
            // 
            this.cb_formasDePagoCA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_formasDePagoCA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_formasDePagoCA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_formasDePagoCA.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_formasDePagoCA.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_formasDePagoCA.FormattingEnabled = true;
            this.cb_formasDePagoCA.Location = new System.Drawing.Point(280, 307);
            this.cb_formasDePagoCA.Name = "cb_formasDePagoCA";
            this.cb_formasDePagoCA.Size = new System.Drawing.Size(269, 28);
            this.cb_formasDePagoCA.TabIndex = 229;
            this.tt_indicador.SetToolTip(this.cb_formasDePagoCA, "Estado al que pasa una reserva cuando se pasa  la fecha de  vencimiento de  la s" +
        "eña");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label10.Location = new System.Drawing.Point(275, 276);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(265, 25);
            this.label10.TabIndex = 228;
            this.label10.Text = "Forma de pago del contraAsiento";
            this.tt_indicador.SetToolTip(this.label10, "Forma de pago de contra asientos");
            // 
            // cb_estadoPendiente
            // 
            this.cb_estadoPendiente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_estadoPendiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_estadoPendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_estadoPendiente.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_estadoPendiente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_estadoPendiente.FormattingEnabled = true;
            this.cb_estadoPendiente.Location = new System.Drawing.Point(15, 244);
            this.cb_estadoPendiente.Name = "cb_estadoPendiente";
            this.cb_estadoPendiente.Size = new System.Drawing.Size(253, 28);
            this.cb_estadoPendiente.TabIndex = 231;
            this.tt_indicador.SetToolTip(this.cb_estadoPendiente, "Estado al que pasa una reserva cuando se pasa  la fecha de  cuando se crea una s" +
        "eña");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label11.Location = new System.Drawing.Point(13, 213);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(211, 25);
            this.label11.TabIndex = 230;
            this.label11.Text = "Estado de seña pendiente:";
            this.tt_indicador.SetToolTip(this.label11, "Estado al que pasa una reserva cuando se pasa  la fecha de  cuando se crea una s" +
        "eña");
            // 
            // cb_conceptosVenta
            // 
            this.cb_conceptosVenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_conceptosVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptosVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptosVenta.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptosVenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptosVenta.FormattingEnabled = true;
            this.cb_conceptosVenta.Location = new System.Drawing.Point(513, 75);
            this.cb_conceptosVenta.Name = "cb_conceptosVenta";
            this.cb_conceptosVenta.Size = new System.Drawing.Size(160, 28);
            this.cb_conceptosVenta.TabIndex = 234;
            this.tt_indicador.SetToolTip(this.cb_conceptosVenta, "Subconcepto que discrimina los pagos de ventas de ocupaciones individuales de la" +
        "s reservas");
            this.cb_conceptosVenta.SelectedIndexChanged += new System.EventHandler(this.cb_conceptosVenta_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label12.Location = new System.Drawing.Point(511, 44);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 25);
            this.label12.TabIndex = 233;
            this.label12.Text = "Ventas:";
            this.tt_indicador.SetToolTip(this.label12, "Subconcepto que discrimina los pagos de ventas de ocupaciones individuales de la" +
        "s reservas");
            // 
            // cb_subconceptosVentas
            // 
            this.cb_subconceptosVentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptosVentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptosVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptosVentas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptosVentas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptosVentas.FormattingEnabled = true;
            this.cb_subconceptosVentas.Location = new System.Drawing.Point(513, 114);
            this.cb_subconceptosVentas.Name = "cb_subconceptosVentas";
            this.cb_subconceptosVentas.Size = new System.Drawing.Size(160, 28);
            this.cb_subconceptosVentas.TabIndex = 232;
            this.tt_indicador.SetToolTip(this.cb_subconceptosVentas, "Subconcepto que discrimina los pagos de ventas de ocupaciones individuales de la" +
        "s reservas");
            // 
            // cb_condicionesUnidades
            // 
            this.cb_condicionesUnidades.AutoSize = true;
            this.cb_condicionesUnidades.BackColor = System.Drawing.Color.Transparent;
            this.cb_condicionesUnidades.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_condicionesUnidades.Location = new System.Drawing.Point(15, 366);
            this.cb_condicionesUnidades.Name = "cb_condicionesUnidades";
            this.cb_condicionesUnidades.Size = new System.Drawing.Size(291, 29);
            this.cb_condicionesUnidades.TabIndex = 235;
            this.cb_condicionesUnidades.Text = "Mostrar condición en las unidades";
            this.tt_indicador.SetToolTip(this.cb_condicionesUnidades, "Esta opcion permite ver con claridad que unidades estan listas y de que forma es" +
        "tan preparadas.");
            this.cb_condicionesUnidades.UseVisualStyleBackColor = false;
            // 
            // cb_limpieza
            // 
            this.cb_limpieza.AutoSize = true;
            this.cb_limpieza.BackColor = System.Drawing.Color.Transparent;
            this.cb_limpieza.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_limpieza.Location = new System.Drawing.Point(15, 390);
            this.cb_limpieza.Name = "cb_limpieza";
            this.cb_limpieza.Size = new System.Drawing.Size(344, 29);
            this.cb_limpieza.TabIndex = 236;
            this.cb_limpieza.Text = "Realizar limpieza inteligente de mucamas";
            this.tt_indicador.SetToolTip(this.cb_limpieza, "Esta opcion gestiona automaticamente la limpieza en la unidades externas para que" +
        " las mucamas no tengan todas las unidades un dia y ninguna en otro.");
            this.cb_limpieza.UseVisualStyleBackColor = false;
            // 
            // cb_ConceptosACuenta
            // 
            this.cb_ConceptosACuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_ConceptosACuenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ConceptosACuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_ConceptosACuenta.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_ConceptosACuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_ConceptosACuenta.FormattingEnabled = true;
            this.cb_ConceptosACuenta.Location = new System.Drawing.Point(347, 75);
            this.cb_ConceptosACuenta.Name = "cb_ConceptosACuenta";
            this.cb_ConceptosACuenta.Size = new System.Drawing.Size(160, 28);
            this.cb_ConceptosACuenta.TabIndex = 225;
            this.cb_ConceptosACuenta.SelectedIndexChanged += new System.EventHandler(this.cb_conceptosACuenta_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label9.Location = new System.Drawing.Point(342, 44);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 25);
            this.label9.TabIndex = 224;
            this.label9.Text = "A Cuenta:";
            // 
            // cb_subconceptosACuenta
            // 
            this.cb_subconceptosACuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptosACuenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptosACuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptosACuenta.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptosACuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptosACuenta.FormattingEnabled = true;
            this.cb_subconceptosACuenta.Location = new System.Drawing.Point(347, 114);
            this.cb_subconceptosACuenta.Name = "cb_subconceptosACuenta";
            this.cb_subconceptosACuenta.Size = new System.Drawing.Size(160, 28);
            this.cb_subconceptosACuenta.TabIndex = 223;
            // 
            // nud_altoFila
            // 
            this.nud_altoFila.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nud_altoFila.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.nud_altoFila.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nud_altoFila.Location = new System.Drawing.Point(280, 245);
            this.nud_altoFila.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nud_altoFila.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.nud_altoFila.Name = "nud_altoFila";
            this.nud_altoFila.Size = new System.Drawing.Size(269, 27);
            this.nud_altoFila.TabIndex = 237;
            this.nud_altoFila.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_altoFila.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(275, 213);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 25);
            this.label1.TabIndex = 238;
            this.label1.Text = "Tamaño de fila:";
            this.tt_indicador.SetToolTip(this.label1, "Tamaño de la fila en la grilla principal, Debe reiniciar el sistema al modificar" +
        ".");
            // 
            // frm_configSistem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(708, 499);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_configSistem";
            this.Text = "Datos del sistema";
            this.Shown += new System.EventHandler(this.frm_configSistem_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_senias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ventas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subSenias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosConfirmada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosVencido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_aCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subACuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formaDePagoCA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadosPendiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_altoFila)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CONTROLADORA.ctrlConceptos conceptos = new CONTROLADORA.ctrlConceptos();
        private CONTROLADORA.ctrlEstados estados = new CONTROLADORA.ctrlEstados();
        private CONTROLADORA.ctrlCuentas cuentas = new CONTROLADORA.ctrlCuentas();
        private CONTROLADORA.ctrlFormasDePagos formas = new CONTROLADORA.ctrlFormasDePagos();
        protected System.Windows.Forms.ComboBox cb_subconceptosSenias;
        private System.Windows.Forms.Label label15;
        protected System.Windows.Forms.ComboBox cb_subconceptosPagos;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.BindingSource bs_senias;
        private System.Windows.Forms.BindingSource bs_ventas;
        protected System.Windows.Forms.ComboBox cb_conceptosSenias;
        protected System.Windows.Forms.ComboBox cb_conceptosPago;
        private System.Windows.Forms.BindingSource bs_subSenias;
        private System.Windows.Forms.BindingSource bs_subVentas;
        protected System.Windows.Forms.ComboBox cb_estadoVencido;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.ComboBox cb_estadoConfirmada;
        private System.Windows.Forms.Label lbl_;
        private System.Windows.Forms.BindingSource bs_estadosConfirmada;
        private System.Windows.Forms.BindingSource bs_estadosVencido;
        private System.Windows.Forms.ToolTip tt_indicador;
        protected System.Windows.Forms.ComboBox cb_cuentas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource bs_cuentas;
        protected System.Windows.Forms.ComboBox cb_ConceptosACuenta;
        private System.Windows.Forms.Label label9;
        protected System.Windows.Forms.ComboBox cb_subconceptosACuenta;
        private System.Windows.Forms.BindingSource bs_aCuenta;
        private System.Windows.Forms.BindingSource bs_subACuenta;
        private System.Windows.Forms.CheckBox cb_incluirAdicionales;
        protected System.Windows.Forms.ComboBox cb_formasDePagoCA;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource bs_formaDePagoCA;
        protected System.Windows.Forms.ComboBox cb_estadoPendiente;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource bs_estadosPendiente;
        protected System.Windows.Forms.ComboBox cb_conceptosVenta;
        private System.Windows.Forms.Label label12;
        protected System.Windows.Forms.ComboBox cb_subconceptosVentas;
        private System.Windows.Forms.BindingSource bs_pagos;
        private System.Windows.Forms.BindingSource bs_subPagos;
        private System.Windows.Forms.CheckBox cb_condicionesUnidades;
        private System.Windows.Forms.CheckBox cb_limpieza;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_altoFila;
    }
}
