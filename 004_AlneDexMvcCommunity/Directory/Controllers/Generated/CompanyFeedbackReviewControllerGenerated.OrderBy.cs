// Stand-in for the product's own code: the piece of the company feedback review's generated controller that its target companies
// grid's OrderBy action calls and no file holds, written as CompanyFeedbackReviewControllerGenerated.ProcessReviewBoundArguments.cs
// carries its other grids' (no sorting).
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class CompanyFeedbackReviewControllerGenerated
    {
        protected virtual ActionResult DistinctCompaniesGroupGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
