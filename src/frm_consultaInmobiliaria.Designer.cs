namespace BookerPlus
{
    partial class frm_consultaInmobiliaria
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
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.lbl_total = new System.Windows.Forms.Label();
            this.p_buscador.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.lbl_total);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.dtp_hasta);
            this.p_buscador.Controls.Add(this.label1);
            this.p_buscador.Controls.Add(this.dtp_desde);
            this.p_buscador.Size = new System.Drawing.Size(651, 85);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Text = "Desde:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(90, 10);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(130, 31);
            this.dtp_desde.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label1.Location = new System.Drawing.Point(230, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Hasta:";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(300, 10);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(130, 31);
            this.dtp_hasta.TabIndex = 3;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.Location = new System.Drawing.Point(445, 10);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(110, 31);
            this.btn_buscar.TabIndex = 4;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_total.Location = new System.Drawing.Point(10, 50);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(53, 25);
            this.lbl_total.TabIndex = 5;
            this.lbl_total.Text = "Total:";
            // 
            // btn_grafico
            // 
            this.btn_grafico.Visible = false;
            // 
            // btn_reporte
            // 
            this.btn_reporte.Visible = false;
            // 
            // frm_consultaInmobiliaria
            // 
            this.ClientSize = new System.Drawing.Size(1100, 450);
            this.Name = "frm_consultaInmobiliaria";
            this.Text = "Estado Inmobiliario";
            this.Shown += new System.EventHandler(this.frm_consultaInmobiliaria_Shown);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private CONTROLES.ButtonImages btn_buscar;
        private System.Windows.Forms.Label lbl_total;
    }
}
