namespace BookerPlus
{
    partial class frm_paso3operacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_paso3operacion));
            this.p_vencimiento = new System.Windows.Forms.Panel();
            this.dtp_vencimiento = new System.Windows.Forms.DateTimePicker();
            this.lbl_importeTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_datosCuenta.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datosInferior.SuspendLayout();
            this.p_datosSuperior.SuspendLayout();
            this.p_vencimiento.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(431, 537);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.p_vencimiento);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(411, 517);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datosSuperior, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datosInferior, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_vencimiento, 0);
            // 
            // txt_comentario
            // 
            this.txt_comentario.Location = new System.Drawing.Point(0, 126);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 101);
            // 
            // txt_importe
            // 
            this.txt_importe.TextChanged += new System.EventHandler(this.txt_importe_TextChanged);
            // 
            // rb_egreso
            // 
            this.rb_egreso.Visible = false;
            // 
            // rb_ingreso
            // 
            this.rb_ingreso.Visible = false;
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 537);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(221, 13);
            this.btn_guardar.Size = new System.Drawing.Size(195, 32);
            this.btn_guardar.Text = "      Finalizar reserva";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(13, 13);
            this.btn_cancelar.Text = "       Atras";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_datosInferior
            // 
            this.p_datosInferior.Location = new System.Drawing.Point(10, 256);
            this.p_datosInferior.Size = new System.Drawing.Size(391, 251);
            // 
            // p_datosSuperior
            // 
            this.p_datosSuperior.Size = new System.Drawing.Size(391, 195);
            // 
            // lbl_sucursal
            // 
            this.lbl_sucursal.Size = new System.Drawing.Size(48, 25);
            this.lbl_sucursal.Text = "6176";
            // 
            // lbl_banco
            // 
            this.lbl_banco.Size = new System.Drawing.Size(190, 25);
            this.lbl_banco.Text = "Banco Provincia B.S A.S";
            // 
            // lbl_limite
            // 
            this.lbl_limite.Text = "3500,00";
            // 
            // p_vencimiento
            // 
            this.p_vencimiento.Controls.Add(this.dtp_vencimiento);
            this.p_vencimiento.Controls.Add(this.lbl_importeTotal);
            this.p_vencimiento.Controls.Add(this.label9);
            this.p_vencimiento.Controls.Add(this.label8);
            this.p_vencimiento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_vencimiento.Location = new System.Drawing.Point(10, 209);
            this.p_vencimiento.Name = "p_vencimiento";
            this.p_vencimiento.Size = new System.Drawing.Size(391, 47);
            this.p_vencimiento.TabIndex = 208;
            // 
            // dtp_vencimiento
            // 
            this.dtp_vencimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_vencimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_vencimiento.Location = new System.Drawing.Point(74, 5);
            this.dtp_vencimiento.Name = "dtp_vencimiento";
            this.dtp_vencimiento.Size = new System.Drawing.Size(111, 31);
            this.dtp_vencimiento.TabIndex = 202;
            // 
            // lbl_importeTotal
            // 
            this.lbl_importeTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_importeTotal.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_importeTotal.Location = new System.Drawing.Point(267, 10);
            this.lbl_importeTotal.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_importeTotal.Name = "lbl_importeTotal";
            this.lbl_importeTotal.Size = new System.Drawing.Size(121, 25);
            this.lbl_importeTotal.TabIndex = 209;
            this.lbl_importeTotal.Text = "00";
            this.lbl_importeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label9.Location = new System.Drawing.Point(191, 8);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 25);
            this.label9.TabIndex = 210;
            this.label9.Text = "Estadia: $ ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(5, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 25);
            this.label8.TabIndex = 203;
            this.label8.Text = "Vence:";
            // 
            // frm_paso3operacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(431, 594);
            this.Name = "frm_paso3operacion";
            this.Text = "Seña de la reserva";
            this.Shown += new System.EventHandler(this.frm_paso3operacion_Shown);
            this.VisibleChanged += new System.EventHandler(this.frm_paso3operacion_VisibleChanged);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_datosCuenta.ResumeLayout(false);
            this.p_datosCuenta.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datosInferior.ResumeLayout(false);
            this.p_datosInferior.PerformLayout();
            this.p_datosSuperior.ResumeLayout(false);
            this.p_datosSuperior.PerformLayout();
            this.p_vencimiento.ResumeLayout(false);
            this.p_vencimiento.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel p_vencimiento;
        private System.Windows.Forms.DateTimePicker dtp_vencimiento;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_importeTotal;
    }
}
