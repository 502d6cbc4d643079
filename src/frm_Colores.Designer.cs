namespace BookerPlus
{
    partial class frm_Colores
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
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.flp_colores = new System.Windows.Forms.FlowLayoutPanel();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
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
            this.p_izquierdo.Size = new System.Drawing.Size(388, 274);
            this.p_izquierdo.TabIndex = 0;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.flp_colores);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(368, 254);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // flp_colores
            // 
            this.flp_colores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_colores.Location = new System.Drawing.Point(10, 10);
            this.flp_colores.Name = "flp_colores";
            this.flp_colores.Size = new System.Drawing.Size(348, 234);
            this.flp_colores.TabIndex = 0;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 274);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(388, 51);
            this.p_abajo.TabIndex = 1;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new System.Drawing.Point(268, 10);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.TabIndex = 1;
            this.btn_cancelar.Text = "      Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // frm_Colores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(388, 325);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.CancelButton = this.btn_cancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Colores";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Colores";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel p_izquierdo;
        private System.Windows.Forms.Panel p_interiorIzquierdo;
        private System.Windows.Forms.FlowLayoutPanel flp_colores;
        private System.Windows.Forms.Panel p_abajo;
        private CONTROLES.ButtonImages btn_cancelar;
    }
}
