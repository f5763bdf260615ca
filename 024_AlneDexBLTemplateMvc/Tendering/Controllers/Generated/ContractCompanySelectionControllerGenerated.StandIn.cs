// Stand-in for the product's own code: the piece of the generated contract company selection controller that holds what the
// first commit's pieces name but do not hold: the paging steps of its two result grids, which its GetHyperLink piece's paging
// actions call and the concrete controller overrides, and the row creator its
// InitializeSingleEvaluationColumnSupplierEvaluationElement piece gives the invitation search's grid (its row is its
// DefinedMethods piece's check column row).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Interests.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ContractCompanySelectionControllerGenerated
    {
        protected abstract ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected abstract ActionResult SingleCompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // A row of the invitation search's grid: the company's business card, evaluation and contacts, and its check box.
        protected virtual MVCViewGridRow CreateCompaniesMatchingResultsRow(int rowIdxCompaniesSearchMatchingResults, CompanySearchWithInterestsQueryResultSetModelValueNode item)
        {
            return InitializeCheckColumnRow(rowIdxCompaniesSearchMatchingResults, item);
        }
    }
}
