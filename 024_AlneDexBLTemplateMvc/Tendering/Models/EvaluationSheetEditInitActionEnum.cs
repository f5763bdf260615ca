// Stand-in for the product's own generated code (not in the first commit): the init actions of the EvaluationSheetEdit screen,
// as its generated model and its dialogs name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum EvaluationSheetEditInitActionEnum
    {
        Create,
        Update,
        View
    }
}
