using System;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The beach-bag list of a day: one bag a unit in the house that night, for its guests.</summary>
    public class BolsoPlayeroFrm : ReporteBaseFrm
    {
        public BolsoPlayeroFrm(DateTime fecha)
        {
            DataTable t = Tabla("Unidad", "Huésped", "Pax", "Hasta");
            var lista = Estadias(fecha, fecha).Where(e => e.Hasta.Date > fecha.Date).ToList();
            foreach (cEstadiaCompleja e in lista) t.Rows.Add(e.Lugar, e.Reserva().Cliente, e.Pax, F(e.Hasta));
            Mostrar("Bolso playero", "Fecha: " + F(fecha), t, "Bolsos: " + lista.Count + "    Pasajeros: " + lista.Sum(e => e.Pax));
        }
    }
}
