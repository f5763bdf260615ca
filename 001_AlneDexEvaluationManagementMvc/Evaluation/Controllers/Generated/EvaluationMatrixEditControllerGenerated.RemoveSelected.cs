// Stand-in for the product's own code: the piece of the generated evaluation matrix edit controller that holds the two actions its
// Remove selected button calls (PostData, which takes the posted form into the model, then RemoveSelectedCriteria), which the first
// commit's piece names but does not hold; written as the piece's other actions are (AddItemUnder in
// EvaluationMatrixEditControllerGenerated.Save.cs) and as the evaluation system edit's piece
// EvaluationSystemEditControllerGenerated.ValidateInternal.cs holds the same two.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class EvaluationMatrixEditControllerGenerated
    {
        public ActionResult PostData(FormCollection frmData)
        {
            return RunFormAction("PostData", frmData, PostDataInternal);
        }

        protected virtual ActionResult PostDataInternal(FormCollection frmData)
        {
            return new EmptyResult();
        }

        public ActionResult RemoveSelectedCriteria(FormCollection frmData)
        {
            return RunFormAction("RemoveSelectedCriteria", frmData, RemoveSelectedCriteriaInternal);
        }

        protected virtual ActionResult RemoveSelectedCriteriaInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        // An action of the form: the posted values into the model, then the action under the screen's credits check.
        private ActionResult RunFormAction(string action, FormCollection frmData, Func<FormCollection, ActionResult> internalAction)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EvaluationMatrixEdit." + action))
            {
                if (ExecuteBeforeActionMetaAction(action))
                {
                    result = internalAction(frmData);
                    ExecuteAfterActionMetaAction(action);
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationMatrixEdit." + action, "EvaluationMatrixEdit", "EvaluationManagement");
                    return result;
                }
                AddExecuteBeforeActionFailedMessage(action);
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
            return result;
        }
    }
}
