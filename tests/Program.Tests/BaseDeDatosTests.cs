using CLASES;
using CONTROLADORA;
using System;
using System.Data;
using Xunit;

namespace BookerPlus.Tests
{
    public class BaseDeDatosTests
    {
        [Fact]
        public void LasConfiguracionesCarganLoQueDioPredefinido()
        {
            BaseDePrueba.Crear();
            Assert.Equal("Confirmada", cConfiguracion.EstadoConfirmada.Nombre);
            Assert.Equal(1, cConfiguracion.EstadoPendiente.ID());
            Assert.Equal("Vencida", cConfiguracion.EstadoVencido.Nombre);
            Assert.Equal("Pago", cConfiguracion.SubconceptoPago.Descripcion);
            Assert.Equal("Alojamiento", cConfiguracion.SubconceptoPago.oConcepto().Descripcion);
            Assert.Equal("Seña", cConfiguracion.SubconpetoSenia.Descripcion);
            Assert.Equal("Ventas", cConfiguracion.SubconceptoVenta.oConcepto().Descripcion);
            Assert.Equal(3, cConfiguracion.SubconceptoACuenta.ID());
            Assert.Null(cConfiguracion.CuentaPredefinidaPropia);
            Assert.Null(cConfiguracion.ContraAsiento);
            Assert.Equal(24, cConfiguracion.AlturaFilas);
            Assert.Equal(587, cConfiguracion.Puerto);
            Assert.True(cConfiguracion.SSL);
            Assert.False(cConfiguracion.EnviarEmail);
            Assert.Equal("", cConfiguracion.Hotel.Nombre);
        }

        [Fact]
        public void ModificarSystemSeLeeConUnaNuevaConeccion()
        {
            BaseDePrueba.Crear();
            cFormaDePago transferencia = new cFormaDePago("Transferencia", false, true, true, false, false, false, true, true);
            transferencia.ID(2);
            cConfiguracion.ContraAsiento = transferencia;
            cConfiguracion.EstadoVencido = null;
            cConfiguracion.AlturaFilas = 30;
            cConfiguracion.IncluirAdicionales = true;
            new ctrlConfiguracion().ModificarSystem();

            cConfiguracion.AlturaFilas = 0;
            new ctrlConfiguracion(cDatos.Coneccion);
            Assert.Equal("Transferencia", cConfiguracion.ContraAsiento.Nombre);
            Assert.True(cConfiguracion.ContraAsiento.SoloCuentasPropias);
            Assert.Null(cConfiguracion.EstadoVencido);
            Assert.Equal(30, cConfiguracion.AlturaFilas);
            Assert.True(cConfiguracion.IncluirAdicionales);
            Assert.Equal("Confirmada", cConfiguracion.EstadoConfirmada.Nombre);
        }

        [Fact]
        public void ConsultaDevuelveFilasYFallaConUnaSentenciaErronea()
        {
            ctrlConfiguracion ctrl = BaseDePrueba.Crear();
            DataTable estados = ctrl.Consulta("SELECT * FROM ESTADOS ORDER BY id_estado");
            Assert.Equal(4, estados.Rows.Count);
            Assert.Equal("Cancelada", estados.Rows[3]["nombre"]);
            // A join that repeats a table's key, as the preset queries do.
            Assert.Equal(6, ctrl.Consulta("SELECT E.id_estado, E.nombre, S.id_siguiente FROM ESTADOS E INNER JOIN ESTADOS_SIGUIENTES S ON S.id_estado = E.id_estado").Rows.Count);
            Assert.ThrowsAny<Exception>(() => ctrl.Consulta("SELECT * FROM NO_EXISTE"));
        }

        [Fact]
        public void LasFechasSeComparanEnOrdenYLosIdsSiguen()
        {
            BaseDePrueba.Crear();
            Assert.Equal(1, cDatos.NuevoID("OCUPACIONES", "id_ocupacion"));
            // One row written as the .sql files write dates, two through parameters.
            cDatos.Ejecutar("INSERT INTO OCUPACIONES (id_ocupacion, id_lugar, desde, hasta, importe) VALUES (1, 1, '2021-03-01 00:00:00', '2021-03-05 00:00:00', 10)");
            foreach (var fila in new[] { new { id = 2, desde = new DateTime(2021, 3, 9, 14, 0, 0) }, new { id = 3, desde = new DateTime(2021, 4, 1) } })
                cDatos.Ejecutar("INSERT INTO OCUPACIONES (id_ocupacion, id_lugar, desde, hasta, importe) VALUES (@id, 1, @d, @h, @i)",
                    "@id", fila.id, "@d", fila.desde, "@h", fila.desde.AddDays(2), "@i", 12.5m);

            DataTable marzo = cDatos.Consultar("SELECT id_ocupacion, desde FROM OCUPACIONES WHERE desde >= @desde AND desde < @hasta ORDER BY desde", "@desde", new DateTime(2021, 3, 1), "@hasta", new DateTime(2021, 4, 1));
            Assert.Equal(2, marzo.Rows.Count);
            Assert.Equal(new DateTime(2021, 3, 9, 14, 0, 0), Convert.ToDateTime(marzo.Rows[1]["desde"]));
            Assert.Equal(4, cDatos.NuevoID("OCUPACIONES", "id_ocupacion"));
        }
    }
}
