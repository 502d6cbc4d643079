/*
 * Wraps a System.Drawing Color in an object held by reference.
 */
using System.Drawing;

namespace CLASES
{
    public class cColor
    {
        public cColor(Color color) { COLOR = color; }

        public Color COLOR { get; set; }
    }
}
