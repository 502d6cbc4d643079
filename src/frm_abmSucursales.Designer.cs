namespace BookerPlus
{
    partial class frm_abmSucursales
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
            this.txt_numero = new CONTROLES.TextBox_Int();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.txt_numero);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 1);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Número de sucursal:";
            // 
            // btn_guardar
            // 
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // txt_numero
            // 
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_numero.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_numero.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_numero.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TextDefault = "";
            this.txt_numero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_numero_KeyPress);
            // 
            // frm_abmSucursales
            // 
            this.ClientSize = new System.Drawing.Size(422, 191);
            this.Name = "frm_abmSucursales";
            this.Text = "Sucursal";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CONTROLES.TextBox_Int txt_numero;
    }
}
