// Stand-in for the product's own code: the procedure profile engine's runtime, which turns a step of a procedure profile into the
// address of its page. The profile configuration that gives each step its page is in no part (the step model carries no page), so
// no step has an address here: it answers none, and part 024's document redirect then shows its own page instead of redirecting.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public static class ProcedureProfileRuntime
    {
        /// <summary>The address of the step's page for the document, or null when the step has no page.</summary>
        public static string GetStepUrl(StepMetaDataModel stepMetaData, string docUniqueIdentifier, Dictionary<string, object> extraArgs = null)
        {
            return null;
        }
    }
}
