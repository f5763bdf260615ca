using AlneDex.EvaluationManagement.Mvc.Evaluation.Views.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Views
{
    /// <summary>
    ///  Describes the Page 
    /// </summary>
    public class SelectEvaluationSystemView : SelectEvaluationSystemViewGenerated
    {
    }
}
