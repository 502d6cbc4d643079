namespace BookerPlus
{
    partial class frm_confirmacion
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
            this.lbl_argumento = new System.Windows.Forms.Label();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.p_separador = new System.Windows.Forms.Panel();
            this.btn_si = new CONTROLES.ButtonImages();
            this.btn_no = new CONTROLES.ButtonImages();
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
            this.p_izquierdo.Size = new System.Drawing.Size(400, 119);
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
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(380, 99);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_argumento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_argumento.Location = new System.Drawing.Point(10, 10);
            this.lbl_argumento.Name = "lbl_argumento";
            this.lbl_argumento.Size = new System.Drawing.Size(360, 79);
            this.lbl_argumento.TabIndex = 0;
            this.lbl_argumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_si);
            this.p_abajo.Controls.Add(this.p_separador);
            this.p_abajo.Controls.Add(this.btn_no);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 119);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(400, 51);
            this.p_abajo.TabIndex = 1;
            // 
            // p_separador
            // 
            this.p_separador.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_separador.Location = new System.Drawing.Point(270, 10);
            this.p_separador.Name = "p_separador";
            this.p_separador.Size = new System.Drawing.Size(10, 31);
            this.p_separador.TabIndex = 9;
            // 
            // btn_si
            // 
            this.btn_si.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_si.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_si.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_si.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_si.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_si.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_si.BackgroundImage = global::BookerPlus.Properties.Resources.si;
            this.btn_si.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_si.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_si.FlatAppearance.BorderSize = 0;
            this.btn_si.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_si.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_si.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_si.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_si.ImageEnableFalse = null;
            this.btn_si.ImageOnMouseDown = global::BookerPlus.Properties.Resources.si_hover;
            this.btn_si.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.si_hover;
            this.btn_si.ImageOnNothing = global::BookerPlus.Properties.Resources.si;
            this.btn_si.Location = new System.Drawing.Point(160, 10);
            this.btn_si.Name = "btn_si";
            this.btn_si.Size = new System.Drawing.Size(110, 31);
            this.btn_si.TabIndex = 0;
            this.btn_si.Text = "       Sí";
            this.btn_si.UseVisualStyleBackColor = false;
            this.btn_si.Click += new System.EventHandler(this.btn_si_Click);
            // 
            // btn_no
            // 
            this.btn_no.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_no.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_no.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_no.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_no.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_no.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_no.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_no.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_no.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_no.FlatAppearance.BorderSize = 0;
            this.btn_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_no.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_no.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_no.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_no.ImageEnableFalse = null;
            this.btn_no.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_no.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_no.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_no.Location = new System.Drawing.Point(280, 10);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(110, 31);
            this.btn_no.TabIndex = 1;
            this.btn_no.Text = "       No";
            this.btn_no.UseVisualStyleBackColor = false;
            this.btn_no.Click += new System.EventHandler(this.btn_no_Click);
            // 
            // frm_confirmacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.AcceptButton = this.btn_si;
            this.CancelButton = this.btn_no;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_confirmacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_confirmacion";
            this.VisibleChanged += new System.EventHandler(this.frm_confirmacion_VisibleChanged);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel p_izquierdo;
        private System.Windows.Forms.Panel p_interiorIzquierdo;
        private System.Windows.Forms.Label lbl_argumento;
        private System.Windows.Forms.Panel p_abajo;
        private System.Windows.Forms.Panel p_separador;
        private CONTROLES.ButtonImages btn_si;
        private CONTROLES.ButtonImages btn_no;
    }
}
