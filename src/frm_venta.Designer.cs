namespace BookerPlus
{
    partial class frm_venta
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
            this.lbl_estadia = new System.Windows.Forms.Label();
            this.p_articulo = new System.Windows.Forms.Panel();
            this.cb_articulos = new System.Windows.Forms.ComboBox();
            this.txt_cantidad = new CONTROLES.TextBox_Int();
            this.btn_agregar = new CONTROLES.ButtonImages();
            this.btn_quitar = new CONTROLES.ButtonImages();
            this.dgrid_items = new System.Windows.Forms.DataGridView();
            this.bs_items = new System.Windows.Forms.BindingSource(this.components);
            this.p_abajo = new System.Windows.Forms.Panel();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_guardar = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.p_articulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_items)).BeginInit();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_estadia
            // 
            this.lbl_estadia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_estadia.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_estadia.Name = "lbl_estadia";
            this.lbl_estadia.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_estadia.Size = new System.Drawing.Size(600, 36);
            this.lbl_estadia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p_articulo
            // 
            this.p_articulo.Controls.Add(this.cb_articulos);
            this.p_articulo.Controls.Add(this.txt_cantidad);
            this.p_articulo.Controls.Add(this.btn_agregar);
            this.p_articulo.Controls.Add(this.btn_quitar);
            this.p_articulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_articulo.Name = "p_articulo";
            this.p_articulo.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.p_articulo.Size = new System.Drawing.Size(600, 42);
            // 
            // cb_articulos
            // 
            this.cb_articulos.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_articulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_articulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_articulos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_articulos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_articulos.Location = new System.Drawing.Point(10, 5);
            this.cb_articulos.Name = "cb_articulos";
            this.cb_articulos.Size = new System.Drawing.Size(250, 31);
            this.cb_articulos.TabIndex = 0;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_cantidad.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_cantidad.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cantidad.Location = new System.Drawing.Point(270, 5);
            this.txt_cantidad.MaxLength = 4;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Size = new System.Drawing.Size(60, 31);
            this.txt_cantidad.TabIndex = 1;
            this.txt_cantidad.Text = "1";
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_agregar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_agregar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_agregar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregar.Location = new System.Drawing.Point(340, 5);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(110, 31);
            this.btn_agregar.TabIndex = 2;
            this.btn_agregar.Text = "Agregar";
            this.btn_agregar.UseVisualStyleBackColor = false;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_quitar
            // 
            this.btn_quitar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_quitar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_quitar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_quitar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_quitar.FlatAppearance.BorderSize = 0;
            this.btn_quitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_quitar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_quitar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_quitar.Location = new System.Drawing.Point(460, 5);
            this.btn_quitar.Name = "btn_quitar";
            this.btn_quitar.Size = new System.Drawing.Size(110, 31);
            this.btn_quitar.TabIndex = 3;
            this.btn_quitar.Text = "Quitar";
            this.btn_quitar.UseVisualStyleBackColor = false;
            this.btn_quitar.Click += new System.EventHandler(this.btn_quitar_Click);
            // 
            // dgrid_items
            // 
            this.dgrid_items.AllowUserToAddRows = false;
            this.dgrid_items.AllowUserToDeleteRows = false;
            this.dgrid_items.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_items.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            estiloCeldas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            estiloCeldas.Font = new System.Drawing.Font("Segoe UI", 12F);
            estiloCeldas.ForeColor = System.Drawing.Color.WhiteSmoke;
            estiloCeldas.SelectionBackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            estiloCeldas.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dgrid_items.DefaultCellStyle = estiloCeldas;
            this.dgrid_items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_items.MultiSelect = false;
            this.dgrid_items.Name = "dgrid_items";
            this.dgrid_items.ReadOnly = true;
            this.dgrid_items.RowHeadersVisible = false;
            this.dgrid_items.RowTemplate.Height = 30;
            this.dgrid_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_items.TabIndex = 4;
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.lbl_total);
            this.p_abajo.Controls.Add(this.btn_guardar);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(600, 51);
            // 
            // lbl_total
            // 
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_total.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_guardar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_guardar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_guardar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            this.btn_guardar.TabIndex = 5;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.TabIndex = 6;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // frm_venta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgrid_items);
            this.Controls.Add(this.p_articulo);
            this.Controls.Add(this.lbl_estadia);
            this.Controls.Add(this.p_abajo);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "frm_venta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva venta";
            this.Load += new System.EventHandler(this.frm_venta_Load);
            this.p_articulo.ResumeLayout(false);
            this.p_articulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_items)).EndInit();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lbl_estadia;
        private System.Windows.Forms.Panel p_articulo;
        private System.Windows.Forms.ComboBox cb_articulos;
        private CONTROLES.TextBox_Int txt_cantidad;
        private CONTROLES.ButtonImages btn_agregar;
        private CONTROLES.ButtonImages btn_quitar;
        private System.Windows.Forms.DataGridView dgrid_items;
        private System.Windows.Forms.BindingSource bs_items;
        private System.Windows.Forms.Panel p_abajo;
        private System.Windows.Forms.Label lbl_total;
        private CONTROLES.ButtonImages btn_guardar;
        private CONTROLES.ButtonImages btn_cancelar;
    }
}
