/*
 * Lays out a stay's registration card as a two-column Dato/Valor table in the base report window.
 * The header carries the booking number and today's date, and a signature line takes the place of
 * totals. The companions are read straight from the database by booking id and joined into one
 * value.
 */
using System;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The guest registration card of a stay: the guest's data, the unit, the dates and the companions.</summary>
    public class TarjetaRegistroFrm : ReporteBaseFrm
    {
        public TarjetaRegistroFrm(cEstadia estadia)
        {
            cReserva r = estadia.Reserva();
            cCliente c = r.Cliente;
            cEstadiaCompleja ec = estadia as cEstadiaCompleja;
            // The query takes the booking's id as a parameter and returns the names sorted; no
            // rows gives an empty string.
            string acompaniantes = string.Join(", ", cDatos.Consultar("SELECT nombre FROM ACOMPANIANTES WHERE id_reserva = @r ORDER BY nombre", "@r", r.ID())
                                                           .Rows.Cast<DataRow>().Select(f => Convert.ToString(f["nombre"])));
            DataTable t = Tabla("Dato", "Valor");
            t.Rows.Add("Huésped", c == null ? "" : c.Nombre);
            // Without a client, only a blank Huésped row is added and all the client's details are
            // skipped.
            if (c != null)
            {
                t.Rows.Add("DNI", c.DNI);
                // DateTime.MinValue stands for no birth date and is shown blank.
                t.Rows.Add("Fecha de nacimiento", c.FechaNac() == DateTime.MinValue ? "" : F(c.FechaNac()));
                t.Rows.Add("Profesión", c.Profesion());
                t.Rows.Add("Dirección", c.Direccion());
                t.Rows.Add("Localidad", c.oLocalidad());
                t.Rows.Add("Teléfono", c.Telefono() + " " + c.Celular());
                t.Rows.Add("Mail", c.Mail());
                t.Rows.Add("Patente", c.Patente());
            }
            t.Rows.Add("Unidad", estadia.Lugar);
            t.Rows.Add("Ingreso", F(estadia.Desde));
            t.Rows.Add("Egreso", F(estadia.Hasta));
            // Nights count calendar days and ignore times: arriving on the 3rd and leaving on the
            // 5th gives 2.
            t.Rows.Add("Noches", (estadia.Hasta.Date - estadia.Desde.Date).Days);
            // The guest count exists only on a cEstadiaCompleja; any other stay leaves it blank.
            t.Rows.Add("Pasajeros", ec == null ? "" : ec.Pax + (ec.Cuna() ? " (con cuna)" : ""));
            t.Rows.Add("Acompañantes", acompaniantes);
            Mostrar("Tarjeta de registro", "Reserva Nro " + r.ID() + "    Fecha: " + F(DateTime.Today), t, "Firma del huésped: ______________________________");
        }
    }
}
