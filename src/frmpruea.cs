namespace BookerPlus
{
    /// <summary>The empty test window the main window's spare button opens.</summary>
    public partial class frmpruea : System.Windows.Forms.Form
    {
        public frmpruea()
        {
            InitializeComponent();
        }
    }
}
