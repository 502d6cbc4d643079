namespace BookerPlus
{
    partial class frm_abmSubconceptos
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
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.chk_ca = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_unidades = new System.Windows.Forms.ComboBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(422, 200);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.cb_unidades);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.chk_ca);
            this.p_interiorIzquierdo.Controls.Add(this.txt_descripcion);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(402, 180);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 200);
            // 
            // btn_guardar
            // 
            this.btn_guardar.TabIndex = 4;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Descripción del subconcepto:";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(15, 41);
            this.txt_descripcion.MaxLength = 100;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(374, 31);
            this.txt_descripcion.TabIndex = 1;
            this.txt_descripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_descripcion_KeyPress);
            // 
            // chk_ca
            // 
            this.chk_ca.AutoSize = true;
            this.chk_ca.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.chk_ca.Location = new System.Drawing.Point(15, 78);
            this.chk_ca.Name = "chk_ca";
            this.chk_ca.Size = new System.Drawing.Size(300, 29);
            this.chk_ca.TabIndex = 2;
            this.chk_ca.Text = "Pide contra asiento";
            this.chk_ca.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(13, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 25);
            this.label2.Text = "Unidad a la que deriva:";
            // 
            // cb_unidades
            // 
            this.cb_unidades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_unidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_unidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_unidades.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_unidades.FormattingEnabled = true;
            this.cb_unidades.Location = new System.Drawing.Point(15, 140);
            this.cb_unidades.Name = "cb_unidades";
            this.cb_unidades.Size = new System.Drawing.Size(374, 31);
            this.cb_unidades.TabIndex = 3;
            // 
            // frm_abmSubconceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(422, 257);
            this.Name = "frm_abmSubconceptos";
            this.Text = "Subconcepto";
            this.Shown += new System.EventHandler(this.frm_abmSubconceptos_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.CheckBox chk_ca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_unidades;
    }
}
