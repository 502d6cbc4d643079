namespace BookerPlus
{
    partial class frm_abmConsumos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker dtp_fecha;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.dtp_fecha = new System.Windows.Forms.DateTimePicker();
            this.p_buscador.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_buscador: the day instead of the search text
            // 
            this.p_buscador.Controls.Add(this.dtp_fecha);
            this.p_buscador.Controls.SetChildIndex(this.dtp_fecha, 0);
            this.txt_buscar.Visible = false;
            this.lbl_busqueda.Text = "Fecha :";
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_fecha.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.TabIndex = 0;
            this.dtp_fecha.ValueChanged += new System.EventHandler(this.dtp_fecha_ValueChanged);
            // 
            // botones: sales are made from the grid's "Nueva venta"
            // 
            this.btn_agregar.Visible = false;
            this.btn_modificar.Visible = false;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // frm_abmConsumos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.Name = "frm_abmConsumos";
            this.Text = "Consumos";
            this.Shown += new System.EventHandler(this.frm_abmConsumos_Shown);
            this.p_buscador.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
