// Stand-in for iFox_NFe.Classes.ConsultaCNPJ of the outside assembly iFox_NFe (absent): the JSON answer of the
// public CNPJ lookup that DatabaseHelper.BuscaCNPJ deserializes. No caller reads a member of it.
namespace iFox_NFe.Classes
{
    public class ConsultaCNPJ
    {
    }
}
