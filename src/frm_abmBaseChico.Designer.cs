namespace BookerPlus
{
    partial class frm_abmBaseChico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmBaseChico));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.lbl_argumento = new System.Windows.Forms.Label();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_guardar = new CONTROLES.ButtonImages();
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
            this.p_izquierdo.Size = new System.Drawing.Size(422, 134);
            this.p_izquierdo.TabIndex = 0;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_argumento);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(402, 114);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.AutoSize = true;
            this.lbl_argumento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_argumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_argumento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_argumento.Location = new System.Drawing.Point(10, 10);
            this.lbl_argumento.Name = "lbl_argumento";
            this.lbl_argumento.Size = new System.Drawing.Size(100, 25);
            this.lbl_argumento.TabIndex = 0;
            this.lbl_argumento.Text = "Argumento";
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_guardar);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 134);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(422, 57);
            this.p_abajo.TabIndex = 1;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_guardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_guardar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_guardar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_guardar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_guardar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_guardar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_guardar.ImageEnableFalse = null;
            this.btn_guardar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.Location = new System.Drawing.Point(180, 13);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            this.btn_guardar.TabIndex = 1;
            this.btn_guardar.Text = "      Guardar";
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Guardar);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new System.Drawing.Point(296, 13);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "      Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // frm_abmBaseChico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(422, 191);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_abmBaseChico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_abmBaseChico";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_interiorIzquierdo;
        protected System.Windows.Forms.Label lbl_argumento;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_guardar;
        protected CONTROLES.ButtonImages btn_cancelar;
    }
}
