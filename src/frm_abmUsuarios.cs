/*
 * Manages user records in a Windows Forms screen built on the shared person form. It lists users
 * in a grid bound through bs_objetos, copies a selected user into the detail fields, and saves,
 * deletes, deactivates or reactivates users through one ctrlUsuarios instance. Saving builds a new
 * cUsuario from the fields and runs both passwords through Seguridad.Encriptar; once any user
 * exists, it first needs a password that grants user-editing permission. _oUsuario holds the user
 * picked for modification and is passed to Guardar together with the new object. In "nuevo" mode
 * the list panel is hidden and the form closes after a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_abmUsuarios : BookerPlus.frm_abmPersonas
    {
        /// <summary>
        /// Controller behind every list, save, delete, deactivate and reactivate call made by this
        /// form.
        /// </summary>
        ctrlUsuarios _ctrl = new ctrlUsuarios();
        /// <summary>
        /// Shared instance handed out by AbrirForm.
        /// </summary>
        static frm_abmUsuarios frm;
        /// <summary>
        /// User picked with the modify button and passed to Guardar as the first argument; cancel
        /// sets it back to null.
        /// </summary>
        cUsuario _oUsuario;
        private System.Windows.Forms.BindingSource bs_permisos;
        private System.Windows.Forms.ComboBox cb_permisos;
        private Label label1;
        protected TextBox txt_passMail;
        private System.Windows.Forms.Label label7;
        private CONTROLES.TextBox_Int txt_pass;
        private System.Windows.Forms.Label label10;
        protected CONTROLES.ButtonImages btn_verBajas;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// nuevo is stored in ClickNuevo, which decides both the layout applied in Load and whether
        /// a successful save closes the form.
        /// </summary>
        public frm_abmUsuarios(bool nuevo)
        {
            InitializeComponent();
            this.ClickNuevo = nuevo;
        }
        /// <summary>
        /// Reuses the shared form unless it was never created or has been disposed, in which case a
        /// non-"nuevo" form replaces it; the caller still has to show the returned form.
        /// </summary>
        public static frm_abmUsuarios AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmUsuarios(false);               
            }
            frm.Focus();
            return frm;
        }
        private void ActualizarGrilla(List<cUsuario> _lista)
        {
            // Bindings are reset before the new list is assigned so the grid picks up the
            // replacement list.
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = bs_objetos;
        }
       
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Takes the object bound to the grid's current row, so a row must be selected.
            _oUsuario = (cUsuario)this.dgrid_objetos.CurrentRow.DataBoundItem;
            this.txt_nombre.Focus();
        }
        public override void Ver(object o)
        {
            // Casts without checking, so o must be a cUsuario.
            var _usuario = (cUsuario)o;
           this.txt_dni.Text = _usuario.DNI.ToString();
            this.txt_nombre.Text = _usuario.Nombre;
            this.txt_mail.Text = _usuario.Mail();
            this.txt_tel.Text = _usuario.Telefono();
            this.txt_cel.Text = _usuario.Celular();
            this.txt_direccion.Text = _usuario.Direccion();
            // The province is found from the user's locality and set before the locality combo is
            // set by name.
            cb_provincias.Text = _ctrlLocalidades.BuscarProvinciaDe(_usuario.oLocalidad()).Nombre;
            cb_localidades.Text = _usuario.oLocalidad().Nombre;
            cb_permisos.Text = _usuario.Permiso.Nombre;
            txt_passMail.Text = _usuario.PasswordMail();
            
         }
       
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
             
            _oUsuario = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLocalidad _localidad = (cLocalidad)cb_localidades.SelectedItem;
                cPermiso _permiso = (cPermiso)cb_permisos.SelectedItem;               
                ctrlInterfaces _ctrlInterface = new ctrlInterfaces();
                // Convert.ToInt32 throws on an empty or non-numeric DNI; the catch below shows
                // that message and nothing is saved.
                cUsuario _nuevoUsuario = new cUsuario(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, _localidad, _permiso, Seguridad.Encriptar(txt_pass.Text), _ctrlInterface.Buscar("Defecto"), Seguridad.Encriptar(txt_passMail.Text));
                bool _AutorizacionParaEditarUsuarios = false;
                // With no users stored yet, the first one is saved without asking. Otherwise
                // PermisoParaEditarUsuarios checks the password typed in frm_clave; if that dialog
                // is not accepted, the flag stays false and the refusal message is shown.
                if (_ctrl.HayUsuarios())
                {
                    frm_clave frm = new frm_clave("Clave con permiso de edición usuario");
                    frm.ShowDialog();
                    if (frm.Aceptado)
                        _AutorizacionParaEditarUsuarios = _ctrl.PermisoParaEditarUsuarios(frm.Password);                    
                }
                else
                    _AutorizacionParaEditarUsuarios = true;


                if (_AutorizacionParaEditarUsuarios)
                {
                    _ctrl.Guardar(_oUsuario, _nuevoUsuario);
                    // In "nuevo" mode the form just closes. Otherwise the grid reloads, and
                    // clicking cancel clears _oUsuario for the next entry.
                    if (this.ClickNuevo)
                        this.Close();
                    else
                    {
                        this.ActualizarGrilla(_ctrl.DevolverLista());
                        this.btn_cancelar.PerformClick();
                    }
                }
                else
                {
                   
                    frm_confirmacion frmc = new frm_confirmacion("Permiso no consevido", "El sistema no encontró ningún usuario con permiso para esta operación\ncon esa contraseña. Vuelva a interntarlo con precaución.", true);
                    frmc.ShowDialog();
                   
                }
                    
            }
            catch (Exception ex)
            {
                
                // Any exception from building the user, checking permission or saving ends here as
                // a message box.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }



        private void btn_eliminar_Click(object sender, EventArgs e)
        {          
            try
            {
                _ctrl.Eliminar((cUsuario)this.dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverLista());

            }
            catch (Exception ex)
            {
                // An exception that carries an inner exception leads to an offer to deactivate the
                // user with DarBaja instead of deleting it. Any other exception is only shown.
                if (ex.InnerException != null)
                {
                    frm_confirmacion frm = new frm_confirmacion("Dar Baja", ex.Message + " . ¿Quiere dar de baja?", false);
                    frm.ShowDialog();
                    if (frm.RespuestaSi)
                    {
                        try
                        {
                            // Reads the current row again, which is still the row whose delete
                            // failed, then reloads the grid.
                            _ctrl.DarBaja((cUsuario)this.dgrid_objetos.CurrentRow.DataBoundItem); this.ActualizarGrilla(_ctrl.DevolverLista());
                        }
                        catch (Exception ex2)
                        {
                            frm = new frm_confirmacion("Mensaje de error o aviso", ex2.Message, true);
                            frm.ShowDialog();
                        }
                    }
                }
                else
                {
                    frm_confirmacion frmc = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                    frmc.ShowDialog();
                }

            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every change to txt_buscar reloads the grid with the list filtered by that text.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }

        }

        private void frm_abmUsuarios_Load(object sender, EventArgs e)
        {
            // "Nuevo" mode makes the form borderless, hides the list panel and cancel button,
            // narrows it to the right panel's width and centers it. The grid is loaded only in the
            // other mode.
            if (this.ClickNuevo)
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                btn_cancelar.Visible = false;
                p_izquierdo.Visible = false;
                this.MinimumSize = new System.Drawing.Size(p_derecho.Width, this.Height);
                this.Width = p_derecho.Width;
                this.btn_guardar.Dock = DockStyle.Right;
                this.CenterToScreen();
            }
            else
                ActualizarGrilla(_ctrl.DevolverLista());
        }

               

        /// <summary>
        /// This runs every time the form regains focus, so permissions added in `frm_abmPermisos`
        /// appear in the combo on return. The permission chosen before is chosen again.
        /// </summary>
        private void frm_abmUsuarios_Activated(object sender, EventArgs e)
        {
            ctrlPermisos _ctrlPermisos = new ctrlPermisos();
            // The current selection is saved so it can be chosen again by name after the list is
            // replaced.
            cPermiso elegido = (cPermiso)cb_permisos.SelectedItem;
            // The handler is detached while the data source changes and the selection is restored,
            // so the rebinding itself cannot trigger the "Nuevo permiso" check.
            cb_permisos.SelectedIndexChanged -= cb_permisos_SelectedIndexChanged;
            cb_permisos.DataSource = null;
            bs_permisos.DataSource = _ctrlPermisos.ListaParaComboBox();
            this.cb_permisos.DataSource = bs_permisos;
            this.cb_permisos.DisplayMember = "Nombre";
            if (elegido != null)
                cb_permisos.Text = elegido.Nombre;
            cb_permisos.SelectedIndexChanged += cb_permisos_SelectedIndexChanged;
        }

        private void cb_permisos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cPermiso p = (cPermiso)cb_permisos.SelectedItem;
            if (p != null)
            {
                // Choosing the entry named "Nuevo permiso" opens the permission form non-modally;
                // coming back to this form fires Activated, which reloads the list.
                if (p.Nombre == "Nuevo permiso")
                {
                    frm_abmPermisos frm = frm_abmPermisos.AbrirForm();
                    frm.Show();
                }
            }
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
        }

        private void txt_passMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes key handling to the txt_nombre handler. txt_pass, cb_permisos and
            // txt_passMail are all wired to this method.
            txt_nombre_KeyPress(sender, e);
        }

        private void btn_reporte_Click(object sender, EventArgs e)
        {
        }


        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // frm_deBajas lists deactivated users. Its ListaParaAltas goes to DarDeAlta after
                // the dialog closes, and the grid reloads only when that call returns true.
                frm_deBajas frm = new frm_deBajas(_ctrl.DevolverListaBajas(), "usuarios");
                frm.ShowDialog();
                if (this._ctrl.DarDeAlta(frm.ListaParaAltas))
                    ActualizarGrilla(_ctrl.DevolverLista());
                
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        
        #region Código generado por el Diseñador de Windows Forms
    
        protected override void Dispose(bool disposing)
        {
            // components owns bs_permisos, so disposing it releases that binding source before the
            // base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmUsuarios));
            this.label7 = new System.Windows.Forms.Label();
            this.txt_pass = new CONTROLES.TextBox_Int();
            this.cb_permisos = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bs_permisos = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_passMail = new System.Windows.Forms.TextBox();
            this.btn_verBajas = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_permisos)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_localidades
            // 
            this.cb_localidades.Size = new System.Drawing.Size(252, 31);
            this.cb_localidades.TabIndex = 151;
            // 
            // cb_provincias
            // 
            this.cb_provincias.Size = new System.Drawing.Size(252, 31);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 31);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 31);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 31);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(519, 453);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(519, 0);
            this.p_derecho.Size = new System.Drawing.Size(400, 453);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(499, 433);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.txt_passMail);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.txt_pass);
            this.p_interiorDerecho.Controls.Add(this.cb_permisos);
            this.p_interiorDerecho.Controls.Add(this.label10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(380, 433);
            this.p_interiorDerecho.Controls.SetChildIndex(this.lbl_provincia, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_provincias, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_tel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label4, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_direccion, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_mail, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label9, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label2, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label5, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label8, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label6, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_dni, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_cel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label3, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_nombre, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_localidades, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label10, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_permisos, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_pass, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label7, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label1, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_passMail, 0);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 453);
            this.p_abajo.Size = new System.Drawing.Size(919, 51);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(206, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
           
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(665, 31);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_verBajas, 0);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 31);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 31);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 385);
            this.p_buscador.Size = new System.Drawing.Size(499, 48);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(20, 388);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 25);
            this.label7.TabIndex = 160;
            this.label7.Text = "Permiso :";
            // 
            // txt_pass
            // 
            this.txt_pass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_pass.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_pass.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_pass.Location = new System.Drawing.Point(265, 348);
            this.txt_pass.MaxLength = 4;
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.PasswordChar = '*';
            this.txt_pass.Size = new System.Drawing.Size(98, 31);
            this.txt_pass.TabIndex = 153;
            this.txt_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pass.TextDefault = "";
            this.txt_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // cb_permisos
            // 
            this.cb_permisos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_permisos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_permisos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_permisos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_permisos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_permisos.FormattingEnabled = true;
            this.cb_permisos.Location = new System.Drawing.Point(108, 385);
            this.cb_permisos.Name = "cb_permisos";
            this.cb_permisos.Size = new System.Drawing.Size(257, 31);
            this.cb_permisos.TabIndex = 154;
            this.cb_permisos.SelectedIndexChanged += new System.EventHandler(this.cb_permisos_SelectedIndexChanged);
            this.cb_permisos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label10.Location = new System.Drawing.Point(20, 351);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(246, 25);
            this.label10.TabIndex = 159;
            this.label10.Text = "Contraseña : ( Solo 4 números)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(18, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 25);
            this.label1.TabIndex = 162;
            this.label1.Text = "Contraseña email:";
            // 
            // txt_passMail
            // 
            this.txt_passMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_passMail.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_passMail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passMail.Location = new System.Drawing.Point(172, 311);
            this.txt_passMail.MaxLength = 40;
            this.txt_passMail.Name = "txt_passMail";
            this.txt_passMail.PasswordChar = '*';
            this.txt_passMail.Size = new System.Drawing.Size(191, 31);
            this.txt_passMail.TabIndex = 152;
            this.txt_passMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(110, 31);
            this.btn_verBajas.TabIndex = 11;
            this.btn_verBajas.Text = "     Ver bajas";
            this.btn_verBajas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // frm_abmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 504);
            this.MinimumSize = new System.Drawing.Size(908, 493);
            this.Name = "frm_abmUsuarios";
            this.Text = "ADM Usuarios";
            this.Activated += new System.EventHandler(this.frm_abmUsuarios_Activated);
            this.Load += new System.EventHandler(this.frm_abmUsuarios_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_permisos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
