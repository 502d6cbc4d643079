namespace BookerPlus
{
    partial class frm_abmPersonas
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txt_dni = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_direccion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.lbl_provincia = new System.Windows.Forms.Label();
            this.cb_provincias = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_localidades = new System.Windows.Forms.ComboBox();
            this.p_derecho.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.txt_dni);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Controls.Add(this.txt_tel);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.txt_cel);
            this.p_interiorDerecho.Controls.Add(this.label8);
            this.p_interiorDerecho.Controls.Add(this.txt_direccion);
            this.p_interiorDerecho.Controls.Add(this.label9);
            this.p_interiorDerecho.Controls.Add(this.txt_mail);
            this.p_interiorDerecho.Controls.Add(this.lbl_provincia);
            this.p_interiorDerecho.Controls.Add(this.cb_provincias);
            this.p_interiorDerecho.Controls.Add(this.label3);
            this.p_interiorDerecho.Controls.Add(this.cb_localidades);
            // 
            // btn_agregar
            // 
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Limpiar);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(18, 13);
            this.label2.Name = "label2";
            this.label2.TabIndex = 251;
            this.label2.Text = "DNI:";
            // 
            // txt_dni
            // 
            this.txt_dni.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_dni.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_dni.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_dni.Location = new System.Drawing.Point(111, 10);
            this.txt_dni.MaxLength = 9;
            this.txt_dni.Name = "txt_dni";
            this.txt_dni.Size = new System.Drawing.Size(252, 31);
            this.txt_dni.TabIndex = 151;
            this.txt_dni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(18, 47);
            this.label4.Name = "label4";
            this.label4.TabIndex = 252;
            this.label4.Text = "Nombre:";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(111, 44);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(252, 31);
            this.txt_nombre.TabIndex = 152;
            this.txt_nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(18, 81);
            this.label5.Name = "label5";
            this.label5.TabIndex = 253;
            this.label5.Text = "Teléfono:";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_tel.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_tel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_tel.Location = new System.Drawing.Point(111, 78);
            this.txt_tel.MaxLength = 40;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(252, 31);
            this.txt_tel.TabIndex = 153;
            this.txt_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(18, 115);
            this.label6.Name = "label6";
            this.label6.TabIndex = 254;
            this.label6.Text = "Celular:";
            // 
            // txt_cel
            // 
            this.txt_cel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_cel.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_cel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cel.Location = new System.Drawing.Point(111, 112);
            this.txt_cel.MaxLength = 40;
            this.txt_cel.Name = "txt_cel";
            this.txt_cel.Size = new System.Drawing.Size(252, 31);
            this.txt_cel.TabIndex = 154;
            this.txt_cel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(18, 149);
            this.label8.Name = "label8";
            this.label8.TabIndex = 255;
            this.label8.Text = "Dirección:";
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_direccion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_direccion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_direccion.Location = new System.Drawing.Point(111, 146);
            this.txt_direccion.MaxLength = 100;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new System.Drawing.Size(252, 31);
            this.txt_direccion.TabIndex = 155;
            this.txt_direccion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label9.Location = new System.Drawing.Point(18, 183);
            this.label9.Name = "label9";
            this.label9.TabIndex = 256;
            this.label9.Text = "Mail:";
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_mail.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_mail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_mail.Location = new System.Drawing.Point(111, 180);
            this.txt_mail.MaxLength = 100;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(252, 31);
            this.txt_mail.TabIndex = 156;
            this.txt_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // lbl_provincia
            // 
            this.lbl_provincia.AutoSize = true;
            this.lbl_provincia.BackColor = System.Drawing.Color.Transparent;
            this.lbl_provincia.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_provincia.Location = new System.Drawing.Point(18, 237);
            this.lbl_provincia.Name = "lbl_provincia";
            this.lbl_provincia.TabIndex = 257;
            this.lbl_provincia.Text = "Provincia:";
            // 
            // cb_provincias
            // 
            this.cb_provincias.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_provincias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_provincias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_provincias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_provincias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_provincias.FormattingEnabled = true;
            this.cb_provincias.Location = new System.Drawing.Point(111, 234);
            this.cb_provincias.Name = "cb_provincias";
            this.cb_provincias.Size = new System.Drawing.Size(252, 31);
            this.cb_provincias.TabIndex = 157;
            this.cb_provincias.SelectedIndexChanged += new System.EventHandler(this.cb_provincias_SelectedIndexChanged);
            this.cb_provincias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(18, 271);
            this.label3.Name = "label3";
            this.label3.TabIndex = 258;
            this.label3.Text = "Localidad:";
            // 
            // cb_localidades
            // 
            this.cb_localidades.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_localidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_localidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_localidades.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_localidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_localidades.FormattingEnabled = true;
            this.cb_localidades.Location = new System.Drawing.Point(111, 268);
            this.cb_localidades.Name = "cb_localidades";
            this.cb_localidades.Size = new System.Drawing.Size(252, 31);
            this.cb_localidades.TabIndex = 158;
            this.cb_localidades.SelectedIndexChanged += new System.EventHandler(this.cb_localidades_SelectedIndexChanged);
            this.cb_localidades.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nombre_KeyPress);
            // 
            // frm_abmPersonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "frm_abmPersonas";
            this.Text = "frm_abmPersonas";
            this.Load += new System.EventHandler(this.frm_abmPersonas_Load);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox txt_dni;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox txt_nombre;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.TextBox txt_tel;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.TextBox txt_cel;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.TextBox txt_direccion;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.TextBox txt_mail;
        protected System.Windows.Forms.Label lbl_provincia;
        protected System.Windows.Forms.ComboBox cb_provincias;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.ComboBox cb_localidades;
    }
}
