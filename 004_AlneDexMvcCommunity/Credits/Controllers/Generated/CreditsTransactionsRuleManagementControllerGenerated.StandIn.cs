// Stand-in for the product's own code: the piece of the generated credits transactions rule management controller that holds the
// paging and ordering of its grid of rules, which the first commit's pieces call (and the screen's controller overrides) but do
// not hold, and the action of its print buttons, as the other management screens' generated pieces hold it.
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated
    {
        // The print buttons' action, under the screen's credits check: the screen with the posted values.
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();
            UpdateValueNodes(frmData);
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    retVal = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.PrintPDF", "CreditsTransactionsRuleManagement", "Community");
                    return retVal;
                }
                AddExecuteBeforeActionFailedMessage("PrintPDF");
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                retVal = View(ViewName, Model);
            }
            return retVal;
        }

        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        // Moves the grid of rules to the page asked for (the screen's controller also fetches the rows it lacks).
        protected virtual ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // Orders the grid of rules by a column (the screen's controller searches again in that order).
        protected virtual ActionResult MatchingResultsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
