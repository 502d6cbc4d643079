namespace CLASES
{
    /// <summary>A place's cleaning on a day: what its stay does, the tasks due and the maid assigned (null: none).</summary>
    public class cAsignacion
    {
        private cLugar _lugar;
        private cMucama _mucama;

        public cAsignacion(cLugar lugar, string movimiento, string tareas, cMucama mucama)
        {
            _lugar = lugar; Movimiento = movimiento; Tareas = tareas; _mucama = mucama;
        }

        public cLugar oLugar() { return _lugar; }
        public cMucama oMucama() { return _mucama; }
        public void oMucama(cMucama mucama) { _mucama = mucama; }

        public string Unidad { get { return _lugar.Nombre; } }
        public string Movimiento { get; set; }
        public string Tareas { get; set; }
        public string Mucama { get { return _mucama == null ? "" : _mucama.Nombre; } }
    }
}
