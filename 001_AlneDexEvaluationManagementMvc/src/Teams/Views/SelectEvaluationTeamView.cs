/*
 * Non-abstract page type that takes all its behavior from the generated selection view.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Views
{
    using AlneDex.EvaluationManagement.Mvc.Teams.Views.Generated;
    public class SelectEvaluationTeamView :
        SelectEvaluationTeamViewGenerated
    { }
}
