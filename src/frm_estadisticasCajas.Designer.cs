namespace BookerPlus
{
    partial class frm_estadisticasCajas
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_estadisticasCajas));
            this.cb_cajasHasta = new System.Windows.Forms.ComboBox();
            this.cb_cajasDesde = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bs_cajasDesde = new System.Windows.Forms.BindingSource(this.components);
            this.bs_cajasHasta = new System.Windows.Forms.BindingSource(this.components);
            this.btn_mostrar = new CONTROLES.ButtonImages();
            this.cb_detallado = new System.Windows.Forms.CheckBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasHasta)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(773, 336);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(753, 316);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.cb_detallado);
            this.p_buscador.Controls.Add(this.btn_mostrar);
            this.p_buscador.Controls.Add(this.cb_cajasHasta);
            this.p_buscador.Controls.Add(this.cb_cajasDesde);
            this.p_buscador.Controls.Add(this.label13);
            this.p_buscador.Size = new System.Drawing.Size(753, 48);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.label13, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_cajasDesde, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_cajasHasta, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_mostrar, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_detallado, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Size = new System.Drawing.Size(73, 28);
            this.lbl_busqueda.Text = "Desde :";
            // 
            // p_abajo
            // 
            this.p_abajo.Size = new System.Drawing.Size(773, 51);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(529, 10);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            this.btn_reporte.Text = "     Exportar";
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // cb_cajasHasta
            // 
            this.cb_cajasHasta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajasHasta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajasHasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajasHasta.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajasHasta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajasHasta.FormattingEnabled = true;
            this.cb_cajasHasta.Location = new System.Drawing.Point(308, 11);
            this.cb_cajasHasta.Name = "cb_cajasHasta";
            this.cb_cajasHasta.Size = new System.Drawing.Size(146, 28);
            this.cb_cajasHasta.TabIndex = 257;
            // 
            // cb_cajasDesde
            // 
            this.cb_cajasDesde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajasDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajasDesde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajasDesde.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajasDesde.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajasDesde.FormattingEnabled = true;
            this.cb_cajasDesde.Location = new System.Drawing.Point(89, 11);
            this.cb_cajasDesde.Name = "cb_cajasDesde";
            this.cb_cajasDesde.Size = new System.Drawing.Size(149, 28);
            this.cb_cajasDesde.TabIndex = 256;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label13.Location = new System.Drawing.Point(244, 12);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 25);
            this.label13.TabIndex = 255;
            this.label13.Text = "Hasta:";
            // 
            // btn_mostrar
            // 
            this.btn_mostrar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mostrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_mostrar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_mostrar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_mostrar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_mostrar.FlatAppearance.BorderSize = 0;
            this.btn_mostrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mostrar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_mostrar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_mostrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mostrar.ImageEnableFalse = null;
            this.btn_mostrar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.Location = new System.Drawing.Point(569, 10);
            this.btn_mostrar.Name = "btn_mostrar";
            this.btn_mostrar.Size = new System.Drawing.Size(147, 32);
            this.btn_mostrar.TabIndex = 258;
            this.btn_mostrar.Text = "      Mostrar datos";
            this.btn_mostrar.UseVisualStyleBackColor = false;
            this.btn_mostrar.Click += new System.EventHandler(this.btn_mostrar_Click);
            // 
            // cb_detallado
            // 
            this.cb_detallado.AutoSize = true;
            this.cb_detallado.BackColor = System.Drawing.Color.Transparent;
            this.cb_detallado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_detallado.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_detallado.Location = new System.Drawing.Point(460, 13);
            this.cb_detallado.Name = "cb_detallado";
            this.cb_detallado.Size = new System.Drawing.Size(103, 29);
            this.cb_detallado.TabIndex = 256;
            this.cb_detallado.Text = "Detallado";
            this.cb_detallado.UseVisualStyleBackColor = false;
            // 
            // frm_estadisticasCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(773, 387);
            this.Name = "frm_estadisticasCajas";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_estadisticasCajas_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasHasta)).EndInit();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.ComboBox cb_cajasHasta;
        protected System.Windows.Forms.ComboBox cb_cajasDesde;
        protected System.Windows.Forms.Label label13;
        private System.Windows.Forms.BindingSource bs_cajasDesde;
        private System.Windows.Forms.BindingSource bs_cajasHasta;
        protected CONTROLES.ButtonImages btn_mostrar;
        private System.Windows.Forms.CheckBox cb_detallado;
    }
}
