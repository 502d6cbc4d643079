namespace BookerPlus
{
    partial class frm_abmTiposCondiciones
    {
    /// <summary>
    /// Variable del diseñador requerida.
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

    #region Código generado por el Diseñador de componentes

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmTiposCondiciones));
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.txt_nombre = new System.Windows.Forms.TextBox();
      this.p_color = new System.Windows.Forms.Panel();
      this.bs_colores = new System.Windows.Forms.BindingSource(this.components);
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
      ((System.ComponentModel.ISupportInitialize)(this.bs_colores)).BeginInit();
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
      this.btn_salir.Size = new System.Drawing.Size(110, 37);
      // 
      // p_izquierdo
      // 
      this.p_izquierdo.Size = new System.Drawing.Size(604, 394);
      // 
      // p_derecho
      // 
      this.p_derecho.Location = new System.Drawing.Point(604, 0);
      this.p_derecho.Size = new System.Drawing.Size(315, 394);
      // 
      // p_interiorIzquierdo
      // 
      this.p_interiorIzquierdo.Size = new System.Drawing.Size(584, 374);
      // 
      // p_interiorDerecho
      // 
      this.p_interiorDerecho.Controls.Add(this.p_color);
      this.p_interiorDerecho.Controls.Add(this.label3);
      this.p_interiorDerecho.Controls.Add(this.txt_nombre);
      this.p_interiorDerecho.Controls.Add(this.label4);
      this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
      this.p_interiorDerecho.Size = new System.Drawing.Size(295, 374);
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
      this.p_abajo.Location = new System.Drawing.Point(0, 394);
      this.p_abajo.Size = new System.Drawing.Size(919, 57);
      // 
      // txt_buscar
      // 
      this.txt_buscar.Size = new System.Drawing.Size(460, 30);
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
      this.p_buscador.Location = new System.Drawing.Point(0, 326);
      this.p_buscador.Size = new System.Drawing.Size(584, 48);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Dock = System.Windows.Forms.DockStyle.Top;
      this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
      this.label3.Location = new System.Drawing.Point(10, 66);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(62, 25);
      this.label3.TabIndex = 146;
      this.label3.Text = "Color :";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Dock = System.Windows.Forms.DockStyle.Top;
      this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
      this.label4.Location = new System.Drawing.Point(10, 10);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(84, 25);
      this.label4.TabIndex = 145;
      this.label4.Text = "Nombre :";
      // 
      // txt_nombre
      // 
      this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
      this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
      this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.txt_nombre.Location = new System.Drawing.Point(10, 35);
      this.txt_nombre.MaxLength = 40;
      this.txt_nombre.Name = "txt_nombre";
      this.txt_nombre.Size = new System.Drawing.Size(275, 31);
      this.txt_nombre.TabIndex = 144;
      // 
      // p_color
      // 
      this.p_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.p_color.Dock = System.Windows.Forms.DockStyle.Top;
      this.p_color.Location = new System.Drawing.Point(10, 91);
      this.p_color.Name = "p_color";
      this.p_color.Size = new System.Drawing.Size(275, 33);
      this.p_color.TabIndex = 152;
      this.p_color.Click += new System.EventHandler(this.p_color_Click);
      // 
      // frm_abmTiposCondiciones
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(919, 451);
      this.MinimumSize = new System.Drawing.Size(935, 489);
      this.Name = "frm_abmTiposCondiciones";
      this.Text = "ADM Tipos de condiciones";
      this.Load += new System.EventHandler(this.frm_abmTiposCondiciones_Load);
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
      ((System.ComponentModel.ISupportInitialize)(this.bs_colores)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Panel p_color;
        private System.Windows.Forms.BindingSource bs_colores;
    }
}
