using CLASES;
using CONTROLADORA;
using System;
using System.IO;
using Xunit;

// Every test shares the program's static connection and settings: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookerPlus.Tests
{
    /// <summary>A fresh SQLite database made from Hotel.sql and Predefinido.sql, for any test.</summary>
    public static class BaseDePrueba
    {
        /// <summary>Creates the database in a new temp folder and connects the program to it, as the splash does.</summary>
        public static ctrlConfiguracion Crear()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "bookerplus-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            cConeccionBD coneccion = new cConeccionBD
            {
                Modo = "Prueba", Descripcion = Path.Combine(carpeta, "HOTEL.db"), Usuario = "", BaseDeDatos = "HOTEL", Proveedor = "Mono.Data.Sqlite"
            };
            cDatos.Coneccion = coneccion;
            foreach (string fichero in new[] { "Hotel.sql", "Predefinido.sql" })
                cDatos.Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fichero)).Replace("(max)", ""));
            return new ctrlConfiguracion(coneccion);
        }

        /// <summary>A new connection to the same database, as another workstation or another start of the program opens it.</summary>
        public static cConeccionBD OtroPuesto()
        {
            cConeccionBD c = cDatos.Coneccion;
            return new cConeccionBD { Modo = c.Modo, Descripcion = c.Descripcion, Usuario = c.Usuario, BaseDeDatos = c.BaseDeDatos, Proveedor = c.Proveedor };
        }

        /// <summary>A unit of the first place type, stored.</summary>
        public static cUnidad Unidad(string nombre)
        {
            cUnidad u = new cUnidad(nombre, "", 1, null, new ctrlTiposLugares().DevolverLista()[0], null);
            new ctrlUnidades().Guardar(null, u);
            return u;
        }

        /// <summary>An external unit "Depto A" of a new place type, with its owner, stored.</summary>
        public static cUnidadExterna UnidadExterna()
        {
            cTipoLugar deptos = new cTipoLugar("Deptos", false, true);
            new ctrlTiposLugares().Agregar(deptos);
            cPropietario duenio = new cPropietario(20111222, "Pedro", "", "", "", "", null);
            new ctrlPropietarios().Agregar(duenio);
            cUnidadExterna depto = new cUnidadExterna("Depto A", "", 1, null, duenio, "", deptos, null);
            new ctrlUnidadesExternas().Guardar(null, depto);
            return depto;
        }

        /// <summary>A booking made as frm_paso1reserva makes it: one stay a unit, with the amount of its nights.</summary>
        public static cReserva Reservar(int dni, DateTime desde, int noches, params cLugar[] lugares)
        {
            cReserva r = new cReserva { Desde = desde, Hasta = desde.AddDays(noches), Origen = new ctrlOrigenes().DevolverLista()[0] };
            foreach (cLugar l in lugares)
                r.Estadias(new cEstadiaCompleja(l, desde, desde.AddDays(noches), "", 1000 * noches, 2, null, null, false));
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(dni, "Cliente " + dni, "", "", "", "", loc, "", DateTime.Today, "")));
            return r;
        }
    }
}
