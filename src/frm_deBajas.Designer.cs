namespace BookerPlus
{
    partial class frm_deBajas
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Marque los que vuelven a estar de alta :";
            // 
            // btn_guardar
            // 
            this.btn_guardar.Location = new System.Drawing.Point(160, 10);
            this.btn_guardar.Size = new System.Drawing.Size(130, 31);
            this.btn_guardar.Text = "      Dar de alta";
            // 
            // frm_deBajas
            // 
            this.Name = "frm_deBajas";
            this.Text = "frm_deBajas";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
