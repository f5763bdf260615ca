/*
 * Handles postbacks from the evaluation configuration editor. Each service-backed handler builds a
 * request from the current evaluation item and the optional current amendment, calls the tendering
 * service through a client disposed at the end of a using block, then updates the in-memory model
 * and writes fresh markup. The tie-breaking handler creates or clears the rules collection to
 * match the flag, but only after the service reports success. The two add-criterion handlers first
 * store the posted JSON view data and save the view model, then replace the affected criteria with
 * the list the service returns. The add-rule handler renders a script that opens a modal for
 * creating a tie-breaking rule.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models; 
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public partial class EvaluationConfigEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController {
        protected override ActionResult DefineTieBreakingRulesChangedInternal(FormCollection frmData) {
            Services.Contracts.Tendering.ChangeEvaluationConfigDefineTieBreakingRulesResponseMessage response = null;
            using(TenderingServiceClient tenderingClient = new TenderingServiceClient()) {
                Services.Contracts.Tendering.ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage serviceParam = new Services.Contracts.Tendering.ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage(CurrentUserContext);
                serviceParam.EvaluationConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value;
                // A flag that is missing at either level of nesting is sent as false.
                serviceParam.NewValue = Model.CurrentEvalItem.Value.DefineTieBreakingRules.HasValue && Model.CurrentEvalItem.Value.DefineTieBreakingRules.Value.HasValue ? Model.CurrentEvalItem.Value.DefineTieBreakingRules.Value.Value : false;
                // Without a current amendment this request carries null, while the add handlers
                // below send -1 for the same case.
                serviceParam.RequestAmendmentId = Model.CurrentAmendment.Value == null ? (long?)null : Model.CurrentAmendment.Value.Id.Value;
                response = tenderingClient.ChangeEvaluationConfigDefineTieBreakingRules(serviceParam);
            }
            // The model changes only on a successful response. On failure or a null response the
            // grid is still refreshed, but from the unchanged model.
            if(response != null && response.Success) {
                // When the flag is on, an empty rules collection is created only if none exists,
                // so existing rules are kept. When it is off, the rules are cleared but the
                // collection itself remains.
                if(Model.CurrentEvalItem.Value.DefineTieBreakingRules.HasValue && Model.CurrentEvalItem.Value.DefineTieBreakingRules.Value.HasValue && Model.CurrentEvalItem.Value.DefineTieBreakingRules.Value.Value) {
                    if(!Model.CurrentEvalItem.Value.TieBreakingRules.HasValue) {
                        Model.CurrentEvalItem.Value.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
                    }
                } else {
                    if(Model.CurrentEvalItem.Value.TieBreakingRules.HasValue) {
                        Model.CurrentEvalItem.Value.TieBreakingRules.Value.ClearChildNodes();
                    }
                }
            }
            // The grid is re-rendered whatever the service result.
            return RefreshRulesRulesGridInternal();
        }
        protected override ActionResult AddItemUnderInternal(FormCollection frmData) {
            // The posted JSON is stored and saved before the service call, so the client's pending
            // edits are held in the model before a subtree is replaced.
            Model.JSONEvaluationData.Value = AddItemUnderViewModelsDataJSONStringEvaluation;
            SaveViewModel();
            // PostBackArguments holds the numeric id of the parent criterion, and long.Parse
            // throws if it is not a number. Without arguments nothing is added and an empty result
            // is returned.
            if(PostBackArguments != null) {
                EvaluationConfigCriterionModelValueNode addCriterionTo = EvaluationConfigCriterionModel.GetItemById(long.Parse(this.PostBackArguments), this.Model.CurrentEvalItem.Value.Criteria.Value);
                // An empty child collection is created so the parent has SubItems even if the
                // service returns no list.
                if(!addCriterionTo.Value.SubItems.HasValue) {
                    addCriterionTo.Value.SubItems.Value = new NodeBase<EvaluationConfigCriterionModelValueNode>();
                }
                Services.Contracts.Tendering.AddEvaluationConfigCriterionResponseMessage response = null;
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient()) {
                    Services.Contracts.Tendering.AddEvaluationConfigCriterionRequestMessage param = new Services.Contracts.Tendering.AddEvaluationConfigCriterionRequestMessage(CurrentUserContext);
                    param.EvaluationConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value;
                    param.RequestAmendmentId = this.Model.CurrentAmendment.Value != null ? Model.CurrentAmendment.Value.Id.Value.Value : -1;
                    param.ParentElementId = addCriterionTo.Value.Id.Value.Value;
                    response = tenderingClient.AddEvaluationConfigCriterion(param);
                }
                // The returned list replaces all of the parent's children, and only that parent's
                // line is re-rendered rather than the whole tree.
                if (response.SavedCriteriaList != null) {
                    addCriterionTo.Value.SubItems.Value = TenderingSupportModelsAdapter.Transform(null, response.SavedCriteriaList);
                    RefreshCriteriaLine(addCriterionTo.Value);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult AddTopCriteriaItemInternal(FormCollection frmData) {
            Model.JSONEvaluationData.Value = AddTopCriteriaItemViewModelsDataJSONStringEvaluation;
            SaveViewModel();
            if(!this.Model.CurrentEvalItem.Value.Criteria.HasValue) {
                this.Model.CurrentEvalItem.Value.Criteria.Value = new NodeBase<EvaluationConfigCriterionModelValueNode>();
            }
            Services.Contracts.Tendering.AddEvaluationConfigCriterionResponseMessage response = null;
            using (TenderingServiceClient tenderingClient = new TenderingServiceClient()) {
                Services.Contracts.Tendering.AddEvaluationConfigCriterionRequestMessage param = new Services.Contracts.Tendering.AddEvaluationConfigCriterionRequestMessage(CurrentUserContext);
                param.EvaluationConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value;
                param.RequestAmendmentId = this.Model.CurrentAmendment.Value != null ? Model.CurrentAmendment.Value.Id.Value.Value : -1;
                // A null parent makes the new criterion a top-level entry.
                param.ParentElementId = null;
                response = tenderingClient.AddEvaluationConfigCriterion(param);
            }
            if (response.SavedCriteriaList != null) {
                // Here the whole criteria tree is replaced, so the flat tree is rebuilt instead of
                // refreshing a single line.
                this.Model.CurrentEvalItem.Value.Criteria.Value = TenderingSupportModelsAdapter.Transform(null, response.SavedCriteriaList);
                ResetCriteriaTree();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the stored flat-tree data under the criteria key before reinitializing, so the
        /// element is built again from the current criteria. It then renders that element to the
        /// response writer.
        /// </summary>
        private void ResetCriteriaTree() {
            this.Model.RemoveElementData(CRITERIA_FLAT_TREE_DATA_KEY);
            InitializeCriteriaElement();
            using(HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                _fltCriteria.Render(writer);
            }
        }

        protected override ActionResult AddRuleInternal(FormCollection frmData) {
            // View data is saved only when the item already has criteria.
            if (this.Model.CurrentEvalItem.Value.Criteria.HasValue) {
                Model.JSONEvaluationData.Value = AddRuleViewModelsDataJSONStringEvaluation;
                SaveViewModel();
            }
            // Opens the Create action of EditConfigTieBreakingRuleSupport in the Tendering area as
            // a titled modal without a scrollbar that Esc does not close. WrapWithScriptTags emits
            // the output as a script block.
            MVCViewElementOpenNewModalSupportViewTrigger addSupportTrigger = new MVCViewElementOpenNewModalSupportViewTrigger() {
                AreaName = "Tendering",
                ControllerName = "EditConfigTieBreakingRuleSupport",
                ActionName = "Create",
                ModalDialogId = "EditConfigTieBreakingRuleModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                WrapWithScriptTags = true,
            };
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                addSupportTrigger.Render(new MVCViewSpan(null) { Controller = this }, writer, null);
            }
            // The markup has already gone through the writer, so no view result is needed.
            return new EmptyResult();
        }

    }
}
