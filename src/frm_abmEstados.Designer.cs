using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLES;
using System.Drawing.Drawing2D;

namespace BookerPlus
{
    partial class frm_abmEstados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmEstados));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.p_color = new System.Windows.Forms.Panel();
            this.dgrid_estados = new System.Windows.Forms.DataGridView();
            this.Incluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.bs_estados = new System.Windows.Forms.BindingSource(this.components);
            this.cb_inicial = new System.Windows.Forms.CheckBox();
            this.bs_colores = new System.Windows.Forms.BindingSource(this.components);
            this.cb_senia = new System.Windows.Forms.CheckBox();
            this.cb_cancelada = new System.Windows.Forms.CheckBox();
            this.tt_indicador = new System.Windows.Forms.ToolTip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_colores)).BeginInit();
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
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(604, 573);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(604, 0);
            this.p_derecho.Size = new System.Drawing.Size(315, 573);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(584, 553);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.cb_cancelada);
            this.p_interiorDerecho.Controls.Add(this.cb_senia);
            this.p_interiorDerecho.Controls.Add(this.cb_inicial);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.dgrid_estados);
            this.p_interiorDerecho.Controls.Add(this.p_color);
            this.p_interiorDerecho.Controls.Add(this.label3);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(295, 553);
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
            this.p_abajo.Location = new System.Drawing.Point(0, 573);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(460, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(665, 37);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 505);
            this.p_buscador.Size = new System.Drawing.Size(584, 48);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(10, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 25);
            this.label3.TabIndex = 146;
            this.label3.Text = "Color :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 25);
            this.label4.TabIndex = 145;
            this.label4.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 35);
            this.txt_nombre.MaxLength = 40;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(275, 31);
            this.txt_nombre.TabIndex = 144;
            // 
            // p_color
            // 
            this.p_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_color.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_color.Location = new System.Drawing.Point(10, 91);
            this.p_color.Name = "p_color";
            this.p_color.Size = new System.Drawing.Size(275, 33);
            this.p_color.TabIndex = 152;
            this.p_color.Click += new System.EventHandler(this.p_color_Click);
            // 
            // dgrid_estados
            // 
            this.dgrid_estados.AllowUserToAddRows = false;
            this.dgrid_estados.AllowUserToDeleteRows = false;
            this.dgrid_estados.AllowUserToResizeRows = false;
            this.dgrid_estados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_estados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_estados.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgrid_estados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_estados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_estados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid_estados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Incluir});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_estados.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_estados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgrid_estados.Location = new System.Drawing.Point(10, 373);
            this.dgrid_estados.Name = "dgrid_estados";
            this.dgrid_estados.RowHeadersVisible = false;
            this.dgrid_estados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_estados.Size = new System.Drawing.Size(275, 170);
            this.dgrid_estados.TabIndex = 215;
            // 
            // Incluir
            // 
            this.Incluir.HeaderText = "Incluir";
            this.Incluir.IndeterminateValue = "True";
            this.Incluir.Name = "Incluir";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 25);
            this.label1.TabIndex = 216;
            this.label1.Text = "Estados que le siguen";
            // 
            // cb_inicial
            // 
            this.cb_inicial.AutoSize = true;
            this.cb_inicial.BackColor = System.Drawing.Color.Transparent;
            this.cb_inicial.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_inicial.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_inicial.Location = new System.Drawing.Point(10, 124);
            this.cb_inicial.Name = "cb_inicial";
            this.cb_inicial.Size = new System.Drawing.Size(275, 24);
            this.cb_inicial.TabIndex = 217;
            this.cb_inicial.Text = "Inicial o de comienzo";
            this.cb_inicial.UseVisualStyleBackColor = false;
            // 
            // cb_senia
            // 
            this.cb_senia.AutoSize = true;
            this.cb_senia.BackColor = System.Drawing.Color.Transparent;
            this.cb_senia.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_senia.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_senia.Location = new System.Drawing.Point(10, 148);
            this.cb_senia.Name = "cb_senia";
            this.cb_senia.Size = new System.Drawing.Size(275, 24);
            this.cb_senia.TabIndex = 218;
            this.cb_senia.Text = "Pedir seña";
            this.cb_senia.UseVisualStyleBackColor = false;
            // 
            // cb_cancelada
            // 
            this.cb_cancelada.AutoSize = true;
            this.cb_cancelada.BackColor = System.Drawing.Color.Transparent;
            this.cb_cancelada.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_cancelada.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cancelada.Location = new System.Drawing.Point(10, 172);
            this.cb_cancelada.Name = "cb_cancelada";
            this.cb_cancelada.Size = new System.Drawing.Size(275, 24);
            this.cb_cancelada.TabIndex = 219;
            this.cb_cancelada.Text = "Cancelada";
            this.cb_cancelada.UseVisualStyleBackColor = false;
            // 
            // frm_abmEstados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 630);
            this.MinimumSize = new System.Drawing.Size(935, 489);
            this.Name = "frm_abmEstados";
            this.Text = "ADM Estados";
            this.Load += new System.EventHandler(this.frm_abmEstados_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_colores)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Panel p_color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgrid_estados;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Incluir;
        private System.Windows.Forms.BindingSource bs_estados;
        private System.Windows.Forms.CheckBox cb_inicial;
        private System.Windows.Forms.BindingSource bs_colores;
        private System.Windows.Forms.CheckBox cb_cancelada;
        private System.Windows.Forms.CheckBox cb_senia;
        private System.Windows.Forms.ToolTip tt_indicador;
    }
}
