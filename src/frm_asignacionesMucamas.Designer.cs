namespace BookerPlus
{
    partial class frm_asignacionesMucamas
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            this.p_arriba = new System.Windows.Forms.Panel();
            this.dtp_fecha = new System.Windows.Forms.DateTimePicker();
            this.cb_mucamas = new System.Windows.Forms.ComboBox();
            this.btn_asignar = new CONTROLES.ButtonImages();
            this.dgrid_asignaciones = new System.Windows.Forms.DataGridView();
            this.bs_asignaciones = new System.Windows.Forms.BindingSource(this.components);
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_salir = new CONTROLES.ButtonImages();
            this.p_arriba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_asignaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_asignaciones)).BeginInit();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_arriba
            // 
            this.p_arriba.Controls.Add(this.dtp_fecha);
            this.p_arriba.Controls.Add(this.cb_mucamas);
            this.p_arriba.Controls.Add(this.btn_asignar);
            this.p_arriba.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_arriba.Name = "p_arriba";
            this.p_arriba.Size = new System.Drawing.Size(760, 46);
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fecha.Location = new System.Drawing.Point(10, 8);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(150, 30);
            this.dtp_fecha.TabIndex = 0;
            // 
            // cb_mucamas
            // 
            this.cb_mucamas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_mucamas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mucamas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_mucamas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_mucamas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_mucamas.Location = new System.Drawing.Point(175, 8);
            this.cb_mucamas.Name = "cb_mucamas";
            this.cb_mucamas.Size = new System.Drawing.Size(250, 31);
            this.cb_mucamas.TabIndex = 1;
            // 
            // btn_asignar
            // 
            this.btn_asignar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_asignar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_asignar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_asignar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_asignar.FlatAppearance.BorderSize = 0;
            this.btn_asignar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_asignar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_asignar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_asignar.Location = new System.Drawing.Point(440, 8);
            this.btn_asignar.Name = "btn_asignar";
            this.btn_asignar.Size = new System.Drawing.Size(110, 31);
            this.btn_asignar.TabIndex = 2;
            this.btn_asignar.Text = "Asignar";
            this.btn_asignar.UseVisualStyleBackColor = false;
            this.btn_asignar.Click += new System.EventHandler(this.btn_asignar_Click);
            // 
            // dgrid_asignaciones
            // 
            this.dgrid_asignaciones.AllowUserToAddRows = false;
            this.dgrid_asignaciones.AllowUserToDeleteRows = false;
            this.dgrid_asignaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_asignaciones.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            estiloCeldas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            estiloCeldas.Font = new System.Drawing.Font("Segoe UI", 12F);
            estiloCeldas.ForeColor = System.Drawing.Color.WhiteSmoke;
            estiloCeldas.SelectionBackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            estiloCeldas.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dgrid_asignaciones.DefaultCellStyle = estiloCeldas;
            this.dgrid_asignaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_asignaciones.Name = "dgrid_asignaciones";
            this.dgrid_asignaciones.ReadOnly = true;
            this.dgrid_asignaciones.RowHeadersVisible = false;
            this.dgrid_asignaciones.RowTemplate.Height = 30;
            this.dgrid_asignaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_asignaciones.TabIndex = 3;
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.btn_salir);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(760, 51);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_salir.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_salir.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_salir.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            this.btn_salir.TabIndex = 4;
            this.btn_salir.Text = "Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // frm_asignacionesMucamas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.Controls.Add(this.dgrid_asignaciones);
            this.Controls.Add(this.p_arriba);
            this.Controls.Add(this.p_abajo);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "frm_asignacionesMucamas";
            this.Text = "Asignaciones de mucamas";
            this.Load += new System.EventHandler(this.frm_asignacionesMucamas_Load);
            this.p_arriba.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_asignaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_asignaciones)).EndInit();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        protected System.Windows.Forms.Panel p_arriba;
        protected System.Windows.Forms.DateTimePicker dtp_fecha;
        protected System.Windows.Forms.ComboBox cb_mucamas;
        protected CONTROLES.ButtonImages btn_asignar;
        protected System.Windows.Forms.DataGridView dgrid_asignaciones;
        protected System.Windows.Forms.BindingSource bs_asignaciones;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_salir;
    }
}
