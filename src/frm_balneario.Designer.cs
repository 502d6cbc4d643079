namespace BookerPlus
{
    partial class frm_balneario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.flp_lugares = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_resumen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // flp_lugares
            // 
            this.flp_lugares.AutoScroll = true;
            this.flp_lugares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_lugares.Name = "flp_lugares";
            this.flp_lugares.Padding = new System.Windows.Forms.Padding(10);
            this.flp_lugares.TabIndex = 0;
            // 
            // lbl_resumen
            // 
            this.lbl_resumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_resumen.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_resumen.Name = "lbl_resumen";
            this.lbl_resumen.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_resumen.Size = new System.Drawing.Size(760, 40);
            this.lbl_resumen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_balneario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.Controls.Add(this.flp_lugares);
            this.Controls.Add(this.lbl_resumen);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "frm_balneario";
            this.Text = "Balneario";
            this.Load += new System.EventHandler(this.frm_balneario_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flp_lugares;
        private System.Windows.Forms.Label lbl_resumen;
    }
}
