using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The kinds of change the maids make (TIPOS_CAMBIOS), counted a day by the cleaning forecast.</summary>
    public class ctrlTiposCambios
    {
        public List<cTipoCambio> DevolverLista()
        {
            List<cTipoCambio> lista = new List<cTipoCambio>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TIPOS_CAMBIOS ORDER BY id_tipo_cambio").Rows)
            {
                cTipoCambio t = new cTipoCambio(Convert.ToString(r["descripcion"]));
                t.ID(Convert.ToInt32(r["id_tipo_cambio"]));
                lista.Add(t);
            }
            return lista;
        }
    }
}
