using System;
using System.Data;
using System.Linq;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>
    /// The dining-room sheet of a day. mostrar true: the breakfasts, every guest who slept the night before
    /// (those who leave that day too). mostrar false: lunches and dinners, the guests of the night of the day
    /// whose booking has half board, counted per meal plan.
    /// </summary>
    public class DesayunoFrm : ReporteBaseFrm
    {
        public DesayunoFrm(DateTime fecha, bool mostrar)
        {
            fecha = fecha.Date;
            DataTable t = Tabla("Unidad", "Huésped", "Pax", "Régimen", "Movimiento");
            var lista = mostrar ? Estadias(fecha, fecha).Where(e => e.Desde.Date < fecha).ToList()
                                : Estadias(fecha, fecha).Where(e => e.Hasta.Date > fecha && e.Reserva().Comida() != eComida.Desayuno).ToList();
            foreach (cEstadiaCompleja e in lista)
                t.Rows.Add(e.Lugar, e.Reserva().Cliente, e.Pax, Regimen(e.Reserva().Comida()), Movimiento(e, fecha));
            string totales = mostrar ? "Desayunos: " + lista.Sum(e => e.Pax) + "    De los que salen hoy: " + lista.Where(e => e.Hasta.Date == fecha).Sum(e => e.Pax)
                : string.Join("    ", new ctrlReservas().CalcularRegimenDiario(lista, fecha).Select(r => r.Key + ": " + r.Value)) + "    Total: " + lista.Sum(e => e.Pax);
            Mostrar(mostrar ? "Planilla comedor - Desayuno" : "Planilla comedor - Almuerzo / Cena", "Fecha: " + F(fecha), t, totales);
        }
    }
}
