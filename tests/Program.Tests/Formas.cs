using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

        /// <summary>Lets the message loop run for ms, as it runs between a user's steps.</summary>
        public static void Esperar(int ms)
        {
            for (DateTime fin = DateTime.Now.AddMilliseconds(ms); DateTime.Now < fin; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>The combo raises no more SelectedIndexChanged: a screen that opens again and again is cut so.</summary>
        public static void Cortar(ComboBox cb)
        {
            EventHandlerList eventos = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cb);
            object clave = typeof(ComboBox).GetField("SelectedIndexChangedEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            eventos.RemoveHandler(clave, eventos[clave]);
        }

        /// <summary>
        /// What a user would find hidden in frm: each control shown that runs out of its panel, and each pair
        /// of fields (boxes, lists, options, buttons) that overlap.
        /// </summary>
        public static List<string> Tapados(Form frm)
        {
            List<string> tapados = new List<string>();
            List<Control> campos = new List<Control>();
            Action<Control> ver = null;
            ver = p =>
            {
                foreach (Control c in p.Controls.Cast<Control>().Where(c => c.Visible))
                {
                    if (!p.ClientRectangle.Contains(c.Bounds)) tapados.Add(c.Name + " sale de " + p.Name);
                    if (c is Panel) ver(c); else if (!(c is Label)) campos.Add(c);
                }
            };
            ver(frm);
            foreach (Control a in campos)
                foreach (Control b in campos.Skip(campos.IndexOf(a) + 1))
                    if (a.Parent.RectangleToScreen(a.Bounds).IntersectsWith(b.Parent.RectangleToScreen(b.Bounds))) tapados.Add(a.Name + " y " + b.Name);
            return tapados;
        }

        static void Mensaje(Control c, int msg, int wParam, int lParam)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });
        }

        /// <summary>Types each character as a keyboard does: a WM_CHAR message through the control's own WndProc.</summary>
        public static void Teclear(Control c, string teclas) { foreach (char t in teclas) Mensaje(c, 0x102, t, 0); }

        /// <summary>A click of the left button at x of the control's client area, halfway down.</summary>
        public static void Clic(Control c, int x) { Mensaje(c, 0x201, 1, (c.ClientSize.Height / 2 << 16) | x); Mensaje(c, 0x202, 0, (c.ClientSize.Height / 2 << 16) | x); }

        /// <summary>A click of the right button in the middle of the control, where a user opens its menu.</summary>
        public static void ClicDerecho(Control c)
        {
            int l = (c.ClientSize.Height / 2 << 16) | c.ClientSize.Width / 2;
            Mensaje(c, 0x204, 2, l); Mensaje(c, 0x205, 0, l);
        }

        /// <summary>Types texto into the box as a user does: a click at the right end of what shows of it (where its number stands), then the keys.</summary>
        public static void Escribir(TextBox caja, string texto)
        {
            Rectangle vista = caja.RectangleToScreen(caja.ClientRectangle);
            for (Control p = caja.Parent; p != null; p = p.Parent) vista.Intersect(p.RectangleToScreen(p.ClientRectangle));
            Clic(caja, caja.PointToClient(new Point(vista.Right - 3, 0)).X);
            Teclear(caja, texto);
        }

        /// <summary>Posts a message to the control as Mono's X11 driver posts the user's mouse and keys.</summary>
        public static void Enviar(Control c, int msg, int w, int l = 0)
        {
            Type x = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI"), tipo = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            x.GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), tipo, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { c.Handle, Enum.ToObject(tipo, msg), (IntPtr)w, (IntPtr)l });
        }

        /// <summary>A user's click on the button: handled by the message loop that runs, which a dialog's ends once it closes.</summary>
        public static void Pulsar(Control boton) { Enviar(boton, 0x201, 1, 0x50005); Enviar(boton, 0x202, 0, 0x50005); }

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
