namespace BookerPlus
{
    partial class frm_abmMucamas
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmMucamas));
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
      // cb_localidades
      // 
      this.cb_localidades.Location = new System.Drawing.Point(111, 237);
      this.cb_localidades.Size = new System.Drawing.Size(252, 31);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(18, 240);
      // 
      // txt_mail
      // 
      this.txt_mail.MaxLength = 60;
      // 
      // btn_eliminar
      // 
      this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
      this.btn_eliminar.FlatAppearance.BorderSize = 0;
      this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
      // 
      // btn_modificar
      // 
      this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
      this.btn_modificar.FlatAppearance.BorderSize = 0;
      this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
      // 
      // btn_agregar
      // 
      this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
      this.btn_agregar.FlatAppearance.BorderSize = 0;
      // 
      // btn_salir
      // 
      this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
      this.btn_salir.FlatAppearance.BorderSize = 0;
      this.btn_salir.Location = new System.Drawing.Point(588, 0);
      // 
      // p_izquierdo
      // 
      this.p_izquierdo.Size = new System.Drawing.Size(558, 397);
      // 
      // p_derecho
      // 
      this.p_derecho.Location = new System.Drawing.Point(558, 0);
      this.p_derecho.Size = new System.Drawing.Size(394, 397);
      // 
      // p_interiorIzquierdo
      // 
      this.p_interiorIzquierdo.Size = new System.Drawing.Size(538, 377);
      // 
      // p_interiorDerecho
      // 
      this.p_interiorDerecho.Size = new System.Drawing.Size(374, 377);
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
      this.p_abajo.Size = new System.Drawing.Size(952, 57);
      // 
      // txt_buscar
      // 
      this.txt_buscar.Size = new System.Drawing.Size(245, 30);
      this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
      // 
      // p_abm
      // 
      this.p_abm.Size = new System.Drawing.Size(698, 37);
      // 
      // p_guardar
      // 
      this.p_guardar.Location = new System.Drawing.Point(708, 10);
      // 
      // p_buscador
      // 
      this.p_buscador.Size = new System.Drawing.Size(538, 48);
      // 
      // frm_abmMucamas
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(952, 454);
      this.MinimumSize = new System.Drawing.Size(935, 492);
      this.Name = "frm_abmMucamas";
      this.Text = "ADM Mucamas";
      this.Load += new System.EventHandler(this.frm_abmMucamas_Load);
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
