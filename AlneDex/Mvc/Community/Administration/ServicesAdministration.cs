// Stand-in for the product's own code: the names of the Administration area's service operations, under which a screen's
// buttons read their configuration (GetServiceActionConfiguration), which no part ships. The values are those the area's
// generated pieces write out in full (screen.action).
namespace AlneDex.Mvc.Community.Administration
{
    public static class ServicesAdministration
    {
        public static class OperationNames
        {
            public const string GENERATED_SkinEdition_Update = "SkinEdition.Update";
            public const string GENERATED_SkinEdition_StepManagerGoToPreviousStep = "SkinEdition.StepManagerGoToPreviousStep";
            public const string GENERATED_SkinEdition_StepManagerGoToDorviFen = "SkinEdition.StepManagerGoToDorviFen";
            public const string GENERATED_SkinManagement_Index = "SkinManagement.Index";
        }
    }
}
