/*
 * Applies pending change records from ctrlRegistros.NuevosRegistros to in-memory occupations,
 * reservations, cash operations, notes and places, then refreshes the panels and forms that show
 * them. Each record is routed first by which ID field is nonzero, tested in the order Ocupacion,
 * Reserva, Operacion, Venta, Lugar, and then by its Agregar, Modificar and Eliminar flags. A
 * failing record adds a line to an error text and the loop moves on to the next record. Three
 * flags postpone the panel, cash-form and notes-form refreshes until every record is done. The
 * pass then repeats while more records are pending, and any collected errors are shown and mailed.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using CLASES;
using CONTROLES;
using CONTROLADORA;
namespace BookerPlus
{
    /// <summary>
    /// Holds no fields; all state lives in locals of Actualizar and in the controllers it calls.
    /// </summary>
    static class MetodoDeActualizacion
    {
        /// <summary>
        /// The loop does not process registroNuevo; it is only handed to
        /// ctrlRegistros.AgregarRegistro after all pending records and any repeat passes have run.
        /// It can be omitted, as the repeat call does.
        /// </summary>
        public static void Actualizar(cRegistro registroNuevo = null)
        {
            // Holds the record being processed so the per-record catch can describe it in the
            // error text.
            cRegistro fallo = null;
            // Gets one line per failure. A non-empty value at the end is what makes the error
            // dialog appear.
            string resultado = "";
            try
            {
                // These flags batch UI refreshes: any record can set one, and each refresh runs
                // once after the loop.
                bool OCupaciones = false;
                bool caja = false;
                bool notas = false;
                ArrayList actualizados = ctrlRegistros.NuevosRegistros();
                foreach (cRegistro nuevo in actualizados)
                {
                    try
                    {
                        // Assigned before any work on the record so that the catch reports this
                        // record and not the previous one.
                        fallo = nuevo;
                        #region Es para ocupaciones
                        // A nonzero Ocupacion takes priority over every other ID, so such a record
                        // never reaches the reservation, cash, notes or place branches.
                        if (nuevo.Ocupacion != 0)
                        {
                            // The record is skipped only when Operacion, Reserva and Lugar are all
                            // nonzero. For example, Ocupacion=5, Reserva=3, Lugar=2, Operacion=0
                            // is processed as a move, but the same record with Operacion=7 does
                            // nothing.
                            if (!(nuevo.Operacion != 0 && nuevo.Reserva != 0) || nuevo.Lugar == 0)
                            {
                                #region Verificaciones
                                ctrlOcupaciones Ocupaciones = new ctrlOcupaciones();
                                // The lookup may return null; the branches below check for null
                                // before using the result.
                                cOcupacion ocupacion = Ocupaciones.BuscarEnMemoria(nuevo.Ocupacion);
                                #endregion
                                #region causa,
                                // With a Reserva, a nonzero Lugar means the occupation moves to
                                // another place. Otherwise the flags choose add, modify or delete.
                                if (nuevo.Reserva != 0)
                                {
                                    if (nuevo.Lugar != 0)
                                    {
                                        if (ocupacion != null)
                                        {
                                            // The old place is captured before ActualizarUbicacion
                                            // so that the panel can move the drawing from the old
                                            // place to the new one.
                                            cLugar vieja = ocupacion.Lugar;
                                            Ocupaciones.ActualizarUbicacion(ocupacion, nuevo.Lugar);
                                            ctrlPanelContenedorOcupaciones.Activa().CambiarLugar(ocupacion, vieja);
                                            // A move record can also carry field changes; these
                                            // are applied after the move and the occupation is
                                            // redrawn.
                                            if (nuevo.Modificar)
                                            {
                                                ocupacion = ctrlRegistros.ModificarOcupacionComun(ocupacion, nuevo);
                                                ctrlPanelContenedorOcupaciones.Activa().RepintarOcupacion(ocupacion);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        #region Ocupaciones
                                        // Agregar is tested before Modificar, and deletion is the
                                        // fallback when neither flag is set.
                                        if (nuevo.Agregar)
                                        {
                                            ocupacion = ctrlRegistros.AgregarEstadiaComun(nuevo);
                                            OCupaciones = true;
                                        }
                                        else
                                            if (nuevo.Modificar)
                                            {
                                                if (ocupacion != null)
                                                {
                                                    ocupacion = ctrlRegistros.ModificarOcupacionComun(ocupacion, nuevo);
                                                    ctrlPanelContenedorOcupaciones.Activa().RepintarOcupacion(ocupacion);
                                                }
                                            }
                                            else
                                            {
                                                ocupacion = ctrlRegistros.EliminarOcupacionComun(nuevo);
                                                if (ocupacion != null)
                                                    ctrlPanelContenedorOcupaciones.Activa().EliminarOcupacion(ocupacion);
                                            }
                                        // Set after any of the three actions, even when the lookup
                                        // found nothing to modify.
                                        OCupaciones = true;
                                        #endregion
                                    }
                                }
                                #endregion
                                #region Caja
                                else if (nuevo.Operacion != 0)
                                {
                                    // Both flags together mean confirming a deposit. The result is
                                    // treated as a cEstadia so that its whole reservation can be
                                    // repainted.
                                    if (nuevo.Modificar && nuevo.Agregar)
                                    {
                                        ocupacion = ctrlRegistros.ConfirmarSeña(nuevo);
                                        if (ocupacion != null)
                                        {
                                            ctrlPanelContenedorOcupaciones.Activa().RepintarOcupaciones((ocupacion as cEstadia).Reserva());
                                            OCupaciones = true;
                                        }
                                    }
                                    else if (nuevo.Agregar)
                                    {
                                        // The reservation follow-up runs only when the occupation
                                        // was found in memory and the operation was created.
                                        cOperacion operacion = ctrlRegistros.AgregarOperacionYPago(nuevo);
                                        if (ocupacion != null && operacion != null)
                                        {
                                            cReserva reserva = ctrlRegistros.TraerReserva(operacion);
                                            ctrlReservas control = new ctrlReservas();
                                            if (reserva != null)
                                            {
                                                frm_reserva formu;
                                                // The panel is repainted only when
                                                // CambiarEstadoPendiente returns true, but an open
                                                // form for the reservation is refreshed either way.
                                                if (control.CambiarEstadoPendiente(reserva))
                                                {
                                                    ctrlPanelContenedorOcupaciones paneles = ctrlPanelContenedorOcupaciones.Activa();
                                                    paneles.RepintarOcupaciones(reserva);
                                                }
                                                formu = CONTROLES.ctrlFormsReservas.Activa().BuscarForm(reserva) as frm_reserva;
                                                if (formu != null)
                                                    formu.ActualizarDatos();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ctrlRegistros.ModificarEliminarSeña(nuevo);
                                    }
                                }
                                #endregion
                                #region Ventas
                                else if (nuevo.Venta != 0)
                                {
                                    // Sale records under an occupation set no refresh flag.
                                    ctrlRegistros.abmVenta(nuevo);
                                }
                                #region Modificaciones de ocupaciones
                                else
                                {
                                    // Reached when the occupation record has no Reserva, Operacion
                                    // or Venta.
                                    OCupaciones = true;
                                    if (nuevo.Modificar)
                                    {
                                        #region Verificaciones
                                        // A nonzero Lugar moves the occupation before the
                                        // modification, with the same old-place capture as the
                                        // move path above.
                                        if (nuevo.Lugar != 0)
                                        {
                                            cLugar vieja = ocupacion.Lugar;
                                            Ocupaciones.ActualizarUbicacion(ocupacion, nuevo.Lugar);
                                            ctrlPanelContenedorOcupaciones.Activa().CambiarLugar(ocupacion, vieja);
                                        }
                                        #endregion
                                        // The returned occupation is not kept here, unlike the
                                        // move path, which repaints with it.
                                        ctrlRegistros.ModificarOcupacionComun(ocupacion, nuevo);
                                    }
                                    else if (nuevo.Agregar)
                                    {
                                        ocupacion = ctrlRegistros.AgregarCausaComun(nuevo);
                                    }
                                    else
                                    {
                                        ocupacion = ctrlRegistros.EliminarOcupacionComun(nuevo);
                                        if (ocupacion != null)
                                            ctrlPanelContenedorOcupaciones.Activa().EliminarOcupacion
                                                (ocupacion);
                                    }
                                }
                                // The last step for every sub-branch. In branches that do not
                                // reassign ocupacion it still holds the earlier lookup result, so
                                // a stay found in memory gets its reservation form refreshed.
                                if (ocupacion != null)
                                {
                                    if (ocupacion is cEstadia)
                                    {
                                        frm_reserva formu = CONTROLES.ctrlFormsReservas.Activa().BuscarForm((ocupacion as cEstadia).Reserva()) as frm_reserva;
                                        if (formu != null)
                                            formu.ActualizarDatos();
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                        #endregion
                        #region Es para reservas
                        else if (nuevo.Reserva != 0)
                        {
                            // The flag combinations below are tested from three flags down to one.
                            // A record with Agregar, Modificar and Eliminar all true therefore
                            // closes or reopens the reservation instead of matching the Agregar ||
                            // Modificar edit case.
                            cReserva reserva = null;
                            #region Ventas
                            if (nuevo.Venta != 0)
                            {
                                // Changing the client repaints the reservation's occupations
                                // immediately and also marks the panel for the batch refresh.
                                reserva = ctrlRegistros.CambiarCliente(nuevo);
                                OCupaciones = true;
                                //Cambiar CLiente
                                ctrlPanelContenedorOcupaciones.Activa().RepintarOcupaciones(reserva);
                            }
                            #endregion
                            #region Operaciones
                            else if (nuevo.Operacion != 0)
                            {
                                #region Estados...
                                // A state change only repaints and sets the flag when a
                                // reservation is returned.
                                reserva = ctrlRegistros.CambiarEstado(nuevo);
                                if (reserva != null)
                                {
                                    ctrlPanelContenedorOcupaciones.Activa().RepintarOcupaciones(reserva);
                                    OCupaciones = true;
                                }
                                #endregion
                            }
                            else if (nuevo.Agregar && nuevo.Modificar && nuevo.Eliminar)
                            {
                                reserva = ctrlRegistros.CerrarReserva(nuevo);
                                if (reserva != null)
                                {
                                    #region CerrarReserva
                                    // The panel follows the state the reservation has after the
                                    // call: closed calls CerrarReserva, anything else calls
                                    // AbrirReserva.
                                    if (reserva.Cerrada())
                                        ctrlPanelContenedorOcupaciones.Activa().CerrarReserva(reserva);
                                    else
                                        ctrlPanelContenedorOcupaciones.Activa().AbrirReserva(reserva);
                                    #endregion
                                }
                            }
                            else if (nuevo.Modificar && nuevo.Eliminar)
                            {
                                // An observation change only updates the tooltip and sets no batch
                                // flag.
                                reserva = ctrlRegistros.CambiarObservacion(nuevo);
                                if (reserva != null)
                                    ctrlPanelContenedorOcupaciones.Activa().ActualizarToolTip(reserva);
                            }
                            else if (nuevo.Agregar && nuevo.Eliminar)//Comentarios
                            {
                                // Comment and breakfast changes set no panel flag; only the open
                                // reservation form is refreshed below.
                                reserva = ctrlRegistros.CambiarComentarios(nuevo);
                            }
                            else if (nuevo.Agregar && nuevo.Modificar)//Desayuno
                            {
                                reserva = ctrlRegistros.CambiarDesayuno(nuevo);
                            }
                            else if (nuevo.Agregar || nuevo.Modificar)//Modificar Reserva
                            {
                                reserva = ctrlRegistros.abmReserva(nuevo);
                                OCupaciones = true;
                            }
                            else if (nuevo.Eliminar)//Editar las fechas de la reserva.
                            {
                                reserva = ctrlRegistros.CambiarFechas(nuevo);
                                OCupaciones = true;
                            }
                            // Shared by every reservation sub-branch: a returned reservation with
                            // an open form gets its data reloaded.
                            if (reserva != null)
                            {
                                frm_reserva formu = CONTROLES.ctrlFormsReservas.Activa().BuscarForm(reserva) as frm_reserva;
                                if (formu != null)
                                    formu.ActualizarDatos();
                            }
                            #endregion
                        }
                        #endregion
                        #region Es para Caja
                        else if (nuevo.Operacion != 0)
                        {
                            #region contratos
                            // Contract records take this branch; since caja is set only in the
                            // else, they trigger no cash-form refresh.
                            if (nuevo.Venta != 0)
                            {
                                ctrlRegistros.Contratos(nuevo);
                            }
                            #endregion
                            else
                            {
                                // Modificar together with Eliminar is tested before the single
                                // flags, so it toggles verification rather than modifying a
                                // comment or closing the cash box.
                                if (nuevo.Modificar && nuevo.Eliminar)
                                    ctrlRegistros.VerificarYDesverificar(nuevo);
                                else if (nuevo.Agregar)
                                {
                                    cOperacion temporal = ctrlRegistros.AgregarOperacionYPago(nuevo);
                                    if (temporal != null)
                                    {
                                        // The form showing the operation's cash box, if open,
                                        // reloads its grid from OperacionesConcretadas(false).
                                        frm_caja cajita = CONTROLES.ctrlFormsCajas.Activa().BuscarForm(
                                             temporal.Caja()) as frm_caja;
                                        if (cajita != null)
                                            cajita.ActualizarGrilla(temporal.Caja().OperacionesConcretadas(false));
                                        //Asi la reserva se reconoce a si misma y se actliza si tiene un form abierto
                                        cReserva reserva = ctrlRegistros.TraerReserva(temporal);
                                        if (reserva != null)
                                        {
                                            frm_reserva res = CONTROLES.ctrlFormsReservas.Activa().BuscarForm(reserva) as frm_reserva;
                                            if (res != null)
                                                res.ActualizarDatos();
                                        }
                                    }
                                }
                                else if (nuevo.Modificar)
                                    ctrlRegistros.ModificarComentario(nuevo);
                                else if (nuevo.Eliminar)
                                    ctrlRegistros.CerrarCaja(nuevo);
                                // Every non-contract cash record marks all open cash forms for the
                                // batch refresh, whichever flag it carried.
                                caja = true;
                            }
                        }
                        #endregion
                        #region Es para Notas
                        else if (nuevo.Venta != 0)
                        {
                            // Reached only when Ocupacion, Reserva and Operacion are all zero and
                            // Venta is nonzero.
                            ctrlRegistros.Notas(nuevo);
                            notas=true;
                        }
                        #endregion
                        #region Es para lugares
                        else if (nuevo.Lugar != 0)
                        {
                            // Only additions are handled for places; records with other flags do
                            // nothing.
                            if (nuevo.Agregar)
                                ctrlPanelContenedorOcupaciones.Activa().DibujarNuevaUnidad(
                                   ctrlRegistros.AgregarLugar(nuevo.Lugar));
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // For example, record 12 with Reserva 3 and only Agregar set adds "Reg:12
                        // ,Ocu: 0,Res: 3,Ope: 0,Ven: 0,Lug: 0,A: True,M: False,B:
                        // False...Mensaje:" plus the exception text.
                        resultado += "Reg:" + fallo.ID + " ,Ocu: " + fallo.Ocupacion + ",Res: " + fallo.Reserva + ",Ope: " + fallo.Operacion + ",Ven: " + fallo.Venta + ",Lug: " + fallo.Lugar +",A: "+fallo.Agregar.ToString()+",M: "+fallo.Modificar.ToString()+",B: "+fallo.Eliminar.ToString()+ "...Mensaje:" + ex.Message+ "\n";
                    }
                }
                #region Actualizaciones graficas
                // Each refresh has its own try, so a failure in one still lets the cash and notes
                // refreshes run. Each failure is appended to the same error text.
                try
                {
                    if (OCupaciones)
                        ctrlPanelContenedorOcupaciones.Activa().CambiarOcupaciones();//modificaCiones
                }
                catch (Exception ex)
                {
                    resultado += "Error gráfico." + ex.Message + "\n";
                }
                try
                {
                    if (caja)
                    {
                        if (ctrlFormsCajas.Activa().HayFormulariosAbiertos())
                        {
                            frm_caja temporal;
                            // Each open form is cast to frm_caja. A form of another type would
                            // throw InvalidCastException, which is caught below and appended.
                            foreach (Form formu in ctrlFormsCajas.Activa().Abiertos())
                            {

                                temporal = (frm_caja)formu;
                                temporal.Actualizar();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    resultado += " Error de caja:  " + ex.Message + "\n";
                }
                try
                {
                    if (notas)
                    {
                        if (ctrlFormsNotas.Activa().HayFormulariosAbiertos())
                        {
                            frm_notas nota;
                            // Each open notes form is cast to frm_notas and reloaded, with errors
                            // caught in the same way.
                            foreach (Form formu in ctrlFormsNotas.Activa().Abiertos())
                            {
                                nota = (frm_notas)formu;
                                nota.Actualizar();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    resultado += " Error de caja:  " + ex.Message + "\n";
                }
                #endregion
                // Records that arrived during this pass are applied by a nested pass. It receives
                // null, so registroNuevo is handed to AgregarRegistro only here, after the nested
                // pass finishes.
                if (ctrlRegistros.FaltaActualizar())
                    Actualizar(null);
                //agrega el registro a la planilla
                ctrlRegistros.AgregarRegistro(registroNuevo);
                // Throwing routes the collected text to the catch below, where the dialog and mail
                // are handled.
                if (resultado != "")
                {
                    throw new Exception(resultado);
                }
            }
            catch (Exception ex)
            {
                #region Error
                // The dialog appears only for collected per-record or refresh errors. An exception
                // raised outside those inner try blocks skips the dialog but is still mailed.
                if (resultado != "")
                {
                    frm_confirmacion advertencia = new frm_confirmacion("Mensaje de sincronización", ex.Message, true);
                    advertencia.ShowDialog();
                }
                CLASES.cMail email = new cMail();
                ctrlUsuarios cu = new ctrlUsuarios();
                // The mail body gets the configured version and the logged-in user's name appended
                // to the error text.
                string kiensayo = " Version=" + CLASES.cConfiguracion.Version + " Usuario: " + (CLASES.cConfiguracion.UsuarioLogueado as cPersona).Nombre;
                email.EnviarMailDeErrores("errores@soporte.example", "Error individual", ex.Message + kiensayo, "", cu.Buscar(32584738));
                #endregion
            }
        }
    }
}
