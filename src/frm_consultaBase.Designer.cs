namespace BookerPlus
{
    partial class frm_consultaBase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultaBase));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.dgrid_objetos = new System.Windows.Forms.DataGridView();
            this.p_buscador = new System.Windows.Forms.Panel();
            this.lbl_busqueda = new System.Windows.Forms.Label();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_grafico = new CONTROLES.ButtonImages();
            this.p_guardar = new System.Windows.Forms.Panel();
            this.btn_reporte = new CONTROLES.ButtonImages();
            this.btn_salir = new CONTROLES.ButtonImages();
            this.bs_objetos = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).BeginInit();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(671, 340);
            this.p_izquierdo.TabIndex = 4;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.dgrid_objetos);
            this.p_interiorIzquierdo.Controls.Add(this.p_buscador);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(651, 320);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // dgrid_objetos
            // 
            this.dgrid_objetos.AllowUserToAddRows = false;
            this.dgrid_objetos.AllowUserToDeleteRows = false;
            this.dgrid_objetos.AllowUserToResizeRows = false;
            this.dgrid_objetos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_objetos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_objetos.RowTemplate.Height = 30;
            this.dgrid_objetos.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_objetos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_objetos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_objetos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_objetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_objetos.Location = new System.Drawing.Point(0, 48);
            this.dgrid_objetos.MultiSelect = false;
            this.dgrid_objetos.Name = "dgrid_objetos";
            this.dgrid_objetos.ReadOnly = true;
            this.dgrid_objetos.RowHeadersVisible = false;
            this.dgrid_objetos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_objetos.Size = new System.Drawing.Size(651, 272);
            this.dgrid_objetos.TabIndex = 37;
            this.dgrid_objetos.SelectionChanged += new System.EventHandler(this.dgrid_objetos_SelectionChanged);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.lbl_busqueda);
            this.p_buscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_buscador.Location = new System.Drawing.Point(0, 0);
            this.p_buscador.Name = "p_buscador";
            this.p_buscador.Padding = new System.Windows.Forms.Padding(10);
            this.p_buscador.Size = new System.Drawing.Size(651, 48);
            this.p_buscador.TabIndex = 38;
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.AutoSize = true;
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_busqueda.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.lbl_busqueda.Location = new System.Drawing.Point(10, 10);
            this.lbl_busqueda.Name = "lbl_busqueda";
            this.lbl_busqueda.Size = new System.Drawing.Size(104, 28);
            this.lbl_busqueda.TabIndex = 39;
            this.lbl_busqueda.Text = "Búsqueda :";
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_grafico);
            this.p_abajo.Controls.Add(this.p_guardar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 340);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(671, 51);
            this.p_abajo.TabIndex = 3;
            // 
            // btn_grafico
            // 
            this.btn_grafico.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_grafico.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_grafico.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_grafico.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_grafico.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_grafico.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_grafico.BackgroundImage = global::BookerPlus.Properties.Resources.Estadisticas;
            this.btn_grafico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_grafico.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_grafico.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_grafico.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_grafico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_grafico.ImageEnableFalse = null;
            this.btn_grafico.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Estadisticas_32x32_flip30;
            this.btn_grafico.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Estadisticas_32x32_flip30;
            this.btn_grafico.ImageOnNothing = global::BookerPlus.Properties.Resources.Estadisticas;
            this.btn_grafico.Location = new System.Drawing.Point(10, 10);
            this.btn_grafico.Name = "btn_grafico";
            this.btn_grafico.Size = new System.Drawing.Size(110, 31);
            this.btn_grafico.TabIndex = 4;
            this.btn_grafico.Text = "      Gráfico";
            this.btn_grafico.UseVisualStyleBackColor = false;
            // 
            // p_guardar
            // 
            this.p_guardar.Controls.Add(this.btn_reporte);
            this.p_guardar.Controls.Add(this.btn_salir);
            this.p_guardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_guardar.Location = new System.Drawing.Point(427, 10);
            this.p_guardar.Name = "p_guardar";
            this.p_guardar.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(234, 31);
            this.p_guardar.TabIndex = 7;
            // 
            // btn_reporte
            // 
            this.btn_reporte.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reporte.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reporte.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_reporte.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_reporte.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_reporte.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reporte.BackgroundImage = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_reporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_reporte.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            this.btn_reporte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reporte.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_reporte.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_reporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_reporte.ImageEnableFalse = null;
            this.btn_reporte.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Reporte_32_flip30;
            this.btn_reporte.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Reporte_32_flip30;
            this.btn_reporte.ImageOnNothing = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_reporte.Location = new System.Drawing.Point(6, 0);
            this.btn_reporte.Name = "btn_reporte";
            this.btn_reporte.Size = new System.Drawing.Size(110, 31);
            this.btn_reporte.TabIndex = 4;
            this.btn_reporte.Text = "      Reporte";
            this.btn_reporte.UseVisualStyleBackColor = false;
            this.btn_reporte.Click += new System.EventHandler(this.btn_reporte_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_salir.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_salir.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_salir.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_salir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_salir.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_salir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salir.ImageEnableFalse = null;
            this.btn_salir.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_salir.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_salir.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_salir.Location = new System.Drawing.Point(124, 0);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            this.btn_salir.TabIndex = 4;
            this.btn_salir.Text = "      Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // frm_consultaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(671, 391);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_consultaBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_consultaBase";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).EndInit();
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_interiorIzquierdo;
        protected System.Windows.Forms.DataGridView dgrid_objetos;
        protected System.Windows.Forms.Panel p_buscador;
        protected System.Windows.Forms.Label lbl_busqueda;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_grafico;
        protected System.Windows.Forms.Panel p_guardar;
        protected CONTROLES.ButtonImages btn_reporte;
        protected CONTROLES.ButtonImages btn_salir;
        protected System.Windows.Forms.BindingSource bs_objetos;
    }
}
