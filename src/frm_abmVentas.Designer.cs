namespace BookerPlus
{
    partial class frm_abmVentas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // botones: a sale is made in frm_venta, and not modified
            // 
            this.btn_modificar.Visible = false;
            this.p_buscador.Visible = false;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // frm_abmVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.Name = "frm_abmVentas";
            this.Text = "Ventas de la reserva";
            this.Shown += new System.EventHandler(this.frm_abmVentas_Shown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
