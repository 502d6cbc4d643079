namespace BookerPlus
{
    partial class frm_consultaVencidas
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
            this.btn_ver = new CONTROLES.ButtonImages();
            this.p_guardar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgrid_objetos
            // 
            this.dgrid_objetos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrid_objetos_CellDoubleClick);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Text = "Señas vencidas:";
            // 
            // btn_grafico
            // 
            this.btn_grafico.Visible = false;
            // 
            // btn_reporte
            // 
            this.btn_reporte.Visible = false;
            // 
            // p_guardar
            // 
            this.p_guardar.Controls.Add(this.btn_ver);
            this.p_guardar.Controls.SetChildIndex(this.btn_ver, 0);
            // 
            // btn_ver
            // 
            this.btn_ver.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ver.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ver.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_ver.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_ver.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_ver.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ver.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ver.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ver.Enabled = false;
            this.btn_ver.FlatAppearance.BorderSize = 0;
            this.btn_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ver.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_ver.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ver.ImageEnableFalse = null;
            this.btn_ver.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_ver.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_ver.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_ver.Name = "btn_ver";
            this.btn_ver.Size = new System.Drawing.Size(110, 31);
            this.btn_ver.TabIndex = 8;
            this.btn_ver.Text = "      Ver";
            this.btn_ver.UseVisualStyleBackColor = false;
            this.btn_ver.Click += new System.EventHandler(this.btn_ver_Click);
            // 
            // frm_consultaVencidas
            // 
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Name = "frm_consultaVencidas";
            this.Text = "Reservas con seña vencida";
            this.Shown += new System.EventHandler(this.frm_consultaVencidas_Shown);
            this.p_guardar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CONTROLES.ButtonImages btn_ver;
    }
}
