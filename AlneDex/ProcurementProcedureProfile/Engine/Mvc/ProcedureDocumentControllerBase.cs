// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the base of the controller
// of a procedure document's screen. It opens the screen on a step of the procedure profile instance; the engine's steps are not
// rebuilt, so the screen stays on the step it was given.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System.IO;
    using System.Text;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models;

    public abstract class ProcedureDocumentControllerBase<TModel> : ProcedureDocumentControllerBaseBase<TModel> where TModel : MVCInstanceModelBase, INode
    {
        // The buyer side's process code of the screen (the procedure profile instance of the buyer's document it shows), filled by the
        // screens that show a supplier's document of a buyer's procedure (part 024's opportunity dossier work area).
        protected string CurrentProcessCodeBuyerSide { get; private set; }

        protected void FillCurrentProcessCodeBuyerSide(StringValueNode ppi)
        {
            CurrentProcessCodeBuyerSide = ppi == null ? null : ppi.Value;
        }

        // Opens the given step of the instance: this screen is the step's screen, so there is nowhere else to go.
        protected void RedirectToStep(StepMetaDataModel step)
        {
        }

        // The same, for the step of the document given (its unique identifier), with the parameters the step's screen reads.
        protected void RedirectToStep(StepMetaDataModel step, string documentUniqueIdentifier)
        {
        }

        protected void RedirectToStep(StepMetaDataModel step, string documentUniqueIdentifier, System.Collections.Generic.IDictionary<string, object> parameters)
        {
        }

        // The engine asked, after a change of the document, to go on to the step it answered (the procedure instance's next step):
        // as RedirectToStep, the screen stays on its step (the engine's steps are not rebuilt). The flag and the last argument are
        // the callers' (the procedure assessment edit gives the flag alone).
        protected void HandleDorviFen(StepMetaDataModel step, bool flag = false, object argument = null)
        {
            RedirectToStep(step);
        }

        // The screen ran an action of the step (an action type name of the procedure documents' configuration): the step records it.
        protected void OnDocumentExecutedAction(System.Enum action) => OnDocumentExecutedAction(CurrentStep, action);

        // The same, recorded on the step given (part 024's procedure edit's buyer dossier edit dialog gives its dossier's step).
        protected void OnDocumentExecutedAction(StepMetaDataModel step, System.Enum action)
        {
            if (step != null)
                step.ExecutedActionName.Value = action.ToString();
        }

        // The screen ran an option of the step (part 024's award edit gives the option's next document state): the step records it.
        protected void OnDocumentExecutedOption(string optionName)
        {
            if (CurrentStep != null)
                CurrentStep.ExecutedOptionName.Value = optionName;
        }

        // The document changed its state (the arguments the page posted): the page's placeholders are drawn again.
        protected void OnDocumentChangedState(string arguments)
        {
            RefresPageElements();
        }

        // The approval area: the engine's approval task include, shown while the step waits on an approval task (the task approval
        // key names it); with no task it is hidden.
        protected virtual MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, TModel> InitializeApprovalArea()
        {
            bool hasTask = TaskApprovalModelKey != null && TaskApprovalModelKey.HasValue && !string.IsNullOrEmpty(TaskApprovalModelKey.Value);
            return new MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, TModel>
            {
                Controller = this,
                Id = "ApprovalArea",
                IsVisible = new BooleanValueWrapper(hasTask),
            };
        }

        // Before the approval task is accepted: the screen may refuse it.
        public virtual bool OnBeforeAcceptApprovalTask(UserTaskModel approvalTask)
        {
            return true;
        }

        // After the approval task was accepted (workflowEnded: the approval's workflow has no step left).
        public virtual void OnAfterAcceptApprovalTask(UserTaskModel approvalTask, bool workflowEnded)
        {
        }

        // The printed version of the document: its print elements as an HTML page.
        protected virtual byte[] PrintVersion()
        {
            using (var text = new StringWriter())
            {
                using (var writer = new HtmlTextWriter(text))
                {
                    foreach (MVCViewElement element in PrintElements)
                        element?.Render(writer);
                }
                return Encoding.UTF8.GetBytes(text.ToString());
            }
        }
    }
}
