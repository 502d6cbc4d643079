namespace BookerPlus
{
    partial class frm_abmTiposReservas
    {
        private System.Windows.Forms.Label label6;
        private CONTROLES.TextBox_Int txt_unaPlaza;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private CONTROLES.TextBox_Int txt_dosPlazas;
        private System.Windows.Forms.Label label2;
        private CONTROLES.TextBox_Int txt_personas;
        /// <summary>
        /// Instancia del contenedor del resto de los componentes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Inicializa los componentes del formulario.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmTiposReservas));
            this.label6 = new System.Windows.Forms.Label();
            this.txt_unaPlaza = new CONTROLES.TextBox_Int();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_dosPlazas = new CONTROLES.TextBox_Int();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_personas = new CONTROLES.TextBox_Int();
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
            this.btn_eliminar.BackgroundImage = resources.GetObject("btn_eliminar.BackgroundImage") as System.Drawing.Image;
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = resources.GetObject("btn_modificar.BackgroundImage") as System.Drawing.Image;
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = resources.GetObject("btn_agregar.BackgroundImage") as System.Drawing.Image;
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = resources.GetObject("btn_salir.BackgroundImage") as System.Drawing.Image;
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(544, 397);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(544, 0);
            this.p_derecho.Size = new System.Drawing.Size(375, 397);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(524, 377);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.txt_personas);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_dosPlazas);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.txt_unaPlaza);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Size = new System.Drawing.Size(355, 377);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = resources.GetObject("btn_guardar.BackgroundImage") as System.Drawing.Image;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = resources.GetObject("btn_cancelar.BackgroundImage") as System.Drawing.Image;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 397);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(400, 30);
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
            this.p_buscador.Location = new System.Drawing.Point(0, 329);
            this.p_buscador.Size = new System.Drawing.Size(524, 48);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(13, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(246, 25);
            this.label6.TabIndex = 127;
            this.label6.Text = "Cantidad de camas de 1 plaza :";
            // 
            // txt_unaPlaza
            // 
            this.txt_unaPlaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_unaPlaza.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_unaPlaza.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_unaPlaza.Location = new System.Drawing.Point(275, 53);
            this.txt_unaPlaza.MaxLength = 9;
            this.txt_unaPlaza.Name = "txt_unaPlaza";
            this.txt_unaPlaza.Size = new System.Drawing.Size(63, 31);
            this.txt_unaPlaza.TabIndex = 126;
            this.txt_unaPlaza.TextDefault = null;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(128, 17);
            this.txt_descripcion.MaxLength = 200;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(210, 30);
            this.txt_descripcion.TabIndex = 125;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(13, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 25);
            this.label4.TabIndex = 124;
            this.label4.Text = "Descripción :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(13, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 25);
            this.label1.TabIndex = 129;
            this.label1.Text = "Cantidad de camas de 2 plazas :";
            // 
            // txt_dosPlazas
            // 
            this.txt_dosPlazas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_dosPlazas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_dosPlazas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_dosPlazas.Location = new System.Drawing.Point(275, 90);
            this.txt_dosPlazas.MaxLength = 9;
            this.txt_dosPlazas.Name = "txt_dosPlazas";
            this.txt_dosPlazas.Size = new System.Drawing.Size(63, 31);
            this.txt_dosPlazas.TabIndex = 128;
            this.txt_dosPlazas.TextDefault = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(13, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 25);
            this.label2.TabIndex = 131;
            this.label2.Text = "Cantidad de personas:";
            // 
            // txt_personas
            // 
            this.txt_personas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_personas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_personas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_personas.Location = new System.Drawing.Point(275, 129);
            this.txt_personas.MaxLength = 9;
            this.txt_personas.Name = "txt_personas";
            this.txt_personas.Size = new System.Drawing.Size(63, 31);
            this.txt_personas.TabIndex = 130;
            this.txt_personas.TextDefault = null;
            // 
            // frm_abmTiposReservas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmTiposReservas";
            this.Text = "Administrador de Tipos de Reserva";
            this.Shown += new System.EventHandler(this.frm_abmTiposReserva_Shown);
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
    }
}
