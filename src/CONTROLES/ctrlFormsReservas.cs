using CLASES;

namespace CONTROLES
{
    /// <summary>The open booking windows (frm_reserva), found by the ID of the cReserva in their Tag.</summary>
    public class ctrlFormsReservas : ctrlForms<ctrlFormsReservas>
    {
        protected override bool Igual(object tag, object obj)
        {
            return tag is cReserva a && obj is cReserva b ? Equals(a.ID(), b.ID()) : Equals(tag, obj);
        }
    }
}
