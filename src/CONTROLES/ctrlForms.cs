using System.Collections.Generic;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// Registry of the open windows of one kind (T: the registry itself, one instance a kind).
    /// Each window carries in Tag the object it shows; BuscarForm finds it by that object.
    /// </summary>
    public abstract class ctrlForms<T> where T : ctrlForms<T>, new()
    {
        private static T _instancia;
        private readonly List<Form> _forms = new List<Form>();

        public static T Activa() { return _instancia ?? (_instancia = new T()); }

        public void AgregarForm(Form frm) { if (!_forms.Contains(frm)) _forms.Add(frm); }
        public void EliminarForm(Form frm) { _forms.Remove(frm); }
        public bool HayFormulariosAbiertos() { return _forms.Count > 0; }
        public List<Form> Abiertos() { return new List<Form>(_forms); }

        /// <summary>The open window whose Tag is obj (see Igual), or null.</summary>
        public Form BuscarForm(object obj) { return _forms.Find(f => Igual(f.Tag, obj)); }

        protected virtual bool Igual(object tag, object obj) { return Equals(tag, obj); }
    }
}
