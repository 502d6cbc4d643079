namespace CONTROLES
{
    /// <summary>A TextBox_Int that also takes up to CantDecimales decimals.</summary>
    public class TextBox_Decimal : TextBox_Int
    {
        public int CantDecimales { get; set; } = 2;
        protected override int Decimales { get { return CantDecimales; } }
    }
}
