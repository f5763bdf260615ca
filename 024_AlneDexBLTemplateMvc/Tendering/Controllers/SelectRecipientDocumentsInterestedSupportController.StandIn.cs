// Stand-in for the product's own code: the paging step of the interested suppliers' recipients dialog's grid, which its generated
// piece declares abstract and its controller does not supply (as the supplier documents widget's dialog of the same suppliers
// supplies none: see its stand-in beside this one's generated piece).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Web.Mvc;

    public partial class SelectRecipientDocumentsInterestedSupportController
    {
        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotSupportedException();
        }
    }
}
