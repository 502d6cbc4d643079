using System;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The departure notices of the day for the units of a type: one notice a stay that ends that day.</summary>
    public class AvisosDeRetiroFrm : ReporteBaseFrm
    {
        public AvisosDeRetiroFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Huésped", "Reserva", "Aviso");
            var salen = Estadias(fecha, fecha, tipo).Where(e => e.Hasta.Date == fecha.Date).ToList();
            foreach (cEstadiaCompleja e in salen)
                t.Rows.Add(e.Lugar, e.Reserva().Cliente, e.Reserva().ID(), "Estimado/a " + e.Reserva().Cliente + ": le recordamos que su estadía en la unidad " + e.Lugar
                           + " finaliza el " + F(fecha) + ". Le rogamos dejar la unidad antes de las " + cConfiguracion.HoraCheckOut + ":00 hs. ¡Gracias por elegirnos!");
            Mostrar("Aviso de retiro", "Fecha: " + F(fecha) + "    " + tipo, t, "Avisos: " + salen.Count);
        }
    }
}
