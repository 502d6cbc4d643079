namespace BookerPlus
{
    partial class frm_abmBancos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmBancos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_nombreBanco = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.dgrid_sucursales = new System.Windows.Forms.DataGridView();
            this.btn_eliminarSucursal = new CONTROLES.ButtonImages();
            this.lbl_nombreSucursal = new System.Windows.Forms.Label();
            this.btn_agregarSucursal = new CONTROLES.ButtonImages();
            this.bs_sucursales = new System.Windows.Forms.BindingSource(this.components);
            this.p_botonesSucursales = new System.Windows.Forms.Panel();
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_sucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).BeginInit();
            this.p_botonesSucursales.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(789, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(919, 405);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(643, 0);
            this.p_derecho.Size = new System.Drawing.Size(276, 405);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(899, 385);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.dgrid_sucursales);
            this.p_interiorDerecho.Controls.Add(this.p_botonesSucursales);
            this.p_interiorDerecho.Controls.Add(this.lbl_nombreSucursal);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.lbl_nombreBanco);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(256, 385);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 405);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(775, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(899, 31);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 337);
            this.p_buscador.Size = new System.Drawing.Size(899, 48);
            // 
            // lbl_nombreBanco
            // 
            this.lbl_nombreBanco.AutoSize = true;
            this.lbl_nombreBanco.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombreBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_nombreBanco.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_nombreBanco.Location = new System.Drawing.Point(10, 10);
            this.lbl_nombreBanco.Name = "lbl_nombreBanco";
            this.lbl_nombreBanco.Size = new System.Drawing.Size(155, 25);
            this.lbl_nombreBanco.TabIndex = 128;
            this.lbl_nombreBanco.Text = "Nombre del Banco";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 35);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(236, 31);
            this.txt_nombre.TabIndex = 127;
            // 
            // dgrid_sucursales
            // 
            this.dgrid_sucursales.AllowUserToAddRows = false;
            this.dgrid_sucursales.AllowUserToDeleteRows = false;
            this.dgrid_sucursales.AllowUserToResizeRows = false;
            this.dgrid_sucursales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_sucursales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_sucursales.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgrid_sucursales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrid_sucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_sucursales.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_sucursales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_sucursales.Location = new System.Drawing.Point(10, 91);
            this.dgrid_sucursales.MultiSelect = false;
            this.dgrid_sucursales.Name = "dgrid_sucursales";
            this.dgrid_sucursales.ReadOnly = true;
            this.dgrid_sucursales.RowHeadersVisible = false;
            this.dgrid_sucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_sucursales.Size = new System.Drawing.Size(236, 246);
            this.dgrid_sucursales.TabIndex = 130;
            this.dgrid_sucursales.SelectionChanged += new System.EventHandler(this.dgrid_sucursales_SelectionChanged);
            // 
            // btn_eliminarSucursal
            // 
            this.btn_eliminarSucursal.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminarSucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSucursal.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_eliminarSucursal.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_eliminarSucursal.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_eliminarSucursal.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSucursal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.BackgroundImage")));
            this.btn_eliminarSucursal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_eliminarSucursal.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_eliminarSucursal.Enabled = false;
            this.btn_eliminarSucursal.FlatAppearance.BorderSize = 0;
            this.btn_eliminarSucursal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminarSucursal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_eliminarSucursal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_eliminarSucursal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_eliminarSucursal.ImageEnableFalse = null;
            this.btn_eliminarSucursal.ImageOnMouseDown = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnMouseDown")));
            this.btn_eliminarSucursal.ImageOnMouseEnter = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnMouseEnter")));
            this.btn_eliminarSucursal.ImageOnNothing = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnNothing")));
            this.btn_eliminarSucursal.Location = new System.Drawing.Point(123, 6);
            this.btn_eliminarSucursal.Name = "btn_eliminarSucursal";
            this.btn_eliminarSucursal.Size = new System.Drawing.Size(113, 32);
            this.btn_eliminarSucursal.TabIndex = 133;
            this.btn_eliminarSucursal.Text = "      Eliminar";
            this.btn_eliminarSucursal.UseVisualStyleBackColor = false;
            this.btn_eliminarSucursal.Click += new System.EventHandler(this.btn_eliminarSucursal_Click);
            // 
            // lbl_nombreSucursal
            // 
            this.lbl_nombreSucursal.AutoSize = true;
            this.lbl_nombreSucursal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombreSucursal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_nombreSucursal.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_nombreSucursal.Location = new System.Drawing.Point(10, 66);
            this.lbl_nombreSucursal.Name = "lbl_nombreSucursal";
            this.lbl_nombreSucursal.Size = new System.Drawing.Size(171, 25);
            this.lbl_nombreSucursal.TabIndex = 136;
            this.lbl_nombreSucursal.Text = "Sucursales del Banco";
            // 
            // btn_agregarSucursal
            // 
            this.btn_agregarSucursal.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregarSucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSucursal.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_agregarSucursal.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_agregarSucursal.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_agregarSucursal.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSucursal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.BackgroundImage")));
            this.btn_agregarSucursal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregarSucursal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_agregarSucursal.FlatAppearance.BorderSize = 0;
            this.btn_agregarSucursal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregarSucursal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregarSucursal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregarSucursal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregarSucursal.ImageEnableFalse = null;
            this.btn_agregarSucursal.ImageOnMouseDown = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnMouseDown")));
            this.btn_agregarSucursal.ImageOnMouseEnter = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnMouseEnter")));
            this.btn_agregarSucursal.ImageOnNothing = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnNothing")));
            this.btn_agregarSucursal.Location = new System.Drawing.Point(0, 6);
            this.btn_agregarSucursal.Name = "btn_agregarSucursal";
            this.btn_agregarSucursal.Size = new System.Drawing.Size(113, 32);
            this.btn_agregarSucursal.TabIndex = 139;
            this.btn_agregarSucursal.Text = "      Nuevo";
            this.btn_agregarSucursal.UseVisualStyleBackColor = false;
            this.btn_agregarSucursal.Click += new System.EventHandler(this.btn_agregarSucursal_Click);
            // 
            // p_botonesSucursales
            // 
            this.p_botonesSucursales.Controls.Add(this.btn_agregarSucursal);
            this.p_botonesSucursales.Controls.Add(this.btn_eliminarSucursal);
            this.p_botonesSucursales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_botonesSucursales.Location = new System.Drawing.Point(10, 337);
            this.p_botonesSucursales.Name = "p_botonesSucursales";
            this.p_botonesSucursales.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p_botonesSucursales.Size = new System.Drawing.Size(236, 38);
            this.p_botonesSucursales.TabIndex = 140;
            // 
            // frm_abmBancos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 456);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmBancos";
            this.Text = "Administrador de Bancos y Sucursales";
            this.Load += new System.EventHandler(this.frm_abmBancos_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_sucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).EndInit();
            this.p_botonesSucursales.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_nombreBanco;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.DataGridView dgrid_sucursales;
        private System.Windows.Forms.Label lbl_nombreSucursal;
        protected CONTROLES.ButtonImages btn_eliminarSucursal;
        protected CONTROLES.ButtonImages btn_agregarSucursal;
        private System.Windows.Forms.BindingSource bs_sucursales;
        private System.Windows.Forms.Panel p_botonesSucursales;
    }
}
