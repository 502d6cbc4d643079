// Stand-in for Microsoft.Office.Interop.Excel, the automation assembly of Excel (a program this
// machine does not have). Only the members the program calls: an Application whose workbook keeps the
// cells written to its sheet and, when the application is made visible, writes them to a CSV file in
// the temp folder and prints that file's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool _visible;
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool UserControl { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                    foreach (_Workbook libro in Workbooks.Libros) libro.Guardar();
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<_Workbook> Libros = new List<_Workbook>();

        public _Workbook Add(object template = null)
        {
            _Workbook libro = new _Workbook();
            Libros.Add(libro);
            return libro;
        }
    }

    public class _Workbook
    {
        private readonly string _archivo = Path.Combine(Path.GetTempPath(), "Libro" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
        public _Worksheet ActiveSheet { get; } = new _Worksheet();

        /// <summary>Writes the sheet to the workbook's CSV file (nothing while the sheet is empty).</summary>
        internal void Guardar()
        {
            Dictionary<(int, int), object> celdas = ActiveSheet.Cells.Celdas;
            if (celdas.Count == 0) return;
            int filas = celdas.Keys.Max(k => k.Item1), columnas = celdas.Keys.Max(k => k.Item2);
            using (StreamWriter sw = new StreamWriter(_archivo))
                for (int f = 1; f <= filas; f++)
                    sw.WriteLine(string.Join(",", Enumerable.Range(1, columnas).Select(c => Csv(ActiveSheet.Cells[f, c]))));
            Console.WriteLine(_archivo);
        }

        private static string Csv(object valor)
        {
            string s = Convert.ToString(valor) ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }

    public class _Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal readonly Dictionary<(int, int), object> Celdas = new Dictionary<(int, int), object>();

        /// <summary>The cell at a 1-based row and column.</summary>
        public object this[int fila, int columna]
        {
            get { object v; return Celdas.TryGetValue((fila, columna), out v) ? v : null; }
            set { Celdas[(fila, columna)] = value; }
        }

        public object ColumnWidth { get; set; }
    }
}
