// The screen code of the evaluation messages' sentences (the prefix all their codes share), which the weighting model edit screen
// includes; src/Helpers/EvaluationManagementSentences.cs holds the sentences.
namespace AlneDex.EvaluationManagement.Mvc.Helpers
{
    public static partial class EvaluationManagementSentences
    {
        public static partial class EvaluationMessages
        {
            public const string SCREEN_CODE = "EvaluationManagement.Evaluation.EvaluationMessages";
        }
    }
}
