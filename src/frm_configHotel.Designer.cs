namespace BookerPlus
{
    partial class frm_configHotel
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_direccion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_telefono = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_celular = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_pagina = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_urlLogo = new System.Windows.Forms.TextBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(480, 298);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.label1);
            this.p_interiorIzquierdo.Controls.Add(this.txt_nombre);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.txt_direccion);
            this.p_interiorIzquierdo.Controls.Add(this.label3);
            this.p_interiorIzquierdo.Controls.Add(this.txt_telefono);
            this.p_interiorIzquierdo.Controls.Add(this.label4);
            this.p_interiorIzquierdo.Controls.Add(this.txt_celular);
            this.p_interiorIzquierdo.Controls.Add(this.label5);
            this.p_interiorIzquierdo.Controls.Add(this.txt_pagina);
            this.p_interiorIzquierdo.Controls.Add(this.label6);
            this.p_interiorIzquierdo.Controls.Add(this.txt_urlLogo);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(460, 278);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Datos que se imprimen en los correos y reportes.";
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 298);
            this.p_abajo.Size = new System.Drawing.Size(480, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Location = new System.Drawing.Point(238, 13);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Location = new System.Drawing.Point(354, 13);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 43);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "Nombre:";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(165, 40);
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(280, 30);
            this.txt_nombre.TabIndex = 11;
            this.txt_nombre.MaxLength = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(10, 81);
            this.label2.Name = "label2";
            this.label2.TabIndex = 12;
            this.label2.Text = "Dirección:";
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_direccion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_direccion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_direccion.Location = new System.Drawing.Point(165, 78);
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new System.Drawing.Size(280, 30);
            this.txt_direccion.TabIndex = 13;
            this.txt_direccion.MaxLength = 200;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(10, 119);
            this.label3.Name = "label3";
            this.label3.TabIndex = 14;
            this.label3.Text = "Teléfono:";
            // 
            // txt_telefono
            // 
            this.txt_telefono.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_telefono.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_telefono.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_telefono.Location = new System.Drawing.Point(165, 116);
            this.txt_telefono.Name = "txt_telefono";
            this.txt_telefono.Size = new System.Drawing.Size(280, 30);
            this.txt_telefono.TabIndex = 15;
            this.txt_telefono.MaxLength = 50;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 157);
            this.label4.Name = "label4";
            this.label4.TabIndex = 16;
            this.label4.Text = "Celular:";
            // 
            // txt_celular
            // 
            this.txt_celular.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_celular.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_celular.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_celular.Location = new System.Drawing.Point(165, 154);
            this.txt_celular.Name = "txt_celular";
            this.txt_celular.Size = new System.Drawing.Size(280, 30);
            this.txt_celular.TabIndex = 17;
            this.txt_celular.MaxLength = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(10, 195);
            this.label5.Name = "label5";
            this.label5.TabIndex = 18;
            this.label5.Text = "Sitio web:";
            // 
            // txt_pagina
            // 
            this.txt_pagina.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_pagina.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_pagina.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_pagina.Location = new System.Drawing.Point(165, 192);
            this.txt_pagina.Name = "txt_pagina";
            this.txt_pagina.Size = new System.Drawing.Size(280, 30);
            this.txt_pagina.TabIndex = 19;
            this.txt_pagina.MaxLength = 200;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(10, 233);
            this.label6.Name = "label6";
            this.label6.TabIndex = 20;
            this.label6.Text = "URL del logo:";
            // 
            // txt_urlLogo
            // 
            this.txt_urlLogo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_urlLogo.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_urlLogo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_urlLogo.Location = new System.Drawing.Point(165, 230);
            this.txt_urlLogo.Name = "txt_urlLogo";
            this.txt_urlLogo.Size = new System.Drawing.Size(280, 30);
            this.txt_urlLogo.TabIndex = 21;
            this.txt_urlLogo.MaxLength = 300;
            // 
            // frm_configHotel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(480, 355);
            this.Name = "frm_configHotel";
            this.Text = "Información del hotel";
            this.Shown += new System.EventHandler(this.frm_configHotel_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_direccion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_telefono;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_celular;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_pagina;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_urlLogo;
    }
}
