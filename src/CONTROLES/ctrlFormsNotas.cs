namespace CONTROLES
{
    /// <summary>The open note windows (frm_notas), found by their Tag: received (true) or sent (false).</summary>
    public class ctrlFormsNotas : ctrlForms<ctrlFormsNotas> { }
}
