namespace BookerPlus
{
    partial class frm_clave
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
            this.txt_clave = new CONTROLES.TextBox_Int();
            this.lbl_clave = new System.Windows.Forms.Label();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.p_separador = new System.Windows.Forms.Panel();
            this.btn_aceptar = new CONTROLES.ButtonImages();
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
            this.p_izquierdo.Size = new System.Drawing.Size(380, 99);
            this.p_izquierdo.TabIndex = 0;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.txt_clave);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_clave);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(360, 79);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // txt_clave
            // 
            this.txt_clave.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_clave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_clave.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_clave.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_clave.Location = new System.Drawing.Point(75, 10);
            this.txt_clave.MaxLength = 4;
            this.txt_clave.Name = "txt_clave";
            this.txt_clave.PasswordChar = '*';
            this.txt_clave.Size = new System.Drawing.Size(265, 31);
            this.txt_clave.TabIndex = 0;
            this.txt_clave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_clave.TextDefault = null;
            // 
            // lbl_clave
            // 
            this.lbl_clave.AutoSize = true;
            this.lbl_clave.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_clave.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_clave.Location = new System.Drawing.Point(10, 10);
            this.lbl_clave.Name = "lbl_clave";
            this.lbl_clave.Size = new System.Drawing.Size(65, 25);
            this.lbl_clave.TabIndex = 1;
            this.lbl_clave.Text = "Clave :";
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_aceptar);
            this.p_abajo.Controls.Add(this.p_separador);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 99);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(380, 51);
            this.p_abajo.TabIndex = 1;
            // 
            // p_separador
            // 
            this.p_separador.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_separador.Location = new System.Drawing.Point(250, 10);
            this.p_separador.Name = "p_separador";
            this.p_separador.Size = new System.Drawing.Size(10, 31);
            this.p_separador.TabIndex = 9;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_aceptar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_aceptar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_aceptar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_aceptar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_aceptar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_aceptar.BackgroundImage = global::BookerPlus.Properties.Resources.si;
            this.btn_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_aceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_aceptar.FlatAppearance.BorderSize = 0;
            this.btn_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_aceptar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_aceptar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_aceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_aceptar.ImageEnableFalse = null;
            this.btn_aceptar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.si_hover;
            this.btn_aceptar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.si_hover;
            this.btn_aceptar.ImageOnNothing = global::BookerPlus.Properties.Resources.si;
            this.btn_aceptar.Location = new System.Drawing.Point(140, 10);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(110, 31);
            this.btn_aceptar.TabIndex = 2;
            this.btn_aceptar.Text = "       Aceptar";
            this.btn_aceptar.UseVisualStyleBackColor = false;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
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
            this.btn_cancelar.Location = new System.Drawing.Point(260, 10);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.TabIndex = 3;
            this.btn_cancelar.Text = "      Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // frm_clave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.AcceptButton = this.btn_aceptar;
            this.CancelButton = this.btn_cancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_clave";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_clave";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel p_izquierdo;
        private System.Windows.Forms.Panel p_interiorIzquierdo;
        private CONTROLES.TextBox_Int txt_clave;
        private System.Windows.Forms.Label lbl_clave;
        private System.Windows.Forms.Panel p_abajo;
        private System.Windows.Forms.Panel p_separador;
        private CONTROLES.ButtonImages btn_aceptar;
        private CONTROLES.ButtonImages btn_cancelar;
    }
}
