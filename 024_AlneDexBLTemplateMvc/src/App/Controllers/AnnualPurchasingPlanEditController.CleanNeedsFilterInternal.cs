/*
 * Handles several partial postbacks of the annual purchasing plan editor, each writing its output
 * into the HTML response writer and returning an empty result. Clearing the needs filter resets
 * the search criteria, rebuilds the affected elements and renders them. The two dialog-cancel
 * actions emit a script that restores page scrolling. Changing the document state looks up a Close
 * action on the current step, checks the user's Create permission on the plan's team, validates
 * the plan's fields, and then either runs the workflow state change or finishes the plan. A
 * private helper asks the tendering service for the user's read, write and create access and
 * copies those flags onto the model.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages;

namespace AlneDex.BLTemplate.Mvc.App.Controllers {
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated {
        #region Methods
        /// <summary>
        /// Action CleanNeedsFilterInternal
        /// </summary>
        /// <param name="frmData">The form collection.</param>
        /// <returns>The action result.</returns>
        protected override ActionResult CleanNeedsFilterInternal(FormCollection frmData) {
            // Clears the quick-search text and replaces the category filter with an empty node, so
            // the next needs search runs with no criteria.
            Model.NeedsQuickSearchText.Value = null;
            Model.CategoriesNeedFilterList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            InitializeSelectAllNeedModelProperties();
            InitializeSearchNeedElement();
            InitializeCategoryNeedFilterTagElement();

            // Flags that the needs search must run again with the cleared criteria.
            Model.ExecuteNeedsSearch.Value = true;

            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();

            // All fragments go into one writer in this order. Because the action returns an
            // EmptyResult, the response body is only what these Render calls write.
            using (var sw = CreateHtmlTextWriter()) {

                _tagCategoryNeedFilterTag.Render(sw);
                _txtSearchNeed.Render(sw);
                _grdTempNeedsGrid.Render(sw);
                _spnGridNeedsHeaderTitleSpan.Render(sw);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Both cancel actions behave the same: they only restore scrolling after the modal dialog
        /// closes.
        /// </summary>
        protected override ActionResult CancelDialogModalActionInternal(FormCollection frmData) {
            ShowScrollAfterModalDialog();
            return new EmptyResult();
        }

        protected override ActionResult CancelAccessDialogModalActionInternal(FormCollection frmData) {
            ShowScrollAfterModalDialog();
            return new EmptyResult();
        }

        private void ShowScrollAfterModalDialog() {
            using (var sw = CreateHtmlTextWriter()) {
                sw.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                // The zero-delay timeout runs the style change after the current script finishes.
                // Errors are swallowed by the empty catch, so a missing html element fails
                // silently.
                sw.Write(@"window.setTimeout(function(){try {document.getElementsByTagName('html')[0].style.overflow='auto';} catch(err){};},0);");
                sw.Write(@"</script>");
            }
        }

        /// <summary>
        /// Action ChangeDocStateInternal
        /// </summary>
        /// <param name="form">The form collection.</param>
        /// <returns>The action result.</returns>
        protected override ActionResult ChangeDocStateInternal(FormCollection form) {
            // Stays null when there is no current step, the step has no actions, or no action is
            // named Close. In that case no check runs and the method falls through to the empty
            // result.
            StepMetaDataActionModelValueNode profileActionModel = null;
            // The URL, postback arguments and callback name are stored before any permission or
            // validation check, so they are set even when the state change is refused.
            Model.PreviousContextUrl = Model.CurrentUrl;
            Model.ChangeDocStatePostbackArguments.Value = PostBackArguments;
            Model.AnnualPurchasingPlanTaskAlertsCallbackAction.Value = "DoChangeAppState";

            if (CurrentStep != null && CurrentStep.Actions.HasValue) {
                // Matches on the action's name string against the Close enum member's name, so the
                // comparison is case-sensitive.
                profileActionModel = CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.Close.ToString());
            }

            if (profileActionModel != null && profileActionModel.HasValue) {
                // The permission asked for is Create, checked against the plan's team and profile
                // document. The result is kept on the model, which the next line reads.
                Model.HasAccessToWriteAPP.Value = AnnualPurchasingPlanHelper.CheckIfUserHasAccess(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Create);
                if (Model.HasAccessToWriteAPP.Value.Value) {
                    if (Model.IsValid) {
                        // The model is validated first. The collected field nodes are validated
                        // only if the model passes.
                        using (var tran = new NodeValidationContext()) {
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.Year);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactName);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
                            tran.AddNode(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);

                            AddValidationNodesForSaveProceedPurchasingPlan();

                            var hasErrors = !Model.Validate();
                            if (!hasErrors) {
                                // Every node is checked so that all messages are gathered. A node
                                // that fails but has null messages does not set hasErrors.
                                foreach (var node in tran.Nodes) {
                                    var valid2 = node.Validate();
                                    if (!valid2 && node.ValidationMessages != null) {
                                        hasErrors = true;
                                        Model.AddValidationMessages(node.ValidationMessages);
                                    }
                                }

                                Model.IsValid = !hasErrors;
                                if (!hasErrors) {
                                    // A null UsingTeams value counts as false.
                                    var usingTeams = Model.UsingTeams.Value != null && Model.UsingTeams.Value.Value ? true : false;
                                    // The workflow state change needs both a workflow hook on the
                                    // Close action and teams in use; otherwise the plan is
                                    // finished directly.
                                    if (profileActionModel.Value.WorkflowHook.HasValue && usingTeams) {
                                        return ChangeAppDocState(form);
                                    }
                                    else {
                                        return FinishAPP();
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // Reached when the model was already marked invalid before this action, so
                        // no new validation runs.
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.ValidationsErrors.Value);
                    }
                }
                else {
                    // A user without Create permission gets the access dialog instead of the state
                    // change.
                    return OpenAccessModalDialogAction();
                }
            }
            return new EmptyResult();
        }

        private void UpdateAccessVariables() {
            // The request carries the user context; its PPI, document name and user code are
            // filled in before the service call.
            ValidateAccessToProcedureDocumentRequestMessage validateAccessRequest = new ValidateAccessToProcedureDocumentRequestMessage(CurrentUserContext);
            ValidateAccessToProcedureDocumentResponseMessage validateAccessResponse = null;
            using (TenderingServiceClient client = new TenderingServiceClient()) {
                validateAccessRequest.PPI = Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;
                validateAccessRequest.DocumentUniqueName = Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value;
                validateAccessRequest.UserCode = CurrentUserContext.UserCode;
                validateAccessResponse = client.ValidateAccessToProcedureDocument(validateAccessRequest);
            }
            // The response is read without a null check, and all three access flags are
            // overwritten together.
            Model.HasAccessToWriteAPP.Value = validateAccessResponse.HasWriteAccess;
            Model.HasAccessToCreateAPP.Value = validateAccessResponse.HasCreateAccess;
            Model.HasAccessToViewAPP.Value = validateAccessResponse.HasReadAccess;
        }
        #endregion
    }
}
