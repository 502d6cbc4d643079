namespace BookerPlus
{
    partial class frm_abmConceptos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmConceptos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_subconceptos = new System.Windows.Forms.Label();
            this.btn_eliminarSubconcepto = new CONTROLES.ButtonImages();
            this.btn_modificarSubconcepto = new CONTROLES.ButtonImages();
            this.dgrid_subconceptos = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.btn_agregarSubconcepto = new CONTROLES.ButtonImages();
            this.bs_subconceptos = new System.Windows.Forms.BindingSource(this.components);
            this.cb_ingreso = new System.Windows.Forms.CheckBox();
            this.cb_egreso = new System.Windows.Forms.CheckBox();
            this.p_btnSubconceptos = new System.Windows.Forms.Panel();
            this.btn_pasarOperaciones = new CONTROLES.ButtonImages();
            this.btn_mover = new CONTROLES.ButtonImages();
            this.p_descripcionConcepto = new System.Windows.Forms.Panel();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_subconceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).BeginInit();
            this.p_btnSubconceptos.SuspendLayout();
            this.p_descripcionConcepto.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(177, 37);
            this.btn_agregar.Text = "      Nuevo concepto";
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(789, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(919, 424);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(530, 0);
            this.p_derecho.Size = new System.Drawing.Size(389, 424);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(899, 404);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.dgrid_subconceptos);
            this.p_interiorDerecho.Controls.Add(this.lbl_subconceptos);
            this.p_interiorDerecho.Controls.Add(this.p_descripcionConcepto);
            this.p_interiorDerecho.Controls.Add(this.p_btnSubconceptos);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(3);
            this.p_interiorDerecho.Size = new System.Drawing.Size(369, 404);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 424);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(775, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(899, 37);
            // 
            // p_modElim
            // 
            this.p_modElim.Location = new System.Drawing.Point(177, 0);
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 356);
            this.p_buscador.Size = new System.Drawing.Size(899, 48);
            // 
            // lbl_subconceptos
            // 
            this.lbl_subconceptos.AutoSize = true;
            this.lbl_subconceptos.BackColor = System.Drawing.Color.Transparent;
            this.lbl_subconceptos.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_subconceptos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_subconceptos.Location = new System.Drawing.Point(3, 80);
            this.lbl_subconceptos.Name = "lbl_subconceptos";
            this.lbl_subconceptos.Size = new System.Drawing.Size(118, 25);
            this.lbl_subconceptos.TabIndex = 146;
            this.lbl_subconceptos.Text = "Subconceptos";
            // 
            // btn_eliminarSubconcepto
            // 
            this.btn_eliminarSubconcepto.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminarSubconcepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSubconcepto.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_eliminarSubconcepto.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_eliminarSubconcepto.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_eliminarSubconcepto.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSubconcepto.BackgroundImage = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminarSubconcepto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_eliminarSubconcepto.FlatAppearance.BorderSize = 0;
            this.btn_eliminarSubconcepto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminarSubconcepto.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_eliminarSubconcepto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_eliminarSubconcepto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_eliminarSubconcepto.ImageEnableFalse = null;
            this.btn_eliminarSubconcepto.ImageOnMouseDown = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminarSubconcepto.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminarSubconcepto.ImageOnNothing = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminarSubconcepto.Location = new System.Drawing.Point(88, 6);
            this.btn_eliminarSubconcepto.Name = "btn_eliminarSubconcepto";
            this.btn_eliminarSubconcepto.Size = new System.Drawing.Size(35, 32);
            this.btn_eliminarSubconcepto.TabIndex = 143;
            this.btn_eliminarSubconcepto.Text = "      Eliminar";
            this.btn_eliminarSubconcepto.UseVisualStyleBackColor = false;
            this.btn_eliminarSubconcepto.Click += new System.EventHandler(this.btn_eliminarSubconcepto_Click);
            // 
            // btn_modificarSubconcepto
            // 
            this.btn_modificarSubconcepto.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_modificarSubconcepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificarSubconcepto.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_modificarSubconcepto.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_modificarSubconcepto.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_modificarSubconcepto.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificarSubconcepto.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificarSubconcepto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_modificarSubconcepto.FlatAppearance.BorderSize = 0;
            this.btn_modificarSubconcepto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_modificarSubconcepto.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_modificarSubconcepto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_modificarSubconcepto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_modificarSubconcepto.ImageEnableFalse = null;
            this.btn_modificarSubconcepto.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificarSubconcepto.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificarSubconcepto.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificarSubconcepto.Location = new System.Drawing.Point(45, 6);
            this.btn_modificarSubconcepto.Name = "btn_modificarSubconcepto";
            this.btn_modificarSubconcepto.Size = new System.Drawing.Size(37, 32);
            this.btn_modificarSubconcepto.TabIndex = 142;
            this.btn_modificarSubconcepto.Text = "      Editar";
            this.btn_modificarSubconcepto.UseVisualStyleBackColor = false;
            this.btn_modificarSubconcepto.Click += new System.EventHandler(this.btn_modificarSubconcepto_Click);
            // 
            // dgrid_subconceptos
            // 
            this.dgrid_subconceptos.AllowUserToAddRows = false;
            this.dgrid_subconceptos.AllowUserToDeleteRows = false;
            this.dgrid_subconceptos.AllowUserToResizeRows = false;
            this.dgrid_subconceptos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_subconceptos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_subconceptos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgrid_subconceptos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_subconceptos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_subconceptos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_subconceptos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_subconceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_subconceptos.Location = new System.Drawing.Point(3, 105);
            this.dgrid_subconceptos.MultiSelect = false;
            this.dgrid_subconceptos.Name = "dgrid_subconceptos";
            this.dgrid_subconceptos.ReadOnly = true;
            this.dgrid_subconceptos.RowHeadersVisible = false;
            this.dgrid_subconceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_subconceptos.Size = new System.Drawing.Size(363, 251);
            this.dgrid_subconceptos.TabIndex = 141;
            this.dgrid_subconceptos.SelectionChanged += new System.EventHandler(this.dgrid_subconceptos_SelectionChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 25);
            this.label2.TabIndex = 140;
            this.label2.Text = "Concepto :";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(99, 7);
            this.txt_descripcion.MaxLength = 100;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(253, 31);
            this.txt_descripcion.TabIndex = 139;
            // 
            // btn_agregarSubconcepto
            // 
            this.btn_agregarSubconcepto.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregarSubconcepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSubconcepto.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_agregarSubconcepto.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_agregarSubconcepto.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_agregarSubconcepto.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSubconcepto.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarSubconcepto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregarSubconcepto.FlatAppearance.BorderSize = 0;
            this.btn_agregarSubconcepto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregarSubconcepto.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregarSubconcepto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregarSubconcepto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregarSubconcepto.ImageEnableFalse = null;
            this.btn_agregarSubconcepto.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarSubconcepto.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregarSubconcepto.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarSubconcepto.Location = new System.Drawing.Point(5, 6);
            this.btn_agregarSubconcepto.Name = "btn_agregarSubconcepto";
            this.btn_agregarSubconcepto.Size = new System.Drawing.Size(34, 32);
            this.btn_agregarSubconcepto.TabIndex = 149;
            this.btn_agregarSubconcepto.Text = "     Agregar";
            this.btn_agregarSubconcepto.UseVisualStyleBackColor = false;
            this.btn_agregarSubconcepto.Click += new System.EventHandler(this.btn_agregarSubconcepto_Click);
            // 
            // cb_ingreso
            // 
            this.cb_ingreso.AutoSize = true;
            this.cb_ingreso.BackColor = System.Drawing.Color.Transparent;
            this.cb_ingreso.Checked = true;
            this.cb_ingreso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_ingreso.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_ingreso.Location = new System.Drawing.Point(48, 44);
            this.cb_ingreso.Name = "cb_ingreso";
            this.cb_ingreso.Size = new System.Drawing.Size(87, 29);
            this.cb_ingreso.TabIndex = 176;
            this.cb_ingreso.Text = "Ingreso";
            this.cb_ingreso.UseVisualStyleBackColor = false;
            // 
            // cb_egreso
            // 
            this.cb_egreso.AutoSize = true;
            this.cb_egreso.BackColor = System.Drawing.Color.Transparent;
            this.cb_egreso.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_egreso.Location = new System.Drawing.Point(191, 44);
            this.cb_egreso.Name = "cb_egreso";
            this.cb_egreso.Size = new System.Drawing.Size(82, 29);
            this.cb_egreso.TabIndex = 177;
            this.cb_egreso.Text = "Egreso";
            this.cb_egreso.UseVisualStyleBackColor = false;
            // 
            // p_btnSubconceptos
            // 
            this.p_btnSubconceptos.Controls.Add(this.btn_pasarOperaciones);
            this.p_btnSubconceptos.Controls.Add(this.btn_mover);
            this.p_btnSubconceptos.Controls.Add(this.btn_agregarSubconcepto);
            this.p_btnSubconceptos.Controls.Add(this.btn_modificarSubconcepto);
            this.p_btnSubconceptos.Controls.Add(this.btn_eliminarSubconcepto);
            this.p_btnSubconceptos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_btnSubconceptos.Location = new System.Drawing.Point(3, 356);
            this.p_btnSubconceptos.Name = "p_btnSubconceptos";
            this.p_btnSubconceptos.Size = new System.Drawing.Size(363, 45);
            this.p_btnSubconceptos.TabIndex = 178;
            this.p_btnSubconceptos.Visible = false;
            // 
            // btn_pasarOperaciones
            // 
            this.btn_pasarOperaciones.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pasarOperaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_pasarOperaciones.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_pasarOperaciones.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_pasarOperaciones.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_pasarOperaciones.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_pasarOperaciones.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_pasarOperaciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_pasarOperaciones.FlatAppearance.BorderSize = 0;
            this.btn_pasarOperaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pasarOperaciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_pasarOperaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_pasarOperaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pasarOperaciones.ImageEnableFalse = null;
            this.btn_pasarOperaciones.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_pasarOperaciones.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_pasarOperaciones.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_pasarOperaciones.Location = new System.Drawing.Point(129, 6);
            this.btn_pasarOperaciones.Name = "btn_pasarOperaciones";
            this.btn_pasarOperaciones.Size = new System.Drawing.Size(113, 32);
            this.btn_pasarOperaciones.TabIndex = 151;
            this.btn_pasarOperaciones.Text = "      Pasar ope.";
            this.btn_pasarOperaciones.UseVisualStyleBackColor = false;
            this.btn_pasarOperaciones.Click += new System.EventHandler(this.btn_pasarOperaciones_Click);
            // 
            // btn_mover
            // 
            this.btn_mover.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mover.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_mover.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_mover.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_mover.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mover.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_mover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_mover.FlatAppearance.BorderSize = 0;
            this.btn_mover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mover.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_mover.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_mover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mover.ImageEnableFalse = null;
            this.btn_mover.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_mover.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_mover.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_mover.Location = new System.Drawing.Point(248, 6);
            this.btn_mover.Name = "btn_mover";
            this.btn_mover.Size = new System.Drawing.Size(104, 32);
            this.btn_mover.TabIndex = 150;
            this.btn_mover.Text = "      Mover a ";
            this.btn_mover.UseVisualStyleBackColor = false;
            this.btn_mover.Click += new System.EventHandler(this.btn_mover_Click);
            // 
            // p_descripcionConcepto
            // 
            this.p_descripcionConcepto.Controls.Add(this.label2);
            this.p_descripcionConcepto.Controls.Add(this.txt_descripcion);
            this.p_descripcionConcepto.Controls.Add(this.cb_egreso);
            this.p_descripcionConcepto.Controls.Add(this.cb_ingreso);
            this.p_descripcionConcepto.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_descripcionConcepto.Location = new System.Drawing.Point(3, 3);
            this.p_descripcionConcepto.Name = "p_descripcionConcepto";
            this.p_descripcionConcepto.Size = new System.Drawing.Size(363, 77);
            this.p_descripcionConcepto.TabIndex = 179;
            // 
            // frm_abmConceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 481);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmConceptos";
            this.Text = "Administrador de Conceptos y Subconceptos";
            this.Load += new System.EventHandler(this.frm_abmConceptos_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_subconceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).EndInit();
            this.p_btnSubconceptos.ResumeLayout(false);
            this.p_descripcionConcepto.ResumeLayout(false);
            this.p_descripcionConcepto.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_subconceptos;
        protected CONTROLES.ButtonImages btn_eliminarSubconcepto;
        protected CONTROLES.ButtonImages btn_modificarSubconcepto;
        private System.Windows.Forms.DataGridView dgrid_subconceptos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_descripcion;
        protected CONTROLES.ButtonImages btn_agregarSubconcepto;
        private System.Windows.Forms.BindingSource bs_subconceptos;
        private System.Windows.Forms.CheckBox cb_egreso;
        private System.Windows.Forms.CheckBox cb_ingreso;
        private System.Windows.Forms.Panel p_descripcionConcepto;
        private System.Windows.Forms.Panel p_btnSubconceptos;
        protected CONTROLES.ButtonImages btn_mover;
        protected CONTROLES.ButtonImages btn_pasarOperaciones;
    }
}
