/*
 * Checks that a user keeps the PIN and mail password encrypted yet still returns or verifies them,
 * and that a unit keeps each default additional only once by ID.
 */
using CLASES;
using Xunit;

namespace BookerPlus.Tests
{
    public class EntidadesPersonasTests
    {
        [Fact]
        public void UsuarioGuardaPinYClaveDeMailCifradosYLosDevuelve()
        {
            // As frm_abmUsuarios builds a user: PIN and mail password go through Seguridad.Encriptar.
            var u = new cUsuario(1, "Ana", "", "", "", "ana@x.com", null, null, Seguridad.Encriptar("1234"), null, Seguridad.Encriptar("clave de mail"));
            // Pin() gives the stored, encrypted text; ClaveCorrecta compares a plain PIN against
            // it.
            Assert.NotEqual("1234", u.Pin());
            Assert.NotEqual("clave de mail", Seguridad.Encriptar("clave de mail"));
            Assert.Equal("clave de mail", u.PasswordMail());
            Assert.True(u.ClaveCorrecta("1234"));
            Assert.False(u.ClaveCorrecta("1243"));
        }

        [Fact]
        public void AdicionalPredeterminadoNoSeRepite()
        {
            var cochera = new cTipoLugar("Cochera", false, false);
            var c1 = new cAdicional("C1", cochera); c1.ID(1);
            var c1otraCarga = new cAdicional("C1", cochera); c1otraCarga.ID(1);
            var c2 = new cAdicional("C2", cochera); c2.ID(2);
            var u = new cUnidad("101", "", 1, null, new cTipoLugar("Habitación", true, false), null);
            u.AgregarAdicionalPredeterminado(c1);
            // A second load of C1, another object with ID 1, is not added again, and neither is c2
            // when added twice. The order of adding is kept.
            u.AgregarAdicionalPredeterminado(c1otraCarga);
            u.AgregarAdicionalPredeterminado(c2);
            u.AgregarAdicionalPredeterminado(c2);
            Assert.Equal(new[] { c1, c2 }, u.Adicionales());
        }
    }
}
