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
    }
}
