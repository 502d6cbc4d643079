namespace BookerPlus
{
    partial class frm_splashScreem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_splashScreem));
            this.lbl_unidades = new System.Windows.Forms.Label();
            this.p_barraContenedora = new System.Windows.Forms.Panel();
            this.p_barraDeProgreso = new System.Windows.Forms.Panel();
            this.p_barraContenedora.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_unidades
            // 
            this.lbl_unidades.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unidades.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_unidades.Font = new System.Drawing.Font("Segoe UI", 19F);
            this.lbl_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_unidades.Location = new System.Drawing.Point(35, 308);
            this.lbl_unidades.Name = "lbl_unidades";
            this.lbl_unidades.Size = new System.Drawing.Size(876, 50);
            this.lbl_unidades.TabIndex = 16;
            this.lbl_unidades.Text = "Iniciando el sistema";
            this.lbl_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_barraContenedora
            // 
            this.p_barraContenedora.BackColor = System.Drawing.Color.Transparent;
            this.p_barraContenedora.Controls.Add(this.p_barraDeProgreso);
            this.p_barraContenedora.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_barraContenedora.Location = new System.Drawing.Point(35, 278);
            this.p_barraContenedora.Name = "p_barraContenedora";
            this.p_barraContenedora.Size = new System.Drawing.Size(876, 30);
            this.p_barraContenedora.TabIndex = 19;
            // 
            // p_barraDeProgreso
            // 
            this.p_barraDeProgreso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.p_barraDeProgreso.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_barraDeProgreso.Location = new System.Drawing.Point(0, 0);
            this.p_barraDeProgreso.Name = "p_barraDeProgreso";
            this.p_barraDeProgreso.Size = new System.Drawing.Size(0, 30);
            this.p_barraDeProgreso.TabIndex = 0;
            // 
            // frm_splashScreem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BookerPlus.Properties.Resources.Portada;
            this.ClientSize = new System.Drawing.Size(946, 358);
            this.Controls.Add(this.p_barraContenedora);
            this.Controls.Add(this.lbl_unidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_splashScreem";
            this.Padding = new System.Windows.Forms.Padding(35, 0, 35, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_splashScreem";
            this.Shown += new System.EventHandler(this.Frm_Splash_screen_Shown);
            this.p_barraContenedora.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_unidades;
        private System.Windows.Forms.Panel p_barraContenedora;
        private System.Windows.Forms.Panel p_barraDeProgreso;
    }
}
