namespace BookerPlus
{
    partial class frm_modCliente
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
            this.lbl_dni = new System.Windows.Forms.Label();
            this.txt_dni = new CONTROLES.TextBox_Int();
            this.lbl_nombre = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.lbl_tel = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.lbl_cel = new System.Windows.Forms.Label();
            this.txt_cel = new System.Windows.Forms.TextBox();
            this.lbl_direccion = new System.Windows.Forms.Label();
            this.txt_direccion = new System.Windows.Forms.TextBox();
            this.lbl_mail = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.lbl_dni);
            this.p_interiorIzquierdo.Controls.Add(this.txt_dni);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_nombre);
            this.p_interiorIzquierdo.Controls.Add(this.txt_nombre);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_tel);
            this.p_interiorIzquierdo.Controls.Add(this.txt_tel);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_cel);
            this.p_interiorIzquierdo.Controls.Add(this.txt_cel);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_direccion);
            this.p_interiorIzquierdo.Controls.Add(this.txt_direccion);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_mail);
            this.p_interiorIzquierdo.Controls.Add(this.txt_mail);
            this.p_interiorIzquierdo.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Cliente de la reserva:";
            // 
            // btn_guardar
            // 
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // lbl_dni
            // 
            this.lbl_dni.AutoSize = true;
            this.lbl_dni.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dni.Location = new System.Drawing.Point(10, 48);
            this.lbl_dni.Name = "lbl_dni";
            this.lbl_dni.Text = "DNI:";
            // 
            // txt_dni
            // 
            this.txt_dni.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_dni.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_dni.Text = "0";
            this.txt_dni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dni.TextDefault = "0";
            this.txt_dni.Location = new System.Drawing.Point(130, 45);
            this.txt_dni.Name = "txt_dni";
            this.txt_dni.Size = new System.Drawing.Size(260, 29);
            this.txt_dni.TabIndex = 1;
            this.txt_dni.MaxLength = 9;
            this.txt_dni.Leave += new System.EventHandler(this.txt_dni_Leave);
            // 
            // lbl_nombre
            // 
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombre.Location = new System.Drawing.Point(10, 84);
            this.lbl_nombre.Name = "lbl_nombre";
            this.lbl_nombre.Text = "Nombre:";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(130, 81);
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(260, 29);
            this.txt_nombre.TabIndex = 2;
            this.txt_nombre.MaxLength = 100;
            // 
            // lbl_tel
            // 
            this.lbl_tel.AutoSize = true;
            this.lbl_tel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tel.Location = new System.Drawing.Point(10, 120);
            this.lbl_tel.Name = "lbl_tel";
            this.lbl_tel.Text = "Teléfono:";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_tel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_tel.Location = new System.Drawing.Point(130, 117);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(260, 29);
            this.txt_tel.TabIndex = 3;
            this.txt_tel.MaxLength = 50;
            // 
            // lbl_cel
            // 
            this.lbl_cel.AutoSize = true;
            this.lbl_cel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cel.Location = new System.Drawing.Point(10, 156);
            this.lbl_cel.Name = "lbl_cel";
            this.lbl_cel.Text = "Celular:";
            // 
            // txt_cel
            // 
            this.txt_cel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_cel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cel.Location = new System.Drawing.Point(130, 153);
            this.txt_cel.Name = "txt_cel";
            this.txt_cel.Size = new System.Drawing.Size(260, 29);
            this.txt_cel.TabIndex = 4;
            this.txt_cel.MaxLength = 50;
            // 
            // lbl_direccion
            // 
            this.lbl_direccion.AutoSize = true;
            this.lbl_direccion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_direccion.Location = new System.Drawing.Point(10, 192);
            this.lbl_direccion.Name = "lbl_direccion";
            this.lbl_direccion.Text = "Dirección:";
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_direccion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_direccion.Location = new System.Drawing.Point(130, 189);
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new System.Drawing.Size(260, 29);
            this.txt_direccion.TabIndex = 5;
            this.txt_direccion.MaxLength = 100;
            // 
            // lbl_mail
            // 
            this.lbl_mail.AutoSize = true;
            this.lbl_mail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mail.Location = new System.Drawing.Point(10, 228);
            this.lbl_mail.Name = "lbl_mail";
            this.lbl_mail.Text = "Mail:";
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_mail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_mail.Location = new System.Drawing.Point(130, 225);
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(260, 29);
            this.txt_mail.TabIndex = 6;
            this.txt_mail.MaxLength = 100;
            // 
            // frm_modCliente
            // 
            this.ClientSize = new System.Drawing.Size(422, 348);
            this.Name = "frm_modCliente";
            this.Text = "Cliente";
            this.Load += new System.EventHandler(this.frm_modCliente_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_dni;
        private CONTROLES.TextBox_Int txt_dni;
        private System.Windows.Forms.Label lbl_nombre;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Label lbl_tel;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.Label lbl_cel;
        private System.Windows.Forms.TextBox txt_cel;
        private System.Windows.Forms.Label lbl_direccion;
        private System.Windows.Forms.TextBox txt_direccion;
        private System.Windows.Forms.Label lbl_mail;
        private System.Windows.Forms.TextBox txt_mail;
    }
}
