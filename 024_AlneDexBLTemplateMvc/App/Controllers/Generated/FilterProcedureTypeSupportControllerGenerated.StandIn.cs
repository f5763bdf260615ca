// Stand-in for the product's own generated code (not in the first commit): the paging of the buyer's procedure type filter's
// results, which its paging action calls and no piece declares (as the supplier's filter, it draws nothing).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class FilterProcedureTypeSupportControllerGenerated
    {
        protected virtual ActionResult ProceduresSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
