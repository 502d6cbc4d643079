namespace BookerPlus
{
    partial class frm_grafico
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.c_grafico = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_graficos = new System.Windows.Forms.ComboBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_grafico)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(884, 561);
            this.p_izquierdo.TabIndex = 0;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.p_interiorIzquierdo.Controls.Add(this.c_grafico);
            this.p_interiorIzquierdo.Controls.Add(this.panel1);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(864, 541);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // c_grafico
            // 
            this.c_grafico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.Name = "ChartArea1";
            this.c_grafico.ChartAreas.Add(chartArea1);
            this.c_grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.c_grafico.Legends.Add(legend1);
            this.c_grafico.Location = new System.Drawing.Point(0, 48);
            this.c_grafico.Margin = new System.Windows.Forms.Padding(0);
            this.c_grafico.Name = "c_grafico";
            this.c_grafico.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.c_grafico.Size = new System.Drawing.Size(864, 493);
            this.c_grafico.TabIndex = 1;
            title1.Font = new System.Drawing.Font("Segoe UI", 12F);
            title1.ForeColor = System.Drawing.Color.WhiteSmoke;
            title1.Name = "Title1";
            this.c_grafico.Titles.Add(title1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_graficos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 48);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipo de gráfico:";
            // 
            // cb_graficos
            // 
            this.cb_graficos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_graficos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_graficos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_graficos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_graficos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_graficos.FormattingEnabled = true;
            this.cb_graficos.Items.AddRange(new object[] {
            "Torta",
            "Columnas",
            "Columnas Superpuestas",
            "Barras",
            "Líneas"});
            this.cb_graficos.Location = new System.Drawing.Point(139, 9);
            this.cb_graficos.Name = "cb_graficos";
            this.cb_graficos.Size = new System.Drawing.Size(213, 28);
            this.cb_graficos.TabIndex = 1;
            this.cb_graficos.SelectedIndexChanged += new System.EventHandler(this.cb_graficos_SelectedIndexChanged);
            // 
            // frm_grafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.p_izquierdo);
            this.Name = "frm_grafico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gráfico";
            this.Shown += new System.EventHandler(this.frm_grafico_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c_grafico)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_izquierdo;
        private System.Windows.Forms.Panel p_interiorIzquierdo;
        private System.Windows.Forms.DataVisualization.Charting.Chart c_grafico;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_graficos;
    }
}
