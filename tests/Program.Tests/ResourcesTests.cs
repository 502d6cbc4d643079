/*
 * Loads the BookerPlus Resources class by reflection and checks that each static non-public Bitmap
 * property returns a Bitmap; 81 must change with any added or removed image.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace BookerPlus.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryNameOfResourcesGivesABitmap()
        {
            var tipo = Assembly.Load("BookerPlus").GetType("BookerPlus.Properties.Resources");
            var imagenes = tipo.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            Assert.Equal(81, imagenes.Count);
            foreach (var p in imagenes)
                Assert.IsType<Bitmap>(p.GetValue(null));
        }
    }
}
