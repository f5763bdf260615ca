// Stand-in for the product's own code: the prefix of the sentence codes of a procedure profile's texts (its documents' and workflow
// hooks' labels), as part 024's procedure profile team edit names them.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    public static class TranslateUtil
    {
        public const string TRANSLATE_PROCEDURE_PROFILE = "ProcedureProfile";
    }
}
