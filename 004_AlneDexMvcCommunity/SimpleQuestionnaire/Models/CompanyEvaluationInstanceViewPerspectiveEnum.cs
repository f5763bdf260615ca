// The CompanyEvaluationInstanceView screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public enum CompanyEvaluationInstanceViewPerspectiveEnum
    {
        Default,
        ViewSupplier,
        ViewBuyer
    }
}
