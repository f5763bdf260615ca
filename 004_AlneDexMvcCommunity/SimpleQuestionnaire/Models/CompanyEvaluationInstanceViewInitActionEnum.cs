// The CompanyEvaluationInstanceView screen's actions that open it, which its model and controller name and no file declares.
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public enum CompanyEvaluationInstanceViewInitActionEnum
    {
        ViewSupplier,
        ViewBuyer
    }
}
