namespace BookerPlus
{
    partial class frm_configCheckInOut
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.nud_checkIn = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_checkOut = new System.Windows.Forms.NumericUpDown();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(480, 146);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.label1);
            this.p_interiorIzquierdo.Controls.Add(this.nud_checkIn);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.nud_checkOut);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(460, 126);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Horarios de la planilla de Check-In y Check-Out.";
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 146);
            this.p_abajo.Size = new System.Drawing.Size(480, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Location = new System.Drawing.Point(238, 13);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Location = new System.Drawing.Point(354, 13);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 43);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "Check IN (hora):";
            // 
            // nud_checkIn
            // 
            this.nud_checkIn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nud_checkIn.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.nud_checkIn.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nud_checkIn.Location = new System.Drawing.Point(165, 40);
            this.nud_checkIn.Name = "nud_checkIn";
            this.nud_checkIn.Size = new System.Drawing.Size(280, 30);
            this.nud_checkIn.TabIndex = 11;
            this.nud_checkIn.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nud_checkIn.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.nud_checkIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(10, 81);
            this.label2.Name = "label2";
            this.label2.TabIndex = 12;
            this.label2.Text = "Check OUT (hora):";
            // 
            // nud_checkOut
            // 
            this.nud_checkOut.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nud_checkOut.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.nud_checkOut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nud_checkOut.Location = new System.Drawing.Point(165, 78);
            this.nud_checkOut.Name = "nud_checkOut";
            this.nud_checkOut.Size = new System.Drawing.Size(280, 30);
            this.nud_checkOut.TabIndex = 13;
            this.nud_checkOut.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nud_checkOut.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_checkOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frm_configCheckInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(480, 203);
            this.Name = "frm_configCheckInOut";
            this.Text = "Check IN / check OUT";
            this.Shown += new System.EventHandler(this.frm_configCheckInOut_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_checkIn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_checkOut;
    }
}
