/*
 * Keeps the sale's lines in a private list that the grid shows through a BindingSource, with the
 * total recomputed on each change. Agregar merges repeated articles by ID and Quitar removes the
 * selected line. Guardar builds a cVenta from the lines, passes it to ctrlVentas.Agregar and hands
 * that result to ctrlRegistros.AgregarRegistro. It then reloads the booking's sales when the stay
 * has one.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// A sale of the bar charged to a stay: articles and quantities at today's price. Saved, it adds to the
    /// booking's sales (cReserva.TotalVentas) and writes its record for the other workstations.
    /// </summary>
    public partial class frm_venta : Form
    {
        #region Atributos
        private cEstadia _estadia;
        /// <summary>
        /// Only store of the sale's lines until it is saved; nothing is written before Guardar.
        /// </summary>
        private List<cItemVenta> _items = new List<cItemVenta>();
        private ctrlVentas _ctrl = new ctrlVentas();
        #endregion

        /// <summary>True once the sale was saved.</summary>
        public bool Guardar { get; private set; }

        public frm_venta(cEstadia estadia)
        {
            InitializeComponent();
            _estadia = estadia;
        }

        /// <summary>Opens the sale window for the stay (the grid's "Nueva venta").</summary>
        public static frm_venta AbrirFormulario(cEstadia estadia)
        {
            frm_venta frm = new frm_venta(estadia);
            frm.Show();
            return frm;
        }

        private void ActualizarGrilla()
        {
            // A List<T> raises no change events, so clearing and reassigning DataSource makes the
            // grid re-read _items after each add or remove.
            bs_items.ResetBindings(false);
            bs_items.DataSource = null;
            bs_items.DataSource = _items;
            dgrid_items.DataSource = bs_items;
            decimal total = 0;
            foreach (cItemVenta i in _items) total += i.Subtotal;
            lbl_total.Text = "Total: $ " + total.ToString("N2");
        }

        #region Eventos
        private void frm_venta_Load(object sender, EventArgs e)
        {
            cReserva r = _estadia.Reserva();
            // With no booking the label shows only the stay's Lugar.
            lbl_estadia.Text = (r == null ? "" : "Reserva Nro " + r.ID() + " - " + r.Cliente + " - ") + _estadia.Lugar;
            cb_articulos.DataSource = new ctrlArticulos().DevolverLista();
            ActualizarGrilla();
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                cArticulo articulo = (cArticulo)cb_articulos.SelectedItem;
                if (articulo == null) throw new Exception("Elija un artículo.");
                // Empty text counts as 0 and is rejected below. Text that does not parse throws,
                // and the catch shows that message.
                int cantidad = txt_cantidad.Text == "" ? 0 : Convert.ToInt32(txt_cantidad.Text);
                if (cantidad <= 0) throw new Exception("La cantidad debe ser mayor que cero.");
                // Lines match by article ID. Adding 2 and then 3 of one article gives a single
                // line of 5, priced as when it was first added.
                cItemVenta item = _items.Find(i => i.Articulo.ID() == articulo.ID());
                if (item == null) _items.Add(new cItemVenta(articulo, cantidad, articulo.Precio));
                else item.Cantidad += cantidad;
                txt_cantidad.Text = "1";
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_quitar_Click(object sender, EventArgs e)
        {
            if (dgrid_items.CurrentRow == null) return;
            // DataBoundItem is the very cItemVenta held in _items, so Remove finds it by
            // reference.
            _items.Remove((cItemVenta)dgrid_items.CurrentRow.DataBoundItem);
            ActualizarGrilla();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cVenta venta = new cVenta(_estadia, DateTime.Now, cConfiguracion.UsuarioLogueado);
                // Lines go into the sale before Agregar. CargarVentas runs after it, so the reload
                // can include this sale.
                venta.Items().AddRange(_items);
                ctrlRegistros.AgregarRegistro(_ctrl.Agregar(venta));
                if (_estadia.Reserva() != null) new ctrlReservas().CargarVentas(_estadia.Reserva());
                Guardar = true;
                Close();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e) { Close(); }
        #endregion
    }
}
