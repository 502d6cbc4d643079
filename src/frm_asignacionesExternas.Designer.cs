namespace BookerPlus
{
    partial class frm_asignacionesExternas
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btn_imprimir = new CONTROLES.ButtonImages();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtp_fecha: the day of the sheet
            // 
            this.dtp_fecha.Enabled = false;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_imprimir.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_imprimir.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_imprimir.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_imprimir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_imprimir.FlatAppearance.BorderSize = 0;
            this.btn_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imprimir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_imprimir.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(110, 31);
            this.btn_imprimir.TabIndex = 5;
            this.btn_imprimir.Text = "Imprimir";
            this.btn_imprimir.UseVisualStyleBackColor = false;
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            this.p_abajo.Controls.Add(this.btn_imprimir);
            // 
            // frm_asignacionesExternas
            // 
            this.Name = "frm_asignacionesExternas";
            this.Text = "Limpieza de unidades externas";
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private CONTROLES.ButtonImages btn_imprimir;
    }
}
