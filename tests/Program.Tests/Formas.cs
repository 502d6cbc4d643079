using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BookerPlus.Tests
{
    /// <summary>Driving the program's forms as a user does, for every form test.</summary>
    public static class Formas
    {
        /// <summary>A control of the form, private to it or to one of its bases.</summary>
        public static T Campo<T>(object frm, string nombre)
        {
            for (Type t = frm.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(frm);
            }
            throw new MissingFieldException(nombre);
        }

        public static void Click(object frm, string boton) { Campo<Button>(frm, boton).PerformClick(); }

        /// <summary>Every cell of the grid as it is painted, row by row.</summary>
        public static List<string> Celdas(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList();
        }

        public static void Esperar() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>
        /// Runs accion while answering the modal dialogs it opens: messages (kept, answered Sí), the list of
        /// deactivated items (all ticked and restored), the others through otro.
        /// </summary>
        public static List<string> ConDialogos(Action accion, Action<Form> otro = null)
        {
            List<string> mensajes = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is frm_confirmacion c) { mensajes.Add(c.Argumento); Click(c, "btn_si"); }
                    else if (f is frm_deBajas b)
                    {
                        CheckedListBox clb = Campo<CheckedListBox>(b, "clb_lista");
                        for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, true);
                        Click(b, "btn_guardar");
                    }
                    else otro?.Invoke(f);
                }
            };
            t.Start();
            try { accion(); } finally { t.Stop(); t.Dispose(); }
            return mensajes;
        }
    }
}
