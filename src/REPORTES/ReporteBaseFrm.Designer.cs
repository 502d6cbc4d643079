namespace REPORTES
{
    partial class ReporteBaseFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.p_arriba = new System.Windows.Forms.Panel();
            this.lbl_encabezado = new System.Windows.Forms.Label();
            this.lbl_titulo = new System.Windows.Forms.Label();
            this.dgrid_filas = new System.Windows.Forms.DataGridView();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.lbl_totales = new System.Windows.Forms.Label();
            this.btn_imprimir = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.pd_reporte = new System.Drawing.Printing.PrintDocument();
            this.p_arriba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_filas)).BeginInit();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_arriba
            // 
            this.p_arriba.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_arriba.Controls.Add(this.lbl_encabezado);
            this.p_arriba.Controls.Add(this.lbl_titulo);
            this.p_arriba.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_arriba.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_arriba.Name = "p_arriba";
            this.p_arriba.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.p_arriba.Size = new System.Drawing.Size(984, 100);
            // 
            // lbl_encabezado
            // 
            this.lbl_encabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_encabezado.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lbl_encabezado.Name = "lbl_encabezado";
            // 
            // lbl_titulo
            // 
            this.lbl_titulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_titulo.Font = new System.Drawing.Font("Segoe UI Semibold", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_titulo.Name = "lbl_titulo";
            this.lbl_titulo.Size = new System.Drawing.Size(964, 32);
            // 
            // dgrid_filas
            // 
            this.dgrid_filas.AllowUserToAddRows = false;
            this.dgrid_filas.AllowUserToDeleteRows = false;
            this.dgrid_filas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_filas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrid_filas.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_filas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(125, 53, 101);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dgrid_filas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_filas.ColumnHeadersHeight = 32;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(192, 102, 242);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_filas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_filas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_filas.EnableHeadersVisualStyles = false;
            this.dgrid_filas.Name = "dgrid_filas";
            this.dgrid_filas.ReadOnly = true;
            this.dgrid_filas.RowHeadersVisible = false;
            this.dgrid_filas.RowTemplate.Height = 30;
            this.dgrid_filas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.lbl_totales);
            this.p_abajo.Controls.Add(this.btn_imprimir);
            this.p_abajo.Controls.Add(this.btn_salir);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.p_abajo.Size = new System.Drawing.Size(984, 60);
            // 
            // lbl_totales
            // 
            this.lbl_totales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_totales.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_totales.Name = "lbl_totales";
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_imprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imprimir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(120, 44);
            this.btn_imprimir.Text = "Imprimir";
            this.btn_imprimir.UseVisualStyleBackColor = false;
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(120, 44);
            this.btn_salir.Text = "Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // pd_reporte
            // 
            this.pd_reporte.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_reporte_BeginPrint);
            this.pd_reporte.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_reporte_PrintPage);
            // 
            // ReporteBaseFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.dgrid_filas);
            this.Controls.Add(this.p_abajo);
            this.Controls.Add(this.p_arriba);
            this.Name = "ReporteBaseFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.p_arriba.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_filas)).EndInit();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel p_arriba;
        private System.Windows.Forms.Label lbl_titulo;
        private System.Windows.Forms.Label lbl_encabezado;
        private System.Windows.Forms.DataGridView dgrid_filas;
        private System.Windows.Forms.Panel p_abajo;
        private System.Windows.Forms.Label lbl_totales;
        private System.Windows.Forms.Button btn_imprimir;
        private System.Windows.Forms.Button btn_salir;
        private System.Drawing.Printing.PrintDocument pd_reporte;
    }
}
