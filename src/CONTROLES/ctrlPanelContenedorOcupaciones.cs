using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace CONTROLES
{
    /// <summary>
    /// The body of the booking grid: a row (PanelLugar) for each place the grid's state shows, sorted by
    /// name, and a PanelOcupacion for each occupation in memory, laid on its place's row from the middle of
    /// its first day to the middle of its last. Activa() is the one of the main window (one that draws
    /// nowhere while there is none or it was closed, so forms may call it anyway).
    /// </summary>
    public class ctrlPanelContenedorOcupaciones
    {
        #region Atributos
        private static ctrlPanelContenedorOcupaciones _activa;
        private readonly Panel _contenedor;
        private readonly EventHandler _dobleClick, _click;
        private readonly ContextMenuStrip _cmsOcupacion, _cmsUnidad;
        private readonly cEstadoGrillaOcupaciones _estado;
        private readonly ToolTip _tt;
        private readonly List<PanelLugar> _filas = new List<PanelLugar>();
        private readonly Dictionary<cOcupacion, PanelOcupacion> _paneles = new Dictionary<cOcupacion, PanelOcupacion>();
        private int _anchoNombres = 135;
        private Image _fondo;
        private DateTime _fondoDesde;
        #endregion

        public ctrlPanelContenedorOcupaciones(Panel contenedor, EventHandler dobleClick, EventHandler click, ContextMenuStrip cmsOcupacion,
                                              cEstadoGrillaOcupaciones estado, ToolTip tt, ContextMenuStrip cmsUnidad)
        {
            _contenedor = contenedor; _dobleClick = dobleClick; _click = click; _cmsOcupacion = cmsOcupacion;
            _estado = estado; _tt = tt; _cmsUnidad = cmsUnidad;
            _activa = this;
        }

        public static ctrlPanelContenedorOcupaciones Activa()
        {
            if (_activa == null || _activa._contenedor.IsDisposed)
                _activa = new ctrlPanelContenedorOcupaciones(new Panel(), null, null, null, new cEstadoGrillaOcupaciones(DateTime.Today), new ToolTip(), null);
            return _activa;
        }

        private int Alto { get { return cConfiguracion.AlturaFilas; } }
        private int Ancho { get { return _anchoNombres + _estado.CantDias * _estado.AnchoDia; } }

        #region Lugares
        /// <summary>The places the grid's state asks for (Lugares), sorted by name.</summary>
        private List<cLugar> Lugares()
        {
            string filtro = _estado.Lugares ?? "";
            ctrlUnidades unidades = new ctrlUnidades();
            IEnumerable<cLugar> lista;
            cTipoLugar tipo;
            if (filtro == "" || filtro == "Unidades")
                lista = unidades.DevolverLista();
            else if (filtro.StartsWith("Disponibles,"))
            {
                string[] f = filtro.Split(',');
                lista = new ctrlLugares().Disponibles(Convert.ToDateTime(f[1]), Convert.ToDateTime(f[2]), (cTipoLugar)null);
            }
            else if (filtro.StartsWith("G-"))
                lista = unidades.DevolverLista().Where(u => u.Condicion != null && u.Condicion.TipoReserva != null && "G-" + u.Condicion.TipoReserva.Nombre == filtro);
            else if ((tipo = new ctrlTiposLugares().DevolverLista().FirstOrDefault(t => t.Descripcion == filtro)) != null)
                lista = tipo.Unidad || tipo.UnidadExterna ? unidades.DevolverLista().Where(u => u.Tipo != null && u.Tipo.ID() == tipo.ID()).Cast<cLugar>()
                    : new ctrlAdicionales().DevolverLista().Where(a => a.Tipo != null && a.Tipo.ID() == tipo.ID()).Cast<cLugar>();
            else
                lista = unidades.DevolverLista().Where(u => u.TipoOriginal != null && u.TipoOriginal.Nombre == filtro);
            return lista.OrderBy(l => l.Nombre, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>Draws a row for each place the state shows (occupations are laid on them by CambiarOcupaciones).</summary>
        public void DibujarUnidades()
        {
            foreach (PanelOcupacion p in _paneles.Values) p.Parent = null;
            foreach (PanelLugar f in _filas) { _contenedor.Controls.Remove(f); f.Dispose(); }
            _filas.Clear();
            foreach (cLugar l in Lugares())
            {
                PanelLugar fila = new PanelLugar(l, Alto, _cmsUnidad) { BackgroundImage = _fondo };
                if (_click != null) fila.Click += _click;
                fila.ActualizarCondicion(_tt);
                _filas.Add(fila);
                _contenedor.Controls.Add(fila);
            }
            UbicarFilas();
        }

        /// <summary>A place added (or restored) elsewhere: the rows are drawn again with it.</summary>
        public void DibujarNuevaUnidad(cLugar lugar)
        {
            DibujarUnidades();
            CambiarOcupaciones();
        }

        /// <summary>A place deleted or deactivated: its row goes.</summary>
        public void EliminarUnidad(cLugar lugar)
        {
            PanelLugar fila = _filas.Find(f => f.oLugar.ID() == lugar.ID());
            if (fila == null) return;
            foreach (PanelOcupacion p in fila.Controls.OfType<PanelOcupacion>().ToList()) p.Parent = null;
            _filas.Remove(fila);
            _contenedor.Controls.Remove(fila);
            fila.Dispose();
            UbicarFilas();
        }

        private void UbicarFilas()
        {
            _contenedor.SuspendLayout();
            for (int i = 0; i < _filas.Count; i++)
            {
                _filas[i].Bounds = new Rectangle(_contenedor.AutoScrollPosition.X, _contenedor.AutoScrollPosition.Y + i * Alto, Ancho, Alto);
                _filas[i].AnchoNombre = _anchoNombres;
            }
            _contenedor.ResumeLayout();
        }

        /// <summary>
        /// Sets the width of the names column and the rows' background: a line between days, the weekends
        /// shaded and today marked.
        /// </summary>
        public void PonerImgDeFondo(int anchoNombres)
        {
            _anchoNombres = anchoNombres;
            Bitmap bmp = new Bitmap(Math.Max(1, Ancho), Math.Max(1, Alto));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.WhiteSmoke);
                for (int i = 0; i < _estado.CantDias; i++)
                {
                    DateTime dia = _estado.Desde.AddDays(i);
                    Rectangle r = new Rectangle(_anchoNombres + i * _estado.AnchoDia, 0, _estado.AnchoDia, Alto);
                    if (dia == DateTime.Today) g.FillRectangle(Brushes.Thistle, r);
                    else if (dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday) g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.LightGray, r);
                }
            }
            _fondo = bmp;
            _fondoDesde = _estado.Desde;
            foreach (PanelLugar f in _filas) f.BackgroundImage = bmp;
            UbicarFilas();
            foreach (PanelOcupacion p in _paneles.Values) Ubicar(p);
        }
        #endregion

        #region Ocupaciones
        /// <summary>Adds a panel for each occupation not drawn yet and lays it on the grid.</summary>
        public void PintarNuevasOcupaciones(List<cOcupacion> ocupaciones)
        {
            foreach (cOcupacion o in ocupaciones)
                if (!_paneles.ContainsKey(o))
                {
                    PanelOcupacion p = new PanelOcupacion(o, _dobleClick, _cmsOcupacion);
                    _paneles[o] = p;
                    ActualizarToolTip(o);
                    Ubicar(p);
                }
        }

        /// <summary>
        /// Brings the grid up to the occupations in memory (new ones drawn, gone ones removed) and lays every
        /// one again for the days (the background too), the places and the cancelled/closed views of the state.
        /// </summary>
        public void CambiarOcupaciones()
        {
            List<cOcupacion> memoria = new ctrlOcupaciones().DevolverLista();
            foreach (cOcupacion o in _paneles.Keys.Except(memoria).ToList()) EliminarOcupacion(o);
            PintarNuevasOcupaciones(memoria);
            if (_fondo != null && (_fondoDesde != _estado.Desde || _fondo.Width != Ancho)) { PonerImgDeFondo(_anchoNombres); return; }
            UbicarFilas();
            foreach (PanelOcupacion p in _paneles.Values) Ubicar(p);
        }

        /// <summary>Lays the panel on its place's row at its days, or hides it when the grid does not show it.</summary>
        private void Ubicar(PanelOcupacion p)
        {
            cOcupacion o = p.Ocupacion;
            PanelLugar fila = o.Lugar == null ? null : _filas.Find(f => f.oLugar.ID() == o.Lugar.ID());
            double medio = _estado.AnchoDia / 2.0;
            int x1 = (int)(_anchoNombres + (o.Desde.Date - _estado.Desde).TotalDays * _estado.AnchoDia + medio);
            int x2 = (int)(_anchoNombres + (o.Hasta.Date - _estado.Desde).TotalDays * _estado.AnchoDia + medio);
            x1 = Math.Max(x1, _anchoNombres); x2 = Math.Min(x2, Ancho);
            bool ver = fila != null && x2 > x1 && (_estado.VerCanceladas || !p.Cancelada) && (_estado.VerCerradas || !p.Cerrada);
            if (!ver) { p.Visible = false; p.Parent = null; return; }
            p.Parent = fila;
            p.Bounds = new Rectangle(x1, 1, x2 - x1 - 1, Alto - 2);
            p.Visible = true;
            p.BringToFront();
        }

        /// <summary>Paints the occupation again (state, client) and lays it again (its place or days may have changed).</summary>
        public void RepintarOcupacion(cOcupacion ocupacion)
        {
            PanelOcupacion p;
            if (ocupacion == null) return;
            if (!_paneles.TryGetValue(ocupacion, out p)) { PintarNuevasOcupaciones(new List<cOcupacion> { ocupacion }); return; }
            p.Repintar(_estado.VerCanceladas);
            ActualizarToolTip(ocupacion);
            Ubicar(p);
        }

        /// <summary>Paints again every stay of the booking.</summary>
        public void RepintarOcupaciones(cReserva reserva)
        {
            if (reserva == null) return;
            foreach (cEstadia e in reserva.Estadias()) RepintarOcupacion(e);
        }

        /// <summary>The occupation changed its place or days (anterior: its place before).</summary>
        public void ModificarOcupacion(cOcupacion ocupacion, cLugar anterior) { RepintarOcupacion(ocupacion); }

        /// <summary>The occupation moved from the place anterior to its own.</summary>
        public void CambiarLugar(cOcupacion ocupacion, cLugar anterior) { RepintarOcupacion(ocupacion); }

        public void EliminarOcupacion(cOcupacion ocupacion)
        {
            PanelOcupacion p;
            if (ocupacion == null || !_paneles.TryGetValue(ocupacion, out p)) return;
            _paneles.Remove(ocupacion);
            p.Parent = null;
            p.Dispose();
        }

        /// <summary>The booking was closed: its stays show only in the closed view.</summary>
        public void CerrarReserva(cReserva reserva) { RepintarOcupaciones(reserva); }

        /// <summary>The booking was opened again: its stays show again.</summary>
        public void AbrirReserva(cReserva reserva) { RepintarOcupaciones(reserva); }

        /// <summary>The tooltip of each stay of the booking: number, client, state, days and observations.</summary>
        public void ActualizarToolTip(cReserva reserva)
        {
            if (reserva == null) return;
            foreach (cEstadia e in reserva.Estadias()) ActualizarToolTip(e);
        }

        public void ActualizarToolTip(cOcupacion ocupacion)
        {
            PanelOcupacion p;
            if (ocupacion == null || !_paneles.TryGetValue(ocupacion, out p)) return;
            cReserva r = (ocupacion as cEstadia)?.Reserva();
            string texto = (ocupacion.Lugar + " " + ocupacion.Desde.ToShortDateString() + " - " + ocupacion.Hasta.ToShortDateString()).Trim();
            if (r != null)
                texto = "Reserva " + r.ID() + ": " + r.Cliente + "\n" + r.Estado + (r.Cerrada() ? " (cerrada)" : "") + "\n" + texto + (string.IsNullOrEmpty(r.Observaciones) ? "" : "\n" + r.Observaciones);
            else texto = ocupacion.Descripcion + "\n" + texto;
            _tt.SetToolTip(p.Etiqueta, texto);
        }
        #endregion
    }
}
