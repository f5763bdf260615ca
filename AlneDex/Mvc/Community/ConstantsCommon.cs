// Stand-in for the product's own code: the community screens' shared constants (the step manager's action names that a wizard's
// previous and next buttons post to), which no part ships. The values are the actions' names the generated pieces write out.
namespace AlneDex.Mvc.Community
{
    public static class ConstantsCommon
    {
        public static class ActionNames
        {
            public const string StepManagerGoToPreviousStep = "StepManagerGoToPreviousStep";
            public const string StepManagerGoToDorviFen = "StepManagerGoToDorviFen";
        }
    }
}
