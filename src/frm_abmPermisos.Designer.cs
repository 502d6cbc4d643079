namespace BookerPlus
{
    partial class frm_abmPermisos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmPermisos));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.cb_unidades = new System.Windows.Forms.CheckBox();
            this.cb_estadisticas = new System.Windows.Forms.CheckBox();
            this.cb_operaciones = new System.Windows.Forms.CheckBox();
            this.cb_bar = new System.Windows.Forms.CheckBox();
            this.cb_reservas = new System.Windows.Forms.CheckBox();
            this.cb_cuentas = new System.Windows.Forms.CheckBox();
            this.cb_usuarios = new System.Windows.Forms.CheckBox();
            this.cb_ventas = new System.Windows.Forms.CheckBox();
            this.tt_descripcion = new System.Windows.Forms.ToolTip(this.components);
            this.cb_configuracion = new System.Windows.Forms.CheckBox();
            this.cb_cajas = new System.Windows.Forms.CheckBox();
            this.cb_ocupaciones = new System.Windows.Forms.CheckBox();
            this.cb_verificador = new System.Windows.Forms.CheckBox();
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
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(789, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(919, 501);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(552, 0);
            this.p_derecho.Size = new System.Drawing.Size(367, 501);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(899, 481);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.cb_verificador);
            this.p_interiorDerecho.Controls.Add(this.cb_cajas);
            this.p_interiorDerecho.Controls.Add(this.cb_ocupaciones);
            this.p_interiorDerecho.Controls.Add(this.cb_configuracion);
            this.p_interiorDerecho.Controls.Add(this.cb_usuarios);
            this.p_interiorDerecho.Controls.Add(this.cb_ventas);
            this.p_interiorDerecho.Controls.Add(this.cb_bar);
            this.p_interiorDerecho.Controls.Add(this.cb_reservas);
            this.p_interiorDerecho.Controls.Add(this.cb_cuentas);
            this.p_interiorDerecho.Controls.Add(this.cb_operaciones);
            this.p_interiorDerecho.Controls.Add(this.cb_estadisticas);
            this.p_interiorDerecho.Controls.Add(this.cb_unidades);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Size = new System.Drawing.Size(347, 481);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 501);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(775, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(899, 37);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 433);
            this.p_buscador.Size = new System.Drawing.Size(899, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 25);
            this.label1.TabIndex = 145;
            this.label1.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(104, 14);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(227, 31);
            this.txt_nombre.TabIndex = 144;
            // 
            // cb_unidades
            // 
            this.cb_unidades.AutoSize = true;
            this.cb_unidades.BackColor = System.Drawing.Color.Transparent;
            this.cb_unidades.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_unidades.Location = new System.Drawing.Point(19, 60);
            this.cb_unidades.Name = "cb_unidades";
            this.cb_unidades.Size = new System.Drawing.Size(236, 29);
            this.cb_unidades.TabIndex = 145;
            this.cb_unidades.Text = "Administrador de unidades";
            this.tt_descripcion.SetToolTip(this.cb_unidades, "ABM HOTEL\r\nABM INMOBILIARIA\r\nABM TIPOS DE REPARACIONES");
            this.cb_unidades.UseVisualStyleBackColor = false;
            this.cb_unidades.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_estadisticas
            // 
            this.cb_estadisticas.AutoSize = true;
            this.cb_estadisticas.BackColor = System.Drawing.Color.Transparent;
            this.cb_estadisticas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_estadisticas.Location = new System.Drawing.Point(19, 95);
            this.cb_estadisticas.Name = "cb_estadisticas";
            this.cb_estadisticas.Size = new System.Drawing.Size(210, 29);
            this.cb_estadisticas.TabIndex = 146;
            this.cb_estadisticas.Text = "Estadisticas y resultados";
            this.tt_descripcion.SetToolTip(this.cb_estadisticas, "Vista de estadisticas y resultados");
            this.cb_estadisticas.UseVisualStyleBackColor = false;
            this.cb_estadisticas.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_operaciones
            // 
            this.cb_operaciones.AutoSize = true;
            this.cb_operaciones.BackColor = System.Drawing.Color.Transparent;
            this.cb_operaciones.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_operaciones.Location = new System.Drawing.Point(19, 130);
            this.cb_operaciones.Name = "cb_operaciones";
            this.cb_operaciones.Size = new System.Drawing.Size(259, 29);
            this.cb_operaciones.TabIndex = 147;
            this.cb_operaciones.Text = "Administrador de operaciones";
            this.tt_descripcion.SetToolTip(this.cb_operaciones, "ABM FORMAS DE PAGO\r\nABM CONCEPTOS Y SUBCONCEPTOS\r\nPermite la modificación,eliminac" +
        "ión y \r\nverificación de una operación");
            this.cb_operaciones.UseVisualStyleBackColor = false;
            this.cb_operaciones.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_bar
            // 
            this.cb_bar.AutoSize = true;
            this.cb_bar.BackColor = System.Drawing.Color.Transparent;
            this.cb_bar.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_bar.Location = new System.Drawing.Point(19, 231);
            this.cb_bar.Name = "cb_bar";
            this.cb_bar.Size = new System.Drawing.Size(192, 29);
            this.cb_bar.TabIndex = 150;
            this.cb_bar.Text = "Administrador de bar";
            this.tt_descripcion.SetToolTip(this.cb_bar, "ABM CONSUMOS\r\nABM ARTÍCULOS\r\nAgregar ventas a la ocupación.");
            this.cb_bar.UseVisualStyleBackColor = false;
            this.cb_bar.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_reservas
            // 
            this.cb_reservas.AutoSize = true;
            this.cb_reservas.BackColor = System.Drawing.Color.Transparent;
            this.cb_reservas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_reservas.Location = new System.Drawing.Point(19, 196);
            this.cb_reservas.Name = "cb_reservas";
            this.cb_reservas.Size = new System.Drawing.Size(221, 29);
            this.cb_reservas.TabIndex = 149;
            this.cb_reservas.Text = "Adminitrador de reservas";
            this.tt_descripcion.SetToolTip(this.cb_reservas, "ABM TIPOS DE RESERVA\r\nABM SERVICIOS\r\nABM PAQUETES\r\nABM ESTADOS\r\nABM ADICIONALES(pla" +
        "yas, cocheras y otros)");
            this.cb_reservas.UseVisualStyleBackColor = false;
            this.cb_reservas.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_cuentas
            // 
            this.cb_cuentas.AutoSize = true;
            this.cb_cuentas.BackColor = System.Drawing.Color.Transparent;
            this.cb_cuentas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_cuentas.Location = new System.Drawing.Point(19, 165);
            this.cb_cuentas.Name = "cb_cuentas";
            this.cb_cuentas.Size = new System.Drawing.Size(218, 29);
            this.cb_cuentas.TabIndex = 148;
            this.cb_cuentas.Text = "Adminitrador de cuentas";
            this.tt_descripcion.SetToolTip(this.cb_cuentas, "ABM BANCOS Y SUCURSALES\r\nABM CUENTAS\r\nABM CONTRATOS");
            this.cb_cuentas.UseVisualStyleBackColor = false;
            this.cb_cuentas.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_usuarios
            // 
            this.cb_usuarios.AutoSize = true;
            this.cb_usuarios.BackColor = System.Drawing.Color.Transparent;
            this.cb_usuarios.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_usuarios.Location = new System.Drawing.Point(19, 301);
            this.cb_usuarios.Name = "cb_usuarios";
            this.cb_usuarios.Size = new System.Drawing.Size(230, 29);
            this.cb_usuarios.TabIndex = 152;
            this.cb_usuarios.Text = "Administrador de usuarios";
            this.tt_descripcion.SetToolTip(this.cb_usuarios, "ABM USUARIOS\r\nABM PERMISOS \r\nABM INTERFACES\r\n");
            this.cb_usuarios.UseVisualStyleBackColor = false;
            this.cb_usuarios.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_ventas
            // 
            this.cb_ventas.AutoSize = true;
            this.cb_ventas.BackColor = System.Drawing.Color.Transparent;
            this.cb_ventas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_ventas.Location = new System.Drawing.Point(19, 266);
            this.cb_ventas.Name = "cb_ventas";
            this.cb_ventas.Size = new System.Drawing.Size(208, 29);
            this.cb_ventas.TabIndex = 151;
            this.cb_ventas.Text = "Adminitrador de ventas";
            this.tt_descripcion.SetToolTip(this.cb_ventas, "Permite modificar y elminar venta ");
            this.cb_ventas.UseVisualStyleBackColor = false;
            this.cb_ventas.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_configuracion
            // 
            this.cb_configuracion.AutoSize = true;
            this.cb_configuracion.BackColor = System.Drawing.Color.Transparent;
            this.cb_configuracion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_configuracion.Location = new System.Drawing.Point(19, 336);
            this.cb_configuracion.Name = "cb_configuracion";
            this.cb_configuracion.Size = new System.Drawing.Size(271, 29);
            this.cb_configuracion.TabIndex = 153;
            this.cb_configuracion.Text = "Administrador de configuración";
            this.tt_descripcion.SetToolTip(this.cb_configuracion, "Permite modificar la configuración del sistema, las opciones por defectos, logos," +
        " etc");
            this.cb_configuracion.UseVisualStyleBackColor = false;
            this.cb_configuracion.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_cajas
            // 
            this.cb_cajas.AutoSize = true;
            this.cb_cajas.BackColor = System.Drawing.Color.Transparent;
            this.cb_cajas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_cajas.Location = new System.Drawing.Point(19, 405);
            this.cb_cajas.Name = "cb_cajas";
            this.cb_cajas.Size = new System.Drawing.Size(204, 29);
            this.cb_cajas.TabIndex = 155;
            this.cb_cajas.Text = "Administrador de cajas";
            this.tt_descripcion.SetToolTip(this.cb_cajas, "Permite ver las cajas(actual y anteriores) y cerrarlas.\r\nABM de operaciones de la" +
        " caja abierta.");
            this.cb_cajas.UseVisualStyleBackColor = false;
            this.cb_cajas.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_ocupaciones
            // 
            this.cb_ocupaciones.AutoSize = true;
            this.cb_ocupaciones.BackColor = System.Drawing.Color.Transparent;
            this.cb_ocupaciones.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_ocupaciones.Location = new System.Drawing.Point(19, 371);
            this.cb_ocupaciones.Name = "cb_ocupaciones";
            this.cb_ocupaciones.Size = new System.Drawing.Size(262, 29);
            this.cb_ocupaciones.TabIndex = 154;
            this.cb_ocupaciones.Text = "Administrador de ocupaciones";
            this.tt_descripcion.SetToolTip(this.cb_ocupaciones, "Agregar y modificar una reserva o reparación\r\na las unidades, playas y cocheras.\r" +
        "\nAgregar operaciones y ventas de la ocupacion.\r\n\r\n");
            this.cb_ocupaciones.UseVisualStyleBackColor = false;
            this.cb_ocupaciones.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb_verificador
            // 
            this.cb_verificador.AutoSize = true;
            this.cb_verificador.BackColor = System.Drawing.Color.Transparent;
            this.cb_verificador.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_verificador.Location = new System.Drawing.Point(19, 440);
            this.cb_verificador.Name = "cb_verificador";
            this.cb_verificador.Size = new System.Drawing.Size(234, 29);
            this.cb_verificador.TabIndex = 156;
            this.cb_verificador.Text = "Verificador de operaciones";
            this.tt_descripcion.SetToolTip(this.cb_verificador, "Permite ver las cajas(actual y anteriores) y cerrarlas.\r\nABM de operaciones de la" +
        " caja abierta.");
            this.cb_verificador.UseVisualStyleBackColor = false;
            this.cb_verificador.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // frm_abmPermisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 558);
            this.MinimumSize = new System.Drawing.Size(935, 489);
            this.Name = "frm_abmPermisos";
            this.Text = "ADM Permisos";
            this.Load += new System.EventHandler(this.frm_abmPermisos_Load);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.CheckBox cb_usuarios;
        private System.Windows.Forms.CheckBox cb_ventas;
        private System.Windows.Forms.CheckBox cb_bar;
        private System.Windows.Forms.CheckBox cb_reservas;
        private System.Windows.Forms.CheckBox cb_cuentas;
        private System.Windows.Forms.CheckBox cb_operaciones;
        private System.Windows.Forms.CheckBox cb_estadisticas;
        private System.Windows.Forms.CheckBox cb_unidades;
        private System.Windows.Forms.ToolTip tt_descripcion;
        private System.Windows.Forms.CheckBox cb_configuracion;
        private System.Windows.Forms.CheckBox cb_cajas;
        private System.Windows.Forms.CheckBox cb_ocupaciones;
        private System.Windows.Forms.CheckBox cb_verificador;
    }
}
