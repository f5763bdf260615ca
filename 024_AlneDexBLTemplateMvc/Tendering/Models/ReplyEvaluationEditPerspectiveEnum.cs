// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ReplyEvaluationEdit screen, as
// its generated controller and model name them (Default when none is given).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ReplyEvaluationEditPerspectiveEnum
    {
        Default,
        Init,
        Create,
        Update,
        View
    }
}
