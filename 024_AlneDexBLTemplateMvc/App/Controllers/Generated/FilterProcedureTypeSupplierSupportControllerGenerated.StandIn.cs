// Stand-in for the product's own generated code (not in the first commit): the paging of the supplier's procedure type filter's
// results, which its paging action calls and no piece declares (as the generated ordering of the same grid, it draws nothing).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class FilterProcedureTypeSupplierSupportControllerGenerated
    {
        protected virtual ActionResult ProceduresSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
