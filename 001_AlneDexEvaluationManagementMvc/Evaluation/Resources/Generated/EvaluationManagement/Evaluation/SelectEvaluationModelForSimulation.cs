// Stand-in for the part's own generated resources (not in the first commit): the texts of the evaluation simulation's model
// selection dialog (SelectEvaluationModelForSimulationSupport), which its generated controller reads. The resource files and their
// translations are not in the first commit, so no text is known: as the framework's translator stand-in shows a sentence with no
// translation by its code, each member answers its own resource name. No text is made up here.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Resources.Generated.EvaluationManagement.Evaluation
{
    internal static class SelectEvaluationModelForSimulation
    {
        internal static string txtInputText_ScreenElementHelpText => nameof(txtInputText_ScreenElementHelpText);

        internal static string txtInputText_ScreenElementTitle => nameof(txtInputText_ScreenElementTitle);

        internal static string btnCancelAndCloseGen_ScreenElementHelpText => nameof(btnCancelAndCloseGen_ScreenElementHelpText);

        internal static string btnCancelAndCloseGen_ScreenElementTitle => nameof(btnCancelAndCloseGen_ScreenElementTitle);

        internal static string btnCancelAndCloseGen_ScreenElementText => nameof(btnCancelAndCloseGen_ScreenElementText);

        internal static string btnSearchGen_ScreenElementHelpText => nameof(btnSearchGen_ScreenElementHelpText);

        internal static string btnSearchGen_ScreenElementTitle => nameof(btnSearchGen_ScreenElementTitle);

        internal static string btnSearchGen_ScreenElementText => nameof(btnSearchGen_ScreenElementText);
    }
}
