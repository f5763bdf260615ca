// Stand-in for the product's own generated code (not in the first commit): the steps of the procedure profile team edit's step manager,
// as its controller names them (the access step, stpStepAccess, that the team edit hides when the team grants control over all).
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewCatalog
{
    public static class StepManagerStepManagerElementsGenerated
    {
        public static class StpStepAccessStep
        {
            public const string StepId = "stpStepAccess";
        }
    }
}
