namespace BookerPlus
{
    partial class frm_consultaCompOcupaciones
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.c_comparacion = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.nud_anio = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_otroAnio = new System.Windows.Forms.NumericUpDown();
            this.btn_comparar = new CONTROLES.ButtonImages();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_comparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_otroAnio)).BeginInit();
            this.SuspendLayout();
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.c_comparacion);
            // 
            // c_comparacion
            // 
            this.c_comparacion.BackColor = System.Drawing.Color.Gray;
            chartArea1.Name = "ChartArea1";
            this.c_comparacion.ChartAreas.Add(chartArea1);
            this.c_comparacion.Dock = System.Windows.Forms.DockStyle.Right;
            legend1.Name = "Legend1";
            this.c_comparacion.Legends.Add(legend1);
            this.c_comparacion.Name = "c_comparacion";
            this.c_comparacion.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.c_comparacion.Size = new System.Drawing.Size(560, 400);
            this.c_comparacion.TabIndex = 40;
            title1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            title1.ForeColor = System.Drawing.Color.WhiteSmoke;
            title1.Name = "Title1";
            title1.Text = "Noches ocupadas por mes";
            this.c_comparacion.Titles.Add(title1);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.btn_comparar);
            this.p_buscador.Controls.Add(this.nud_otroAnio);
            this.p_buscador.Controls.Add(this.label1);
            this.p_buscador.Controls.Add(this.nud_anio);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Text = "Año:";
            // 
            // nud_anio
            // 
            this.nud_anio.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nud_anio.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.nud_anio.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nud_anio.Location = new System.Drawing.Point(70, 9);
            this.nud_anio.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nud_anio.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_anio.Name = "nud_anio";
            this.nud_anio.Size = new System.Drawing.Size(90, 31);
            this.nud_anio.TabIndex = 1;
            this.nud_anio.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label1.Location = new System.Drawing.Point(170, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Comparar con:";
            // 
            // nud_otroAnio
            // 
            this.nud_otroAnio.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nud_otroAnio.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.nud_otroAnio.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nud_otroAnio.Location = new System.Drawing.Point(310, 9);
            this.nud_otroAnio.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nud_otroAnio.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_otroAnio.Name = "nud_otroAnio";
            this.nud_otroAnio.Size = new System.Drawing.Size(90, 31);
            this.nud_otroAnio.TabIndex = 3;
            this.nud_otroAnio.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // btn_comparar
            // 
            this.btn_comparar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_comparar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_comparar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_comparar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_comparar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_comparar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_comparar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_comparar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_comparar.FlatAppearance.BorderSize = 0;
            this.btn_comparar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_comparar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_comparar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_comparar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_comparar.ImageEnableFalse = null;
            this.btn_comparar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_comparar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_comparar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_comparar.Location = new System.Drawing.Point(415, 9);
            this.btn_comparar.Name = "btn_comparar";
            this.btn_comparar.Size = new System.Drawing.Size(120, 31);
            this.btn_comparar.TabIndex = 4;
            this.btn_comparar.Text = "      Comparar";
            this.btn_comparar.UseVisualStyleBackColor = false;
            this.btn_comparar.Click += new System.EventHandler(this.btn_comparar_Click);
            // 
            // btn_grafico
            // 
            this.btn_grafico.Visible = false;
            // 
            // btn_reporte
            // 
            this.btn_reporte.Visible = false;
            // 
            // frm_consultaCompOcupaciones
            // 
            this.ClientSize = new System.Drawing.Size(1100, 520);
            this.Name = "frm_consultaCompOcupaciones";
            this.Text = "Comparaciones anuales de ocupación";
            this.Shown += new System.EventHandler(this.frm_consultaCompOcupaciones_Shown);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_comparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_otroAnio)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart c_comparacion;
        private System.Windows.Forms.NumericUpDown nud_anio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_otroAnio;
        private CONTROLES.ButtonImages btn_comparar;
    }
}
