/*
 * Pairs any key object with a decimal quantity that starts at zero, and gives the key back as text
 * or, when the key is a DateTime, as that date's day or the first day of its month.
 */
using System;
using CLASES;
using CONTROLADORA;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BookerPlus
{
    public class cPunto
    {
        private object _indicador;
        private decimal _cant;
        public object Indicador { 
            get { return _indicador; } 
            set { _indicador = value; } 
        }
        public decimal Cantidad {
            get { return _cant; }
            set { _cant = value; }
        }
        public cPunto(object indicador)
        {
            Indicador = indicador;
            Cantidad = 0;
        }
        public string Nombre()
        {
            return _indicador.ToString();
        }
        /// <summary>
        /// A key that is not a DateTime makes either cast throw InvalidCastException.
        /// </summary>
        public object Fecha(bool porDia)
        {
            if (porDia)
            {
                return ((DateTime)_indicador).Date;
            }
            else
            { 
                // Subtracting Day minus 1 days lands on day 1 of the same month, so day 15 at
                // 10:30 minus 14 days gives day 1, and Date then drops the time.
                return ((DateTime)_indicador).AddDays(-(((DateTime)_indicador).Day - 1)).Date;
            }

        }
    }
}
