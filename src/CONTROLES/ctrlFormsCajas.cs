using CLASES;

namespace CONTROLES
{
    /// <summary>The open cash-desk windows (frm_caja), found by the ID of the cCaja in their Tag.</summary>
    public class ctrlFormsCajas : ctrlForms<ctrlFormsCajas>
    {
        protected override bool Igual(object tag, object obj)
        {
            return tag is cCaja a && obj is cCaja b ? Equals(a.ID(), b.ID()) : Equals(tag, obj);
        }
    }
}
