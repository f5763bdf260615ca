// Stand-in for the product's own code: the piece of the generated controller of the buyer catalogue's bill of quantities that holds
// the actions of its tool bars' buttons, Save (the save button, posted by Ajax) and FinishTask (the finish button, posted whole),
// which the first commit's pieces name (the buttons' triggers and credits configuration, the form's update methods that only these
// actions call) and no file holds. Written as the part's generated controllers hold them (DefineRequestId's and RequestProposalList's
// FinishTask, ProcedureEventsSubscription's Save): the form posted kept in the model (and, for Save, the model validated), the action
// run under its credits rule between the before and after meta actions and charged when it succeeds, the screen drawn again. Its
// controller overrides neither, and no file writes a save of the bill of quantities (part 025's business-line Tendering service holds
// only its init): nothing more is done.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class BuyerCatalogBoQItemListControllerGenerated
    {
        public ActionResult Save(FormCollection frmData)
        {
            UpdateMainForm(frmData);
            if (!Model.Validate())
            {
                return Request.IsAjaxRequest() ? (ActionResult)new EmptyResult() : DrawScreen();
            }
            return RunAction("Save", () => SaveInternal(frmData));
        }

        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            return DrawScreen();
        }

        public ActionResult FinishTask(FormCollection frmData)
        {
            UpdateMainForm(frmData);
            return RunAction("FinishTask", () => FinishTaskInternal(frmData));
        }

        protected virtual ActionResult FinishTaskInternal(FormCollection frmData)
        {
            return DrawScreen();
        }

        // The posted form into the model, created empty when it is not stored.
        private void UpdateMainForm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
        }

        private ActionResult DrawScreen()
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        private ActionResult RunAction(string actionName, Func<ActionResult> internalAction)
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerCatalogBoQItemList." + actionName))
            {
                if (ExecuteBeforeActionMetaAction(actionName))
                {
                    result = internalAction();
                    ExecuteAfterActionMetaAction(actionName);
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogBoQItemList." + actionName, "BuyerCatalogBoQItemList", "BusinessLine");
                    }
                    return result;
                }
                AddExecuteBeforeActionFailedMessage(actionName);
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return Request.IsAjaxRequest() ? result : DrawScreen();
        }
    }
}
