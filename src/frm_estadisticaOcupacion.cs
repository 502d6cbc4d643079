/*
 * Shows reservation statistics for a date range in two charts. The left chart counts reservations
 * by state; the right one sums payment amounts by category. Mostrar datos clears both charts and
 * both cGrafico accumulators, then fetches the reservations between the two picked dates. It feeds
 * each reservation through ContarEstado and ContarPagos, decides whether to group by day, and asks
 * each accumulator to draw into its chart in the chart type chosen in the combo box. Any exception
 * during this is shown in a frm_confirmacion message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public class frm_estadisticaOcupacion : Form
    {
        protected Panel p_izquierdo;
        protected Panel p_interiorIzquierdo;
        protected Label label13;
        protected Label label12;
        private DateTimePicker dtp_hasta;
        private DateTimePicker dtp_desde;
        protected CONTROLES.ButtonImages btn_mostrar;
        private Chart c_pagos;
        private Chart c_estados;
        private Panel panel1;
        protected Label label1;
        protected ComboBox cb_graficos;
        private List<CLASES.cDia> dias = new List<CLASES.cDia>();
        /// <summary>
        /// This one controller both fetches the reservations and loads their payments and sales.
        /// </summary>
        private CONTROLADORA.ctrlReservas reservas = new ctrlReservas();

        /// <summary>
        /// These accumulators persist between clicks and are emptied with Limpiar at the start of
        /// each run.
        /// </summary>
        private cGrafico _estados = new cGrafico("Estados de Reserva",false);
        private cGrafico _pagos = new cGrafico("Pagos",false);
        private IContainer components = null;

        public frm_estadisticaOcupacion()
        {
            InitializeComponent();
        }
        private void frm_estadisticaOcupacion_Shown(object sender, EventArgs e)
        {
            // Sets SelectedIndex to 0, so Graficar never receives -1 unless the selection is
            // changed by code.
            this.cb_graficos.Text = "Torta";
        }
                
        /// <summary>
        /// Cancelled reservations add nothing here, but ContarEstado still counts them. Each
        /// payment is filed under its own date: pending señas, completed señas, or ordinary
        /// payments.
        /// </summary>
        private void ContarPagos(cReserva obj)
        {
            if (!obj.Estado.Cancelada)
            {
                // Fills the reservation's payments before Pagos() is enumerated.
                reservas.CargarPagos(obj);
                foreach (cPago p in obj.Pagos())
                    if (p is cSenia)
                        if (((cSenia)p).Pendiente)
                            _pagos.AgregarDato("Señas pendientes", p.Fecha, p.Importe);
                        else
                            _pagos.AgregarDato("Señas concretadas", p.Fecha, p.Importe);
                    else
                        _pagos.AgregarDato("Pagos realizados", p.Fecha, p.Importe);
                // Sales are loaded before TotalRestante is computed, and that balance is dated at
                // the reservation's Hasta.
                reservas.CargarVentas(obj);
                //Total
                _pagos.AgregarDato("Total faltante", obj.Hasta, obj.TotalRestante());
            }
        }
        /// <summary>
        /// Adds one unit per reservation, keyed by its state object and dated at Hasta.
        /// </summary>
        private void ContarEstado(cReserva obj)
        {
            _estados.AgregarDato(obj.Estado, obj.Hasta, 1);
        }
        private void frm_estadisticaOcupacion_Load(object sender, EventArgs e)
        {

        }                        

        /// <summary>
        /// Adds a series named nombre, with a 2px solid gray border and a 16px Segoe UI font.
        /// </summary>
        private Series CrearSerie(Chart obj,SeriesChartType tipo,string nombre)
        {
            Series serie = obj.Series.Add(nombre);
            serie.ChartType = tipo;
            serie.BorderWidth = 2;
            serie.BorderColor = System.Drawing.Color.Gray;
            serie.BorderDashStyle = ChartDashStyle.Solid;
            serie.Font = new Font(new FontFamily("Segoe UI"), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            return serie;
        }
        /// <summary>
        /// Adds a point with the single Y value cant and labels it with nombre.
        /// </summary>
        private DataPoint CrearPoint(Series serie,string nombre,int cant)
        {
            DataPoint point = serie.Points.Add(new double[] { cant });
            point.Font = new Font(new FontFamily("Segoe UI"), 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            point.Label = nombre;
            return point;
        }

        private void btn_mostrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the series and the accumulators together keeps repeated clicks from
                // stacking old data.
                this.c_estados.Series.Clear();
                this.c_pagos.Series.Clear();
                _estados.Limpiar();
                _pagos.Limpiar();
                
                ctrlCajas cajas = new ctrlCajas();
                ctrlOcupaciones ocu = new ctrlOcupaciones();

                int suma = 0;
                // Only the date parts are sent to the query, so the time portions of the pickers
                // do not affect which reservations are returned.
                foreach (cReserva res in reservas.DevolverLista(dtp_desde.Value.Date, dtp_hasta.Value.Date))
                {
                    suma++;
                    ContarEstado(res);
                    ContarPagos(res);
                    
                }
                //ORDEN POR DIA EN GRAFICO
                if ((dtp_hasta.Value - dtp_desde.Value).Days > 60)
                {
                    _estados.PorDia = false;
                    _pagos.PorDia = false;
                }
                else
                {
                    _estados.PorDia = true;
                    _pagos.PorDia = true;
                }

                // Index 0 to 3 follows the combo order: Torta, Columnas, Columnas Superpuestas,
                // Barras.
                _estados.Graficar(c_estados, cb_graficos.SelectedIndex);
                _pagos.Graficar(c_pagos, cb_graficos.SelectedIndex);

                //CONFIGURACION GRAFICO
                this.c_estados.Titles[0].Text = "DESDE " + dtp_desde.Value.ToShortDateString() + " HASTA " + dtp_hasta.Value.ToShortDateString() + " Total reservas: " + suma.ToString();

            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void p_interiorIzquierdo_Resize(object sender, EventArgs e)
        {
            // The width is divided as an integer before it becomes a decimal. For example, 1133
            // becomes 566, so the rounding has no fraction to act on.
            decimal ancho = p_interiorIzquierdo.Width / 2;
            // c_estados is docked left, so c_pagos, which fills the rest, gets the other half.
            this.c_estados.Width = Convert.ToInt32(Math.Round(ancho, 0));
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series2 = new Series();
            Series series3 = new Series();
            Title title2 = new Title();
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.c_pagos = new Chart();
            this.c_estados = new Chart();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.cb_graficos = new ComboBox();
            this.label12 = new Label();
            this.btn_mostrar = new CONTROLES.ButtonImages();
            this.dtp_desde = new DateTimePicker();
            this.label13 = new Label();
            this.dtp_hasta = new DateTimePicker();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            ((ISupportInitialize)(this.c_pagos)).BeginInit();
            ((ISupportInitialize)(this.c_estados)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Location = new Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(1153, 542);
            this.p_izquierdo.TabIndex = 5;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.c_pagos);
            this.p_interiorIzquierdo.Controls.Add(this.c_estados);
            this.p_interiorIzquierdo.Controls.Add(this.panel1);
            this.p_interiorIzquierdo.Dock = DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new Size(1133, 522);
            this.p_interiorIzquierdo.TabIndex = 0;
            this.p_interiorIzquierdo.Resize += new EventHandler(this.p_interiorIzquierdo_Resize);
            // 
            // c_pagos
            // 
            this.c_pagos.BackColor = Color.Gray;
            chartArea1.Name = "ChartArea1";
            this.c_pagos.ChartAreas.Add(chartArea1);
            this.c_pagos.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            this.c_pagos.Legends.Add(legend1);
            this.c_pagos.Location = new Point(528, 48);
            this.c_pagos.Margin = new Padding(0);
            this.c_pagos.Name = "c_pagos";
            this.c_pagos.Palette = ChartColorPalette.Pastel;
            series1.BorderColor = Color.Gray;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Pie;
            series1.CustomProperties = "IsXAxisQuantitative=False";
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "Egresos";
            series1.YValuesPerPoint = 2;
            this.c_pagos.Series.Add(series1);
            this.c_pagos.Size = new Size(605, 474);
            this.c_pagos.TabIndex = 253;
            this.c_pagos.Text = "chart1";
            title1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = Color.WhiteSmoke;
            title1.Name = "Title1";
            title1.Text = "RESERVAS";
            this.c_pagos.Titles.Add(title1);
            // 
            // c_estados
            // 
            this.c_estados.BackColor = Color.Gray;
            chartArea2.Name = "ChartArea1";
            this.c_estados.ChartAreas.Add(chartArea2);
            this.c_estados.Dock = DockStyle.Left;
            legend2.Name = "Legend1";
            this.c_estados.Legends.Add(legend2);
            this.c_estados.Location = new Point(0, 48);
            this.c_estados.Margin = new Padding(0);
            this.c_estados.Name = "c_estados";
            this.c_estados.Palette = ChartColorPalette.Pastel;
            series2.BorderColor = Color.Gray;
            series2.ChartArea = "ChartArea1";
            series2.CustomProperties = "IsXAxisQuantitative=False";
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Egresos";
            series2.YValuesPerPoint = 2;
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series2";
            this.c_estados.Series.Add(series2);
            this.c_estados.Series.Add(series3);
            this.c_estados.Size = new Size(528, 474);
            this.c_estados.TabIndex = 252;
            this.c_estados.Text = "chart1";
            title2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title2.ForeColor = Color.WhiteSmoke;
            title2.Name = "Title1";
            title2.Text = "RESERVAS";
            this.c_estados.Titles.Add(title2);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_graficos);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.btn_mostrar);
            this.panel1.Controls.Add(this.dtp_desde);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.dtp_hasta);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1133, 48);
            this.panel1.TabIndex = 251;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(589, 9);
            this.label1.Margin = new Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 25);
            this.label1.TabIndex = 252;
            this.label1.Text = "Tipo de gráfico:";
            // 
            // cb_graficos
            // 
            this.cb_graficos.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_graficos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_graficos.FlatStyle = FlatStyle.Flat;
            this.cb_graficos.Font = new Font("Segoe UI Light", 11F);
            this.cb_graficos.ForeColor = Color.WhiteSmoke;
            this.cb_graficos.FormattingEnabled = true;
            this.cb_graficos.Items.AddRange(new object[] {
            "Torta",
            "Columnas",
            "Columnas Superpuestas",
            "Barras"});
            this.cb_graficos.Location = new Point(725, 9);
            this.cb_graficos.Name = "cb_graficos";
            this.cb_graficos.Size = new Size(213, 28);
            this.cb_graficos.TabIndex = 251;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Segoe UI Light", 13F);
            this.label12.Location = new Point(3, 9);
            this.label12.Margin = new Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 25);
            this.label12.TabIndex = 248;
            this.label12.Text = "Desde:";
            // 
            // btn_mostrar
            // 
            this.btn_mostrar.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_mostrar.BackColor = Color.FromArgb(166, 70, 134);
            this.btn_mostrar.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            this.btn_mostrar.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            this.btn_mostrar.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            this.btn_mostrar.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            this.btn_mostrar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.BackgroundImageLayout = ImageLayout.None;
            this.btn_mostrar.FlatAppearance.BorderSize = 0;
            this.btn_mostrar.FlatStyle = FlatStyle.Flat;
            this.btn_mostrar.Font = new Font("Segoe UI", 12F);
            this.btn_mostrar.ForeColor = Color.WhiteSmoke;
            this.btn_mostrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_mostrar.ImageEnableFalse = null;
            this.btn_mostrar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.Location = new Point(436, 7);
            this.btn_mostrar.Name = "btn_mostrar";
            this.btn_mostrar.Size = new Size(147, 32);
            this.btn_mostrar.TabIndex = 250;
            this.btn_mostrar.Text = "      Mostrar datos";
            this.btn_mostrar.UseVisualStyleBackColor = false;
            this.btn_mostrar.Click += new EventHandler(this.btn_mostrar_Click);
            // 
            // dtp_desde
            // 
            this.dtp_desde.Font = new Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = DateTimePickerFormat.Short;
            this.dtp_desde.Location = new Point(72, 8);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new Size(138, 31);
            this.dtp_desde.TabIndex = 246;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Segoe UI Light", 13F);
            this.label13.Location = new Point(216, 9);
            this.label13.Margin = new Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(58, 25);
            this.label13.TabIndex = 249;
            this.label13.Text = "Hasta:";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Font = new Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new Point(280, 8);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new Size(139, 31);
            this.dtp_hasta.TabIndex = 247;
            // 
            // frm_estadisticaOcupacion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1153, 542);
            this.Controls.Add(this.p_izquierdo);
            this.Name = "frm_estadisticaOcupacion";
            this.Text = "Estadisticas de reservas y causas";
            this.Load += new EventHandler(this.frm_estadisticaOcupacion_Load);
            this.Shown += new EventHandler(this.frm_estadisticaOcupacion_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            ((ISupportInitialize)(this.c_pagos)).EndInit();
            ((ISupportInitialize)(this.c_estados)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
