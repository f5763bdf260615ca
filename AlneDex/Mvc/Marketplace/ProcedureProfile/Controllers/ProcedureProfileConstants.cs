// Stand-in for the product's own code (no part holds it): the procedure profile runtime's constants. ERROR_CERTIFICATE_MANDATORY is
// the path the runtime gives instead of a step's URL when the step asks for a certificate; its value is shown nowhere, so it is given
// as its own name (no value made up).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers
{
    public static class ProcedureProfileConstants
    {
        public const string ERROR_CERTIFICATE_MANDATORY = "ERROR_CERTIFICATE_MANDATORY";
    }
}
