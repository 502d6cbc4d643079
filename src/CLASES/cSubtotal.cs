namespace CLASES
{
    /// <summary>The net amount of one form of payment (incomes less expenses).</summary>
    public class cSubtotal
    {
        public cSubtotal(cFormaDePago formaDePago, decimal importe) { FormaDePago = formaDePago; Importe = importe; }

        public cFormaDePago FormaDePago { get; set; }
        public decimal Importe { get; set; }
        public override string ToString() { return FormaDePago + " $ " + Importe; }
    }
}
