/*
 * Declares initial actions and perspectives for editing, managing and selecting evaluation teams,
 * each pair numbered implicitly from zero.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    public enum EvaluationTeamEditInitActionEnum
    {
        Create,
        Update,
        View
    }

    public enum EvaluationTeamEditPerspectiveEnum
    {
        Default,
        CreateEvaluationTeam,
        UpdateEvaluationTeam,
        ViewEvaluationTeam
    }

    public enum EvaluationTeamManagementInitActionEnum
    {
        Index
    }

    public enum EvaluationTeamManagementPerspectiveEnum
    {
        Default,
        LastModified
    }

    public enum SelectEvaluationTeamInitActionEnum
    {
        Select
    }

    public enum SelectEvaluationTeamPerspectiveEnum
    {
        /// <summary>
        /// Select is 1 here but 0 in SelectEvaluationTeamInitActionEnum, since Default comes first.
        /// </summary>
        Default, Select
    }
}
