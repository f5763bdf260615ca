/*
 * Drives the edit page of a tendering evaluation sheet. The page's state lives in Model: the
 * current step, the current sheet, the perspective and the cached view data. The class exposes
 * that state to the generated base class and calls the tendering and procedure-profile services. A
 * save goes through Save, which creates or saves the sheet depending on IsNew, merges the service
 * response back into Model.CurrentSheet, and then re-renders through RefresPageElements or
 * RefreshAfterWorkflowApproval. A state change runs ChangeDocStateInternal, then an optional
 * approval-workflow confirmation, then ChangeDoc, ChangeState and Save. Ranking trees are cached
 * per lot in the model's element data, and selecting a comparative evaluation drops that cache so
 * the tree is rebuilt.
 */
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    //BMH-IGNORE-MISSING-PARTIAL - This class has no other partial part because it is where the developer can freely implement all the business logic related to his controller and view.
    public class EvaluationSheetEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationSheetEditControllerGenerated
    {
        /// <summary>
        /// Backed by the Model.CurrentStep node. The setter writes into that node's Value, so
        /// base-class reads and writes of the step all land on the model.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// The current sheet serves as the procedure document. CreateComparativeEvaluationInternal
        /// sends it to the procedure-profile service when it commits the document instance change.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentSheet.Value;
            }
        }

        /// <summary>
        /// RefresPageElements renders this area after the main form, and only when it is not null.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                return _divApprovalArea;
            }
        }
        /// <summary>
        /// The getter hands out the model's own node. The setter copies only the Value into that
        /// existing node instead of replacing it, so anything holding Model.TaskApprovalModelKey
        /// keeps the same node.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// A new list is built on every call and holds only the main form. PrintVersion converts
        /// exactly these elements, so the approval area is not part of the PDF.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                return new CustomList<MVCViewElement>() {
                    _frmMainForm
                };
            }
        }

        /// <summary>
        /// Asks the tendering service whether the user may read both the award and the comparative
        /// analysis, passing fixed document unique names. If either check fails, an error goes to
        /// the message panel and nothing is created. Otherwise the award is created from the sheet
        /// and a redirect to its edit page is written to the response. Every path returns
        /// EmptyResult, because the output goes through the HTML writer.
        /// </summary>
        protected override ActionResult CreateAwardInternal()
        {
            CheckUserPermissionToReadComparativeAnalysisResponseMessage result = null;
            using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
            {
                CheckUserPermissionToReadComparativeAnalysisRequestMessage checkRequest = new CheckUserPermissionToReadComparativeAnalysisRequestMessage(CurrentUserContext);
                // The model's step node is converted by the adapter into the service contract type
                // that the request expects.
                checkRequest.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                checkRequest.AwardDocUniqueName = "Adjudicacao";
                checkRequest.ComparativeAnalysisDocUniqueName = "AnaliseComparativa";

                result = tenderingClient.CheckUserPermissionToReadComparativeAnalysis(checkRequest);
            }

            // The award check comes first, so a user who may read neither document sees only the
            // award message.
            if (!result.CanReadAward)
            {
                AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.UserCantReadAward.Value);
            }
            else if (!result.CanReadComparativeAnalysis)
            {
                AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.UserCantReadComparativeAnalysis.Value);
            }
            else
            {
                // The executed action is reported before the award is created, so it is recorded
                // even if the service call throws.
                OnDocumentExecutedAction(ActionTypeName.EvaluationsheetAction_CreateAwardFromEvaluationSheet);

                CreateAwardFromEvaluationSheetResponseMessage response = null;
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    CreateAwardFromEvaluationSheetRequestMessage request = new CreateAwardFromEvaluationSheetRequestMessage(CurrentUserContext);
                    // The unique name of the award document to create comes from the
                    // "DocUniqueName" parameter of the CreateAwardFromEvaluationSheet action in
                    // the current step's configuration.
                    request.AwardDocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.EvaluationsheetAction_CreateAwardFromEvaluationSheet, "DocUniqueName", false);
                    request.EvaluationSheet = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentSheet.Value);
                    request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentStep);

                    response = tenderingClient.CreateAwardFromEvaluationSheet(request);
                }

                // The identifier of the newly created award becomes the DocUniqueIdentifier route
                // value, so the Update action of AwardEdit opens that award.
                Dictionary<string, object> routeData = new Dictionary<string, object>()
                {
                    {"DocUniqueIdentifier", response.CreatedAwardUniqueIdentifier}
                };

                // The redirect is written into the response HTML instead of being returned as an
                // ActionResult, which is why the method ends with EmptyResult.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(writer, "Tendering", "AwardEdit", "Update", routeData);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reports the action and commits the current document instance change through the
        /// procedure-profile service. It then redirects to the Create action of
        /// ComparativeEvaluationEdit. The commit finishes before the route values are built, so the
        /// redirect only happens after the service call returns without throwing.
        /// </summary>
        protected override ActionResult CreateComparativeEvaluationInternal()
        {
            OnDocumentExecutedAction(ActionTypeName.EvaluationsheetAction_CreateComparativeEvaluation);

            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureProfileClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
                // The change is stamped with the current UTC time, not local server time.
                request.ChangeEffectiveDate = DateTime.UtcNow;
                request.Document = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentDocument);
                request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentStep);

                procedureProfileClient.CommitDocumentInstanceChange(request);
            }

            // The target document name comes from the CreateComparativeEvaluation action
            // parameter. The procedure (PPI), the request name and the phase id are passed along
            // so the new comparative evaluation is bound to this sheet's context.
            Dictionary<string, object> routeValues = new Dictionary<string, object>();
            routeValues.Add("DocUniqueName", CurrentStep.GetActionParameterValue(ActionTypeName.EvaluationsheetAction_CreateComparativeEvaluation, "DocUniqueName", false));
            routeValues.Add("PPI", Model.CurrentStep.Value.PPI.Value);
            routeValues.Add("RequestUniqueName", Model.RequestUniqueName.Value);
            routeValues.Add("EvaluationSheetPhaseId", CreateComparativeEvaluationPhaseId.Value);
            return RedirectToAction("Tendering", "ComparativeEvaluationEdit", "Create", routeValues);
        }

        /// <summary>
        /// After the base builds the breadcrumb, the second link's click triggers are replaced with
        /// a redirect to the BuyerWorkArea Index action of the BusinessLine release, keyed by the
        /// sheet's buyer dossier.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            base.InitializeBreadCrumbElement();

            // The 'as' cast yields null when the second breadcrumb entry is not a link, and in
            // that case the breadcrumb is left as the base built it.
            MVCViewLink linkToBuyerWorkarea = _breadcrumb._list[1] as MVCViewLink;
            if (linkToBuyerWorkarea != null)
            {
                //clear redirect to edit action
                linkToBuyerWorkarea.OnClick.Clear();

                // The same trigger collection that was just cleared is reused, so the new redirect
                // becomes the link's only click trigger.
                MVCViewElementTriggerCollection triggers = linkToBuyerWorkarea.OnClick;
                var trigger = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ReleaseName = "BusinessLine",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The lambda captures Model, not the identifier itself, so each time
                            // it runs it reads the buyer dossier of whatever sheet
                            // Model.CurrentSheet holds at that moment.
                            Name = "DocUniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<StringValueNode>(() =>
                            {
                                return Model.CurrentSheet.Value.BuyerDossierUniqueIdentifier;
                            })
                        }
                    }
                };

                triggers.Add(trigger);
            }
        }

        /// <summary>
        /// Runs three independent hiding rules after the base class. In the create perspective, the
        /// toolbar defaults to Create and the update and create-award buttons are hidden. The
        /// create-award button is also hidden when that action is not available. The update button
        /// is also hidden in the view perspective or once the sheet is approved. Each button exists
        /// twice, once on the form and once in the toolbar placeholder, and each copy is
        /// null-checked because it may not have been built.
        /// </summary>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();

            if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet)
            {
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
                {
                    // Both toolbar instances get the same default so whichever one is rendered
                    // preselects the Create button.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = EvaluationSheetEditControllerGenerated.ToolBarEnum.CreateButton;
                }

                if (_tbToolBarPlaceHolder != null)
                {
                    _tbToolBarPlaceHolder.DefaultSelected = EvaluationSheetEditControllerGenerated.ToolBarEnum.CreateButton;
                }

                if (_btnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_btnCreateAward != null)
                {
                    _btnCreateAward.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnCreateAward != null)
                {
                    _tbToolBarPlaceHolderBtnCreateAward.IsVisible = BooleanValueWrapper.FALSE;
                }
            }

            // An unset availability value counts as false, so the create-award button is shown
            // only when the model explicitly says the action is available.
            if (!Model.IsCreateAwardActionAvailable.Value.GetValueOrDefault(false))
            {
                if (_btnCreateAward != null)
                {
                    _btnCreateAward.IsVisible = BooleanValueWrapper.FALSE;
                }
                if (_tbToolBarPlaceHolderBtnCreateAward != null)
                {
                    _tbToolBarPlaceHolderBtnCreateAward.IsVisible = BooleanValueWrapper.FALSE;
                }
            }

            // The base state is compared, not the detailed state string, so any detailed state
            // that maps to the approved base state also hides the update button.
            if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet ||
                Model.CurrentSheet.Value.BaseState.Value == EvaluationSheetBaseStateDataContract.ApprovedState)
            {
                // Here both copies of the update button are hidden together, and only when both
                // have been created.
                if (_btnUpdateButton != null && _tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }
            }
        }

        /// <summary>
        /// In the view perspective the model is disabled before the base initialization runs, so
        /// the base sees a read-only model. Qualification results are then explicitly marked
        /// enabled again. After the base call, EnableDisableProfileActions adjusts the
        /// comparative-evaluation availability and the update buttons.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet)
            {
                Model.IsEnabled = false;
                // This runs after Model.IsEnabled is set to false, so the qualification result
                // nodes are the ones marked enabled inside an otherwise disabled model.
                EnableQualificationItems();
            }

            base.OnBeforeInitializeElements();

            EnableDisableProfileActions();
        }

        /// <summary>
        /// Walks every sheet item and each of its qualification items and marks each Result node
        /// enabled. Any level without a value is skipped, so a sheet with no items or no
        /// qualification items changes nothing.
        /// </summary>
        private void EnableQualificationItems()
        {
            if (Model.CurrentSheet.HasValue && Model.CurrentSheet.Value.Items.HasValue)
            {
                foreach (var item in Model.CurrentSheet.Value.Items.Value)
                {
                    if (item.HasValue && item.Value.QualificationItems.HasValue)
                    {
                        foreach (var qualificaitonItem in item.Value.QualificationItems.Value)
                        {
                            if (qualificaitonItem.HasValue && qualificaitonItem.Value.Result.HasValue)
                            {
                                qualificaitonItem.Value.Result.IsEnabled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the CreateComparativeEvaluation action by name among the step's actions. The
        /// &amp;&amp; binds tighter than ?:, so availability is (model enabled and action found) ?
        /// the action's Enabled flag : false. For example, in the view perspective Model.IsEnabled
        /// is already false, so availability becomes false whatever the step configures.
        /// </summary>
        private void EnableDisableProfileActions()
        {
            if (Model.CurrentStep != null && Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions.HasValue)
            {
                var actionCreateCE = Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.EvaluationsheetAction_CreateComparativeEvaluation.ToString());
                Model.IsCreateComparativeEvaluationAvailable.Value = Model.IsEnabled && actionCreateCE != null ? actionCreateCE.Value.Enabled.Value.Value : false;
            }

            // Outside the update perspective both copies of the update button are hidden. The
            // create and view perspectives therefore never show it.
            if (Model.CurrentPerspective != EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet)
            {
                if (_btnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }
            }
        }

        /// <summary>
        /// Returns the enum member name of the model's init action.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Rebuilds all elements from the current model, then renders the main form, followed by
        /// the approval area when there is one, into the response writer. Save uses this to refresh
        /// the page after a create or save.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeElements();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);

                if (ApprovalArea != null)
                {
                    ApprovalArea.Render(writer);
                }
            }
        }

        /// <summary>
        /// Saves the evaluation sheet being used in this edition.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // The save action is reported before Save runs. Save renders its own output or
            // messages, so the action result is empty.
            OnDocumentExecutedAction(ActionTypeName.EvaluationsheetAction_Save);
            Save();

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the requested target state, then applies the rules for changing it. Approving
        /// needs a selected comparative evaluation in every phase. The step option whose
        /// NextDocStateName equals the target state is looked up. If that option has a workflow
        /// hook and the team has a matching approval hook with a redefined workflow, a confirmation
        /// modal is returned. Otherwise the change goes straight to ChangeDoc("OK").
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection form)
        {
            bool needConfirmation = false;

            // The target state, the callback name and the return URL are kept on the model.
            // ChangeDoc reads the target state from there, both when it is called directly below
            // and when it is reached later through the callback named here.
            Model.ChangeDocStatePostbackArguments.Value = PostBackArguments;
            Model.CallbackAction.Value = "ChangeDoc";
            Model.PreviousContextUrl = Model.CurrentUrl;

            // For example, approving a sheet in which one phase has no comparative evaluation
            // marked SelectedToAward stops here with an error, and the state is left unchanged.
            if (Model.ChangeDocStatePostbackArguments.Value.Equals(EvaluationSheetStateEnum.Approved.ToString()) && !IsAtLeastOneComparativeEvaluationSelected())
            {
                AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EvaluationSheetAtLeastOneComparativeEvaluationIsRequiredToBeSelectedForAward.Value);
                return new EmptyResult();
            }

            StepMetaDataOptionModelValueNode option = null;
            // A missing step, a step without options, or an empty target state is treated as a
            // configuration error and throws. If the options exist but none matches, option stays
            // null and the change proceeds without any workflow confirmation.
            if (CurrentStep != null && CurrentStep.Options.HasValue && !string.IsNullOrEmpty(Model.ChangeDocStatePostbackArguments.Value))
            {
                var optionNodes = CurrentStep.Options.Value;
                option = optionNodes.FirstOrDefault(o => o.Value.NextDocStateName.Value == Model.ChangeDocStatePostbackArguments.Value);
            }
            else
            {
                throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", CurrentStep.StepUniqueName.Value, Model.ChangeDocStatePostbackArguments.Value));
            }

            // Confirmation is considered only when the chosen option names a workflow hook and the
            // team has at least one approval workflow hook.
            if (option != null && option.HasValue && option.Value.WorkflowHook.HasValue && Model.Team.HasValue && Model.Team.Value != null &&
                                  Model.Team.Value.ApprovalWorkflowHooks.HasValue && Model.Team.Value.ApprovalWorkflowHooks.Value.Any())
            {
                var workflowhooks = Model.Team.Value.ApprovalWorkflowHooks.Value;
                if (workflowhooks != null && workflowhooks.ChildNodesCount > 0)
                {
                    //live validation
                    foreach (var hook in workflowhooks)
                    {
                        // The first team hook whose ProcedureHookName equals the option's workflow
                        // name decides the outcome, because both branches below break out of the
                        // loop.
                        if (hook.Value.ProcedureHookName.Value == option.Value.WorkflowHook.Value.WorkflowName.Value)
                        {
                            //automatic workflows have no configuration and will always use the defautl configurations.
                            if (!hook.Value.RedefinedWorkflow.HasValue) break;

                            // The hook name, the redefined workflow identifier and the step's
                            // document type are copied onto the model for the confirmation view to
                            // use.
                            Model.ProcedureHookName.Value = hook.Value.ProcedureHookName.Value;
                            Model.ApprovalWorkflowUniqueIdentifier.Value = hook.Value.RedefinedWorkflow.Value.UniqueIdentifier.Value;
                            Model.DocumentType.Value = Model.CurrentStep.Value.DocTypeName.Value;

                            needConfirmation = true;
                            break;
                        }
                    }
                }

                if (needConfirmation)
                {
                    // The state change is deferred. The modal is returned instead, and the change
                    // is not applied in this request.
                    return CreateApprovalWorkflowConfirmationModalSupportView("EvaluationSheetEditContinueWithTaskAlertsSupport");
                }
            }

            // Reached when no confirmation is needed, including when no option or hook matched.
            return ChangeDoc("OK");
        }

        /// <summary>
        /// Changes the status of this evaluation sheet.
        /// </summary>
        public ActionResult ChangeDoc(string state)
        {
            // Only the "OK" argument applies the change. Any other value returns an empty result
            // and leaves the sheet untouched.
            if (state == "OK")
            {
                bool isValid = true;
                bool notShowErrors = true;

                notShowErrors = Validations(out isValid);

                // The change runs when validation passes, or when the flag returned by Validations
                // is false.
                if (isValid || !notShowErrors)
                {
                    ChangeState(Model.ChangeDocStatePostbackArguments.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reports the state change, writes the new state name into the sheet and saves. When the
        /// sheet is not new and the new state is Approved, Save also asks the service to finish the
        /// comparative evaluation.
        /// </summary>
        public ActionResult ChangeState(string state)
        {
            OnDocumentChangedState(state);
            Model.CurrentSheet.Value.State.Value = state;

            Save();

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the before save validations for this evaluation sheet.
        /// </summary>
        private bool Validations()
        {
            bool isValid = true;
            return Validations(out isValid);
        }

        /// <summary>
        /// Performs the before save validations for this evaluation sheet.
        /// </summary>
        /// <param name="isValid">Does the validation of this tender dossier passed?</param>
        private bool Validations(out bool isValid)
        {
            isValid = true;
            var notShowErrors = false;

            return notShowErrors;
        }

        /// <summary>
        /// Walks every phase of every sheet item. It returns false at the first phase whose
        /// SimpleData is missing or has no entry with SelectedToAward set to true, so it requires a
        /// selection in every phase. A sheet with no items returns true. For example, with two
        /// items whose first phase has a selected entry and whose second phase has none, the result
        /// is false.
        /// </summary>
        private bool IsAtLeastOneComparativeEvaluationSelected()
        {
            foreach (var sheetItem in Model.CurrentSheet.Value.Items.Value.ChildNodes)
            {
                foreach (var phases in sheetItem.Value.Phases.ChildNodes)
                {
                    foreach (var phase in phases.ChildNodes)
                    {
                        if (phase.Value.SimpleData.HasValue && phase.Value.SimpleData.Value.ChildNodes.Any(item =>
                        {
                            // A SelectedToAward node that is unset, or that holds a null value,
                            // counts as not selected.
                            return item.Value.SelectedToAward.HasValue && item.Value.SelectedToAward.Value.HasValue ? item.Value.SelectedToAward.Value.Value : false;
                        }))
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs only when the comparative evaluation identifier, phase id and item id are all
        /// present. It finds the item and its row index, then the phase, then the chosen
        /// comparative evaluation. Only when that evaluation is not yet selected does it call the
        /// service and take the updated qualification items. It then drops the lot's cached ranking
        /// data and renders a freshly built ranking tree. Selecting an evaluation that is already
        /// selected renders nothing.
        /// </summary>
        protected override ActionResult OnComparativeEvaluationSelectedInternal()
        {
            if (!string.IsNullOrEmpty(OnComparativeEvaluationSelectedComparativeEvaluationIdentifier) &&
                OnComparativeEvaluationSelectedEvaluationConfigPhaseId.HasValue && OnComparativeEvaluationSelectedEvaluationConfigItemId.HasValue)
            {
                // The row index counts the items before the matching one and is passed on as the
                // tab row index of the ranking tree.
                int row = 0;
                EvaluationSheetItemModelValueNode item = null;
                foreach (var itemIter in Model.CurrentSheet.Value.Items.Value.ChildNodes)
                {
                    var itemId = itemIter.Value.Id.Value;
                    if (itemId == OnComparativeEvaluationSelectedEvaluationConfigItemId.Value)
                    {
                        item = itemIter;
                        break;
                    }
                    row++;
                }

                // First throws InvalidOperationException when no phase or comparative evaluation
                // matches the posted ids.
                var phase = item.Value.Phases.Value.ChildNodes.First(p => p.Value.Id.Value.Value == OnComparativeEvaluationSelectedEvaluationConfigPhaseId.Value).Value;
                var ce = phase.SimpleData.Value.ChildNodes.First(e => e.Value.UniqueIdentifier.Value == OnComparativeEvaluationSelectedComparativeEvaluationIdentifier).Value;

                var selectedToAward = ce.SelectedToAward;

                // A missing node, a node without a value, and an explicit false are all treated as
                // not yet selected.
                if (selectedToAward == null || (selectedToAward != null && !selectedToAward.Value.HasValue) || (selectedToAward != null && selectedToAward.HasValue && selectedToAward.Value.Value == false))
                {
                    if (!string.IsNullOrEmpty(OnComparativeEvaluationSelectedComparativeEvaluationIdentifier))
                    {
                        using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                        {
                            EvaluationSheetSelectionChangeRequestMessage request = new EvaluationSheetSelectionChangeRequestMessage(CurrentUserContext);
                            request.EvaluationSheetIdentifier = Model.CurrentSheet.Value.UniqueIdentifier.Value;
                            request.SelecetdComparativeEvaluationIdetifier = OnComparativeEvaluationSelectedComparativeEvaluationIdentifier;
                            request.EvaluationConfigPhaseId = OnComparativeEvaluationSelectedEvaluationConfigPhaseId.Value;
                            request.Info.ProcessCodeBuyerSide = Model.CurrentSheet.Value.PPI.Value;

                            var response = tenderingClient.EvaluationSheetSelectionChange(request);

                            // The local selection flag is set only after the service call returns,
                            // and the item's qualification items are replaced with the list the
                            // service sent back.
                            ce.SelectedToAward.Value = true;
                            item.Value.QualificationItems.Value = TenderingModelsAdapter.Transform(null, response.CurrentQualificationItems);
                        }
                    }

                    // The cache key is the ranking prefix plus the lot identifier. For example,
                    // lot "L1" gives "RANKINGL1", and an item without a lot gives "RANKING".
                    // Removing the key forces InitializeRankTreeElement to rebuild the tree data
                    // from the new qualification items.
                    string rankingDataKey = CLASSIFICATION_FLAT_TREE_DATA_KEY + (item.Value.LotIdentifier.HasValue ? item.Value.LotIdentifier.Value : "");
                    if (Model.HasElementData(rankingDataKey))
                    {
                        Model.RemoveElementData(rankingDataKey);
                    }

                    MVCViewFlatTree ranking = InitializeRankTreeElement(null, item, row);

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        ranking.Render(writer);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The base class builds the tree element. Its row data is built here only when nothing is
        /// cached under the lot's key. Each qualification item is mapped to an award qualification
        /// row, with notes and non-compliances counted together. The rows go into a read-only row
        /// creator that hides the IsLowest and ReplyAnalysisReference columns. The data is stored
        /// even when there are no qualification items, so later calls reuse it until
        /// OnComparativeEvaluationSelectedInternal removes it.
        /// </summary>
        public override MVCViewFlatTree InitializeRankTreeElement(MVCViewElement parent, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var rank = base.InitializeRankTreeElement(parent, item, rowIdxTabItems);

            var rankingTreeDataKey = CLASSIFICATION_FLAT_TREE_DATA_KEY + (item.Value.LotIdentifier.HasValue ? item.Value.LotIdentifier.Value : "");
            if (!HasElementData(rankingTreeDataKey))
            {
                MVCViewFlatTreeData viewData = new MVCViewFlatTreeData();
                if (item.Value.QualificationItems.HasValue && item.Value.QualificationItems.Value.ChildNodesCount > 0)
                {
                    LotModel lot = null;
                    // The lot is resolved only for sheets with multiple winners. First throws when
                    // no lot matches the item's lot identifier.
                    if (Model.CurrentSheet.Value.HasMultipleWinners.Value.Value)
                    {
                        var lots = Model.Lots.Value.ChildNodes;
                        lot = lots.First(o => o.Value.Identifier.Value == item.Value.LotIdentifier.Value).Value;
                    }

                    List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> items = new List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel>();
                    foreach (var winner in item.Value.QualificationItems.Value)
                    {
                        GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel winnerItem = new GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel();
                        winnerItem.Result.Value = winner.Value.Result.Value;
                        winnerItem.ReplyAnalysisUniqueIdentifier.Value = winner.Value.ReplyAnalysisUniqueIdentifier.Value;
                        winnerItem.ReplyAnalysisReference.Value = winner.Value.ReplyAnalysisReference.Value;
                        winnerItem.Score.Value = winner.Value.Score.Value;
                        winnerItem.LotUniqueIdentifier.Value = winner.Value.LotUniqueIdentifier.Value;
                        winnerItem.Rank.Value = winner.Value.Rank.Value;
                        winnerItem.ChangedInLastPhase.Value = winner.Value.ChangedInLastPhase.Value;
                        winnerItem.ArrivalOrder.Value = winner.Value.ArrivalOrder.Value;
                        winnerItem.QualificationItemValue.Value = winner.Value.Value.Value;
                        winnerItem.QualificationItemID.Value = winner.Value.Id.Value;
                        winnerItem.PartyID.Value = winner.Value.Party.Value.ReferencedParty.Value.Id.Value;
                        winnerItem.PartyUniqueIdentifier.Value = winner.Value.Party.Value.PartyUniqueIdentifier.Value;
                        winnerItem.CompanyName.Value = winner.Value.Party.Value.PartyName.Value;
                        // Notes and non-compliances are summed into a single count shown per row.
                        winnerItem.NotesAndNonCompliancesCount.Value = winner.Value.AwardNonCompliances.Count() + winner.Value.AwardNotes.Count();

                        items.Add(winnerItem);
                    }

                    List<GridColumnNameDataContract> notVisibleColListValue = new List<GridColumnNameDataContract>()
                    {
                        GridColumnNameDataContract.IsLowest,
                        GridColumnNameDataContract.ReplyAnalysisReference
                    };

                    var rowCreator = new AwardLotQualificationItemsRowCreator()
                    {
                        Tag = new LotQualificationItemCollectionFlatTreeNode(lot != null && lot.Identifier.HasValue && !string.IsNullOrEmpty(lot.Identifier.Value) ? lot.Identifier.Value : "LOT", items, true),
                        DisableFields = true,
                        Lot = lot,
                        QualificationResults = Model.QualificationItemResults,
                        CurrencyCode = Model.CurrencyCode,
                        DecimalDigits = Model.DecimalDigits,
                        NotVisibleColumns = notVisibleColListValue
                    };

                    viewData.AddItem(rowCreator);
                }

                Model.AddElementData(rankingTreeDataKey, viewData);
            }

            // The tree's DataKey is set whether its data was just built or found in the cache.
            rank.DataKey = rankingTreeDataKey;

            return rank;
        }

        /// <summary>
        /// With multiple winners, the tab label becomes "number - name" of the item's lot, for
        /// example lot 3 named "Cables" gives "3 - Cables". The data-sentencecode attribute is
        /// removed in that case and kept in all other cases.
        /// </summary>
        public override MVCViewTab InitializeSheetItemTabElement(MVCViewElement parent, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
        {
            var tab = base.InitializeSheetItemTabElement(parent, item, rowIdxTabItems);

            if (Model.CurrentSheet.Value.HasMultipleWinners.Value.Value)
            {
                var lots = Model.Lots.Value.ChildNodes;
                var currentLot = lots.First(o => o.Value.Identifier.Value == item.Value.LotIdentifier.Value).Value;

                tab.AssociatedLabel.Text = new StringValueWrapper(string.Format("{0} - {1}", currentLot.LotNumber.Value, currentLot.Name.Value));

                if (tab.Attributes.ContainsKey("data-sentencecode"))
                {
                    tab.Attributes.Remove("data-sentencecode");
                }
            }

            return tab;
        }

        /// <summary>
        /// Saves the evaluation sheet being used in this edition. If this document is new, a call to create the evaluation sheet is called. Otherwise, a call to save it is called instead.
        /// </summary>
        private void Save()
        {
            // A new sheet goes through CreateEvaluationSheet, and an existing one through
            // SaveEvaluationSheet. In both paths an error message from the service goes to
            // Messages and the model is left as it was. Only the path for existing sheets finishes
            // the comparative evaluation of an approved sheet.
            if (Model.CurrentSheet.Value.IsNew)
            {
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    CreateEvaluationSheetRequestMessage request = new CreateEvaluationSheetRequestMessage(CurrentUserContext);
                    request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                    request.EvaluationSheet = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentSheet.Value);
                    request.Info.ProcessCode = Model.CurrentSheet.Value.PPI.Value;

                    var response = tenderingClient.CreateEvaluationSheet(request);

                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        Messages.Add(new MVCViewMessage() { Text = response.ErrorMessage, MessageType = MessageType.Error });
                    }
                    else
                    {
                        // The created sheet returned by the service is merged into the current
                        // sheet node through the adapter, which is passed the current sheet as
                        // well as the response.
                        Model.CurrentSheet.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentSheet.Value, response.CreatedEvaluationSheet);

                        AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.EvaluationSheet", "Evaluation Sheet", 2));

                        // When the response asks for the DorviFen redirect, HandleDorviFen
                        // receives the converted response object instead of the page being
                        // re-rendered.
                        if (response.NeedsRedirectToDorviFen)
                        {
                            HandleDorviFen(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen));
                        }
                        else
                        {
                            RefresPageElements();
                        }
                    }
                }
            }
            else
            {
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    SaveEvaluationSheetRequestMessage request = new SaveEvaluationSheetRequestMessage(CurrentUserContext);
                    request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                    request.EvaluationSheet = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentSheet.Value);
                    request.Info.ProcessCode = Model.CurrentSheet.Value.PPI.Value;

                    var response = tenderingClient.SaveEvaluationSheet(request);

                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        Messages.Add(new MVCViewMessage() { Text = response.ErrorMessage, MessageType = MessageType.Error });
                    }
                    else
                    {
                        // Only the version number, and the items when the service returned some,
                        // are taken from the response. The rest of the sheet keeps the posted
                        // values.
                        Model.CurrentSheet.Value.VersionNumber.Value = response.SavedEvaluationSheetVersionNumber;

                        if (response.SavedEvaluationSheetItems != null && response.SavedEvaluationSheetItems.Items != null && response.SavedEvaluationSheetItems.Items.Count > 0)
                        {
                            // The item collection is cleared before the adapter fills it, so the
                            // returned items replace the old ones instead of being appended.
                            Model.CurrentSheet.Value.Items.Value.ClearChildNodes();
                            AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentSheet.Value.Items.Value, response.SavedEvaluationSheetItems);
                        }

                        AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.EvaluationSheet", "Evaluation Sheet", 5));
                        if (response.NeedsRedirectToDorviFen)
                        {
                            HandleDorviFen(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen));

                            // After the redirect handling, the sheet is reloaded and shown
                            // read-only with the version and state label from this response.
                            RefreshAfterWorkflowApproval(response.SavedEvaluationSheetVersionNumber, response.SavedEvaluationSheetStateLabel);
                        }
                        else
                        {
                            RefresPageElements();
                        }
                    }
                }

                // ChangeState writes the state name into the sheet, so this comparison matches the
                // string for the Approved enum member. It runs after the save block, whatever the
                // save response contained.
                if (Model.CurrentSheet.Value.State.Value.Equals(EvaluationSheetStateEnum.Approved.ToString()))
                {
                    using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                    {
                        FinishComparativeEvaluationRequestMessage request = new FinishComparativeEvaluationRequestMessage(CurrentUserContext);
                        request.EvaluationSheetUID = Model.CurrentSheet.Value.UniqueIdentifier.Value;

                        tenderingClient.FinishComparativeEvaluation(request);
                    }
                }
            }
        }

        protected override MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, EvaluationSheetEditModel> InitializeApprovalArea()
        {
            var approvalArea = base.InitializeApprovalArea();
            if (approvalArea != null && approvalArea.IsVisible.Value == true)
            {
                string docUniqueIdentifier = CurrentStep.GetActionParameterValue(ActionTypeName.EvaluationsheetAction_Save, "DocUniqueName", false);
            }

            return approvalArea;
        }

        /// <summary>
        /// Reloads the sheet from the service, then overwrites its version and state label with the
        /// values from the save response and disables it. The reference, name and state header
        /// elements are cleared and re-initialized from the refreshed model. The update buttons are
        /// hidden, and the form and the three header elements are rendered to the response.
        /// </summary>
        private void RefreshAfterWorkflowApproval(int versionNumber, string stateLabel)
        {
            RefreshCurrentEvaluationSheetModel();

            Model.CurrentSheet.Value.VersionNumber.Value = versionNumber;
            Model.CurrentSheet.Value.StateLabel.Value = stateLabel;
            Model.CurrentSheet.Value.IsEnabled = false;

            // The three header fields are set to null before their Initialize methods are called
            // again with the reloaded sheet.
            _txtReference = null;
            _txtCurrentSheetName = null;
            _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState = null;
            InitializeElements();
            InitializeReferenceElement();
            InitializeCurrentSheetNameElement();
            InitializeHeader1P2GenHeaderTableRowEvalStateCell2StateElement();

            _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
            _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);
                _txtReference.Render(writer);
                _txtCurrentSheetName.Render(writer);
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Render(writer);
            }
        }

        /// <summary>
        /// Uses the marketplace tendering client, not the one aliased at the top of the file, to
        /// load the sheet by its numeric id. The current sheet is replaced only when a result comes
        /// back, otherwise it is kept. The adapter is passed null instead of the current sheet.
        /// </summary>
        private void RefreshCurrentEvaluationSheetModel()
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tendeingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetGetByIdRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetGetByIdRequestMessage(CurrentUserContext);
                request.Id = Model.CurrentSheet.Value.Id.Value.Value;

                var response = tendeingClient.EvaluationSheetGetById(request);

                if (response.QueryResult != null)
                {
                    Model.CurrentSheet.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Adds each element of PrintElements to an HTML-to-PDF converter and returns the PDF bytes
        /// produced with this controller's translation resources. The converter is disposed once
        /// the bytes are taken.
        /// </summary>
        protected override byte[] PrintVersion()
        {
            byte[] pdf = null;

            using (Html2PdfConverter htmlConverter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (MVCViewElement e in PrintElements)
                {
                    htmlConverter.AddToBody(e);
                }

                pdf = htmlConverter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }

            return pdf;
        }
        #region RANKING
        /// <summary>
        /// The prefix of the per-lot ranking cache keys. OnComparativeEvaluationSelectedInternal
        /// and InitializeRankTreeElement both append the lot identifier to it, so the two must
        /// build the key the same way.
        /// </summary>
        private string CLASSIFICATION_FLAT_TREE_DATA_KEY = "RANKING";
        #endregion
    }
}
