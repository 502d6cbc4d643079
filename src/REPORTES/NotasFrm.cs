/*
 * Lists the given notes with sender, recipient, answer and resolved flag, and counts resolved and
 * pending ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>The notes shown in the notes window.</summary>
    public class NotasFrm : ReporteBaseFrm
    {
        public NotasFrm(List<cNota> notas)
        {
            DataTable t = Tabla("Fecha", "De", "Para", "Nota", "Respuesta", "Resuelto");
            foreach (cNota n in notas) t.Rows.Add(F(n.Fecha), n.De, n.Para, n.Nota, n.Respuesta, n.Resuelto ? "Sí" : "No");
            // Pending is the remainder: 10 notes with 4 resolved show 6 pending.
            int resueltas = notas.FindAll(n => n.Resuelto).Count;
            Mostrar("Notas", "Fecha: " + F(DateTime.Today), t, "Notas: " + notas.Count + "    Resueltas: " + resueltas + "    Pendientes: " + (notas.Count - resueltas));
        }
    }
}
