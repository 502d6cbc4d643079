namespace BookerPlus
{
    partial class frmpruea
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
            this.SuspendLayout();
            // 
            // frmpruea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "frmpruea";
            this.Text = "frmpruea";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
