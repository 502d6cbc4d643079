namespace BookerPlus
{
    partial class frm_abmFormasDePago
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmFormasDePago));
            this.cb_AlteraCaja = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.cb_alteraLimite = new System.Windows.Forms.CheckBox();
            this.cb_cuentasPropias = new System.Windows.Forms.CheckBox();
            this.cb_verCuentas = new System.Windows.Forms.CheckBox();
            this.p_cuentas = new System.Windows.Forms.Panel();
            this.cb_enviarDatos = new System.Windows.Forms.CheckBox();
            this.cb_acarrear = new System.Windows.Forms.CheckBox();
            this.cb_cotizacion = new System.Windows.Forms.CheckBox();
            this.cb_relevante = new System.Windows.Forms.CheckBox();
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
            this.p_cuentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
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
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(506, 469);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(506, 0);
            this.p_derecho.Size = new System.Drawing.Size(413, 469);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(486, 449);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.cb_relevante);
            this.p_interiorDerecho.Controls.Add(this.cb_cotizacion);
            this.p_interiorDerecho.Controls.Add(this.cb_acarrear);
            this.p_interiorDerecho.Controls.Add(this.p_cuentas);
            this.p_interiorDerecho.Controls.Add(this.cb_verCuentas);
            this.p_interiorDerecho.Controls.Add(this.cb_AlteraCaja);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(393, 449);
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
            this.p_abajo.Location = new System.Drawing.Point(0, 469);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(362, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(665, 37);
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
            this.p_buscador.Location = new System.Drawing.Point(0, 401);
            this.p_buscador.Size = new System.Drawing.Size(486, 48);
            // 
            // cb_AlteraCaja
            // 
            this.cb_AlteraCaja.AutoSize = true;
            this.cb_AlteraCaja.BackColor = System.Drawing.Color.Transparent;
            this.cb_AlteraCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_AlteraCaja.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_AlteraCaja.Location = new System.Drawing.Point(10, 66);
            this.cb_AlteraCaja.Name = "cb_AlteraCaja";
            this.cb_AlteraCaja.Size = new System.Drawing.Size(373, 29);
            this.cb_AlteraCaja.TabIndex = 132;
            this.cb_AlteraCaja.Text = "Altera caja";
            this.cb_AlteraCaja.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 25);
            this.label4.TabIndex = 129;
            this.label4.Text = "Descripción:";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 35);
            this.txt_nombre.MaxLength = 50;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(373, 31);
            this.txt_nombre.TabIndex = 128;
            // 
            // cb_alteraLimite
            // 
            this.cb_alteraLimite.AutoSize = true;
            this.cb_alteraLimite.BackColor = System.Drawing.Color.Transparent;
            this.cb_alteraLimite.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_alteraLimite.Location = new System.Drawing.Point(24, 10);
            this.cb_alteraLimite.Name = "cb_alteraLimite";
            this.cb_alteraLimite.Size = new System.Drawing.Size(224, 29);
            this.cb_alteraLimite.TabIndex = 137;
            this.cb_alteraLimite.Text = "Altera limite de la cuenta ";
            this.cb_alteraLimite.UseVisualStyleBackColor = false;
            // 
            // cb_cuentasPropias
            // 
            this.cb_cuentasPropias.AutoSize = true;
            this.cb_cuentasPropias.BackColor = System.Drawing.Color.Transparent;
            this.cb_cuentasPropias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_cuentasPropias.Location = new System.Drawing.Point(23, 45);
            this.cb_cuentasPropias.Name = "cb_cuentasPropias";
            this.cb_cuentasPropias.Size = new System.Drawing.Size(274, 29);
            this.cb_cuentasPropias.TabIndex = 138;
            this.cb_cuentasPropias.Text = "Mostrar solo las cuentas propias";
            this.cb_cuentasPropias.UseVisualStyleBackColor = false;
            // 
            // cb_verCuentas
            // 
            this.cb_verCuentas.AutoSize = true;
            this.cb_verCuentas.BackColor = System.Drawing.Color.Transparent;
            this.cb_verCuentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_verCuentas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_verCuentas.Location = new System.Drawing.Point(10, 95);
            this.cb_verCuentas.Name = "cb_verCuentas";
            this.cb_verCuentas.Size = new System.Drawing.Size(373, 29);
            this.cb_verCuentas.TabIndex = 134;
            this.cb_verCuentas.Text = "Elegir cuenta bancaria";
            this.cb_verCuentas.UseVisualStyleBackColor = false;
            this.cb_verCuentas.CheckedChanged += new System.EventHandler(this.cb_verCuentas_CheckedChanged);
            // 
            // p_cuentas
            // 
            this.p_cuentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_cuentas.Controls.Add(this.cb_enviarDatos);
            this.p_cuentas.Controls.Add(this.cb_alteraLimite);
            this.p_cuentas.Controls.Add(this.cb_cuentasPropias);
            this.p_cuentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_cuentas.Enabled = false;
            this.p_cuentas.Location = new System.Drawing.Point(10, 124);
            this.p_cuentas.Name = "p_cuentas";
            this.p_cuentas.Size = new System.Drawing.Size(373, 114);
            this.p_cuentas.TabIndex = 140;
            // 
            // cb_enviarDatos
            // 
            this.cb_enviarDatos.AutoSize = true;
            this.cb_enviarDatos.BackColor = System.Drawing.Color.Transparent;
            this.cb_enviarDatos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_enviarDatos.Location = new System.Drawing.Point(24, 80);
            this.cb_enviarDatos.Name = "cb_enviarDatos";
            this.cb_enviarDatos.Size = new System.Drawing.Size(208, 29);
            this.cb_enviarDatos.TabIndex = 139;
            this.cb_enviarDatos.Text = "Enviar datos por correo";
            this.cb_enviarDatos.UseVisualStyleBackColor = false;
            // 
            // cb_acarrear
            // 
            this.cb_acarrear.AutoSize = true;
            this.cb_acarrear.BackColor = System.Drawing.Color.Transparent;
            this.cb_acarrear.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_acarrear.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_acarrear.Location = new System.Drawing.Point(10, 238);
            this.cb_acarrear.Name = "cb_acarrear";
            this.cb_acarrear.Size = new System.Drawing.Size(373, 29);
            this.cb_acarrear.TabIndex = 141;
            this.cb_acarrear.Text = "Acarrear subtotal a la siguiente caja";
            this.cb_acarrear.UseVisualStyleBackColor = false;
            // 
            // cb_cotizacion
            // 
            this.cb_cotizacion.AutoSize = true;
            this.cb_cotizacion.BackColor = System.Drawing.Color.Transparent;
            this.cb_cotizacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_cotizacion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_cotizacion.Location = new System.Drawing.Point(10, 267);
            this.cb_cotizacion.Name = "cb_cotizacion";
            this.cb_cotizacion.Size = new System.Drawing.Size(373, 29);
            this.cb_cotizacion.TabIndex = 142;
            this.cb_cotizacion.Text = "Pedir cotización a pesos";
            this.cb_cotizacion.UseVisualStyleBackColor = false;
            // 
            // cb_relevante
            // 
            this.cb_relevante.AutoSize = true;
            this.cb_relevante.BackColor = System.Drawing.Color.Transparent;
            this.cb_relevante.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_relevante.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_relevante.Location = new System.Drawing.Point(10, 296);
            this.cb_relevante.Name = "cb_relevante";
            this.cb_relevante.Size = new System.Drawing.Size(373, 29);
            this.cb_relevante.TabIndex = 143;
            this.cb_relevante.Text = "Tiene relevancia en las impresiones";
            this.cb_relevante.UseVisualStyleBackColor = false;
            // 
            // frm_abmFormasDePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 526);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmFormasDePago";
            this.Text = "Administrador de Formas de Pago";
            this.Shown += new System.EventHandler(this.frm_abmFormasDePago_Shown);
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
            this.p_cuentas.ResumeLayout(false);
            this.p_cuentas.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox cb_AlteraCaja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.CheckBox cb_alteraLimite;
        private System.Windows.Forms.CheckBox cb_cuentasPropias;
        private System.Windows.Forms.Panel p_cuentas;
        private System.Windows.Forms.CheckBox cb_verCuentas;
        private System.Windows.Forms.CheckBox cb_acarrear;
        private System.Windows.Forms.CheckBox cb_cotizacion;
        private System.Windows.Forms.CheckBox cb_relevante;
        private System.Windows.Forms.CheckBox cb_enviarDatos;
    }
}
