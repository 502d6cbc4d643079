namespace BookerPlus
{
    partial class frm_abmCuentas
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmCuentas));
            this.cb_bancos = new System.Windows.Forms.ComboBox();
            this.txt_titular = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_nroCuenta = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_cuit = new System.Windows.Forms.TextBox();
            this.txt_cbu = new System.Windows.Forms.TextBox();
            this.bs_bancos = new System.Windows.Forms.BindingSource(this.components);
            this.bs_sucursales = new System.Windows.Forms.BindingSource(this.components);
            this.bs_propietarios = new System.Windows.Forms.BindingSource(this.components);
            this.cb_sucursales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_propietarios = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_propia = new System.Windows.Forms.CheckBox();
            this.btn_verBajas = new CONTROLES.ButtonImages();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_cuil = new System.Windows.Forms.RadioButton();
            this.rb_cuit = new System.Windows.Forms.RadioButton();
            this.cb_tiposCuentas = new System.Windows.Forms.ComboBox();
            this.bs_tiposCuentas = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_bancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_propietarios)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tiposCuentas)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(683, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(651, 400);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(651, 0);
            this.p_derecho.Size = new System.Drawing.Size(396, 400);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(631, 380);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.cb_tiposCuentas);
            this.p_interiorDerecho.Controls.Add(this.panel1);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.cb_propia);
            this.p_interiorDerecho.Controls.Add(this.cb_propietarios);
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.cb_sucursales);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.cb_bancos);
            this.p_interiorDerecho.Controls.Add(this.txt_titular);
            this.p_interiorDerecho.Controls.Add(this.label3);
            this.p_interiorDerecho.Controls.Add(this.txt_nroCuenta);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.txt_cbu);
            this.p_interiorDerecho.Size = new System.Drawing.Size(376, 380);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Size = new System.Drawing.Size(1047, 51);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Size = new System.Drawing.Size(191, 28);
            this.lbl_busqueda.Text = "Búsqueda por títular :";
            // 
            // txt_buscar
            // 
            this.txt_buscar.Font = new System.Drawing.Font("Segoe UI Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(201, 10);
            this.txt_buscar.Size = new System.Drawing.Size(420, 32);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(793, 31);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_verBajas, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(803, 10);
            // 
            // p_buscador
            // 
            this.p_buscador.Size = new System.Drawing.Size(631, 48);
            // 
            // cb_bancos
            // 
            this.cb_bancos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_bancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bancos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_bancos.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.cb_bancos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_bancos.FormattingEnabled = true;
            this.cb_bancos.Location = new System.Drawing.Point(82, 171);
            this.cb_bancos.Name = "cb_bancos";
            this.cb_bancos.Size = new System.Drawing.Size(169, 33);
            this.cb_bancos.TabIndex = 164;
            this.cb_bancos.SelectedIndexChanged += new System.EventHandler(this.cb_bancos_SelectedIndexChanged);
            // 
            // txt_titular
            // 
            this.txt_titular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_titular.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.txt_titular.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_titular.Location = new System.Drawing.Point(120, 13);
            this.txt_titular.MaxLength = 100;
            this.txt_titular.Name = "txt_titular";
            this.txt_titular.Size = new System.Drawing.Size(244, 32);
            this.txt_titular.TabIndex = 157;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label3.Location = new System.Drawing.Point(13, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 28);
            this.label3.TabIndex = 170;
            this.label3.Text = "Banco :";
            // 
            // txt_nroCuenta
            // 
            this.txt_nroCuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nroCuenta.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.txt_nroCuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nroCuenta.Location = new System.Drawing.Point(167, 288);
            this.txt_nroCuenta.MaxLength = 20;
            this.txt_nroCuenta.Name = "txt_nroCuenta";
            this.txt_nroCuenta.Size = new System.Drawing.Size(197, 32);
            this.txt_nroCuenta.TabIndex = 181;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label6.Location = new System.Drawing.Point(13, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 28);
            this.label6.TabIndex = 165;
            this.label6.Text = "CBU:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label5.Location = new System.Drawing.Point(13, 288);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 28);
            this.label5.TabIndex = 166;
            this.label5.Text = "Nro de cuenta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label2.Location = new System.Drawing.Point(13, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 28);
            this.label2.TabIndex = 168;
            this.label2.Text = "Titular:";
            // 
            // txt_cuit
            // 
            this.txt_cuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_cuit.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.txt_cuit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cuit.Location = new System.Drawing.Point(0, 42);
            this.txt_cuit.MaxLength = 100;
            this.txt_cuit.Name = "txt_cuit";
            this.txt_cuit.Size = new System.Drawing.Size(346, 32);
            this.txt_cuit.TabIndex = 161;
            this.txt_cuit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_cbu
            // 
            this.txt_cbu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_cbu.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.txt_cbu.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cbu.Location = new System.Drawing.Point(120, 50);
            this.txt_cbu.MaxLength = 23;
            this.txt_cbu.Name = "txt_cbu";
            this.txt_cbu.Size = new System.Drawing.Size(244, 32);
            this.txt_cbu.TabIndex = 159;
            // 
            // cb_sucursales
            // 
            this.cb_sucursales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_sucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_sucursales.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.cb_sucursales.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_sucursales.FormattingEnabled = true;
            this.cb_sucursales.Location = new System.Drawing.Point(311, 171);
            this.cb_sucursales.Name = "cb_sucursales";
            this.cb_sucursales.Size = new System.Drawing.Size(53, 33);
            this.cb_sucursales.TabIndex = 171;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label1.Location = new System.Drawing.Point(257, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 28);
            this.label1.TabIndex = 172;
            this.label1.Text = "Suc:";
            // 
            // cb_propietarios
            // 
            this.cb_propietarios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_propietarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_propietarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_propietarios.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.cb_propietarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_propietarios.FormattingEnabled = true;
            this.cb_propietarios.Location = new System.Drawing.Point(153, 210);
            this.cb_propietarios.Name = "cb_propietarios";
            this.cb_propietarios.Size = new System.Drawing.Size(211, 33);
            this.cb_propietarios.TabIndex = 173;
            this.cb_propietarios.SelectedIndexChanged += new System.EventHandler(this.cb_propietarios_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label7.Location = new System.Drawing.Point(13, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 28);
            this.label7.TabIndex = 174;
            this.label7.Text = "Propietario :";
            // 
            // cb_propia
            // 
            this.cb_propia.AutoSize = true;
            this.cb_propia.BackColor = System.Drawing.Color.Transparent;
            this.cb_propia.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.cb_propia.Location = new System.Drawing.Point(214, 326);
            this.cb_propia.Name = "cb_propia";
            this.cb_propia.Size = new System.Drawing.Size(150, 32);
            this.cb_propia.TabIndex = 182;
            this.cb_propia.Text = "Cuenta propia";
            this.cb_propia.UseVisualStyleBackColor = false;
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(110, 31);
            this.btn_verBajas.TabIndex = 8;
            this.btn_verBajas.Text = "      Ver Bajas";
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label4.Location = new System.Drawing.Point(13, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 28);
            this.label4.TabIndex = 181;
            this.label4.Text = "Tipo de cuenta:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_cuil);
            this.panel1.Controls.Add(this.rb_cuit);
            this.panel1.Controls.Add(this.txt_cuit);
            this.panel1.Location = new System.Drawing.Point(18, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 77);
            this.panel1.TabIndex = 183;
            // 
            // rb_cuil
            // 
            this.rb_cuil.AutoSize = true;
            this.rb_cuil.BackColor = System.Drawing.Color.Transparent;
            this.rb_cuil.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.rb_cuil.Location = new System.Drawing.Point(75, 3);
            this.rb_cuil.Name = "rb_cuil";
            this.rb_cuil.Size = new System.Drawing.Size(69, 32);
            this.rb_cuil.TabIndex = 182;
            this.rb_cuil.Text = "CUIL";
            this.rb_cuil.UseVisualStyleBackColor = false;
            // 
            // rb_cuit
            // 
            this.rb_cuit.AutoSize = true;
            this.rb_cuit.BackColor = System.Drawing.Color.Transparent;
            this.rb_cuit.Checked = true;
            this.rb_cuit.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.rb_cuit.Location = new System.Drawing.Point(196, 3);
            this.rb_cuit.Name = "rb_cuit";
            this.rb_cuit.Size = new System.Drawing.Size(70, 32);
            this.rb_cuit.TabIndex = 181;
            this.rb_cuit.TabStop = true;
            this.rb_cuit.Text = "CUIT";
            this.rb_cuit.UseVisualStyleBackColor = false;
            // 
            // cb_tiposCuentas
            // 
            this.cb_tiposCuentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_tiposCuentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tiposCuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tiposCuentas.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.cb_tiposCuentas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_tiposCuentas.FormattingEnabled = true;
            this.cb_tiposCuentas.Location = new System.Drawing.Point(153, 249);
            this.cb_tiposCuentas.Name = "cb_tiposCuentas";
            this.cb_tiposCuentas.Size = new System.Drawing.Size(211, 33);
            this.cb_tiposCuentas.TabIndex = 184;
            this.cb_tiposCuentas.SelectedIndexChanged += new System.EventHandler(this.cb_tiposCuentas_SelectedIndexChanged);
            // 
            // frm_abmCuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1047, 451);
            this.MinimumSize = new System.Drawing.Size(935, 489);
            this.Name = "frm_abmCuentas";
            this.Text = "ADM Cuentas";
            this.Shown += new System.EventHandler(this.frm_abmCuentas_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_bancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_propietarios)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tiposCuentas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ComboBox cb_bancos;
        protected System.Windows.Forms.TextBox txt_titular;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox txt_nroCuenta;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox txt_cuit;
        protected System.Windows.Forms.TextBox txt_cbu;
        private System.Windows.Forms.BindingSource bs_bancos;
        private System.Windows.Forms.BindingSource bs_sucursales;
        private System.Windows.Forms.BindingSource bs_propietarios;
        protected System.Windows.Forms.ComboBox cb_propietarios;
        protected System.Windows.Forms.Label label7;
        protected System.Windows.Forms.ComboBox cb_sucursales;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_propia;
        protected CONTROLES.ButtonImages btn_verBajas;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_cuil;
        private System.Windows.Forms.RadioButton rb_cuit;
        protected System.Windows.Forms.ComboBox cb_tiposCuentas;
        private System.Windows.Forms.BindingSource bs_tiposCuentas;
    }
}
