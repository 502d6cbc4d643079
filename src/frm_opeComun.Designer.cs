using System.Drawing;
namespace BookerPlus
{
    partial class frm_opeComun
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_opeComun));
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_datosCuenta.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datosInferior.SuspendLayout();
            this.p_datosSuperior.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(431, 496);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(411, 476);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 496);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click_1);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            // 
            // p_datosInferior
            // 
            this.p_datosInferior.Location = new System.Drawing.Point(10, 211);
            // 
            // lbl_sucursal
            // 
            this.lbl_sucursal.Size = new System.Drawing.Size(33, 25);
            this.lbl_sucursal.Text = "121";
            // 
            // lbl_banco
            // 
            this.lbl_banco.Size = new System.Drawing.Size(142, 25);
            this.lbl_banco.Text = "Banco Credicoop";
            // 
            // lbl_limite
            // 
            this.lbl_limite.Text = "268577,11";
            // 
            // frm_opeComun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(431, 553);
            this.Name = "frm_opeComun";
            this.Text = "Operación";
            this.Shown += new System.EventHandler(this.frm_opeComun_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_datosCuenta.ResumeLayout(false);
            this.p_datosCuenta.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datosInferior.ResumeLayout(false);
            this.p_datosInferior.PerformLayout();
            this.p_datosSuperior.ResumeLayout(false);
            this.p_datosSuperior.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
