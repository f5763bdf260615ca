// Beside src/: the members of the contract detail view's generated controller that its pieces call (the amortization plan's sum, the
// documents grids' descriptions, the amortization plan's and execution plans' paging) and its hand-written controller overrides, which
// no generated piece declares.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class ContractDetailViewControllerGenerated
    {
        protected abstract StringValueWrapper GetAmortizationPlanSum();

        protected abstract ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected abstract IValueWrapper<string> FillGridContractDocumentDescription(DocumentModelValueNode Document);

        protected abstract IValueWrapper<string> FillGridContractExecutionDocumentDescription(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode Document);

        protected abstract ActionResult ContractExecutionPlansGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
