/*
 * Handles editing a single evaluation configuration item: loading it by id, translating its
 * criteria labels, resolving its evaluation system's display name, marking its grid row, and
 * reassigning its evaluation system. EditEvaluationItemInternal saves any posted evaluation JSON,
 * fetches the item from the marketplace tendering service, adapts it into Model.CurrentEvalItem,
 * and then calls GetCurrentEvaluationSystemDescrition and AplyGridItemsSelection.
 * OnEvaluationSystemSelectedInternal copies the popup's choice into the current item and, only
 * when the system identifier actually changed, calls AssignEvaluationSystem, which replaces
 * CurrentEvalItem with the service's result. Both paths that replace the item discard the element
 * data stored under CRITERIA_FLAT_TREE_DATA_KEY.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;
using CriterionModel = AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModel;
using CriterionModelValueNode = AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModelValueNode;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using EvaluationSystemGetAllRequestMessage = AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemGetAllRequestMessage;
using EvaluationSystemGetAllResponseMessage = AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemGetAllResponseMessage;
using EvaluationConfigItemGetByIdResponseMessage = AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGetByIdResponseMessage;
using EvaluationConfigItemGetByIdRequestMessage = AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGetByIdRequestMessage;
using TenderingSupport = AlneDex.Mvc.Marketplace.TenderingSupport;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using MarketplaceTenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;
using TenderingSupportServiceClient = AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController : EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {



        /// <summary>
        /// Falls back to the passed name unless a catalog lookup succeeds. When the identifier is
        /// null or empty, no service call is made. Otherwise it fetches every evaluation system,
        /// takes the item whose TemplateIdentifier equals the identifier, and returns its
        /// TemplateName.CurrentValue. Example: identifier "X" with name "Old" returns the catalog
        /// name for "X" if one exists, and "Old" otherwise.
        /// </summary>
        private string GetCurrentEvaluationSystemDescrition(string EvaluationSystemIdentifier, string EvaluationSystemName)
        {
            string _tResult;

            // Assigned first so that every early exit (an empty response, no match, or a null
            // template name) returns the caller's name.
            _tResult = EvaluationSystemName;

            if (!string.IsNullOrEmpty(EvaluationSystemIdentifier))
            {
                using (TenderingSupportServiceClient _tClient = new TenderingSupportServiceClient())
                {
                    EvaluationSystemGetAllRequestMessage _tRequest = new EvaluationSystemGetAllRequestMessage(this.CurrentUserContext);
                    EvaluationSystemGetAllResponseMessage _tResponse = _tClient.EvaluationSystemGetAll(_tRequest);
                    if (_tResponse != null && _tResponse.QueryResult != null && _tResponse.QueryResult.Count > 0)
                    {
                        var _tEvalSystems = _tResponse.QueryResult;

                        // The == operator is ordinal, case-sensitive string equality, so
                        // identifiers that differ only in case do not match.
                        var _tSystem = _tEvalSystems.Items.Find(item => item.TemplateIdentifier == EvaluationSystemIdentifier);
                        if (_tSystem != null && _tSystem.TemplateName != null && _tSystem.TemplateName.CurrentValue != null)
                        {
                            _tResult = _tSystem.TemplateName.CurrentValue;
                        }
                    }
                }
            }

            return _tResult;
        }

        /// <summary>
        /// Loads the item selected in the grid into the edit area and returns an empty result, so
        /// all output comes from the model changes and the grid rendering.
        /// </summary>
        protected override ActionResult EditEvaluationItemInternal()
        {
            // The posted JSON is stored and saved before any loading, and this happens even when
            // no item id is supplied.
            if (!string.IsNullOrWhiteSpace(this.EditEvaluationItemViewModelsDataJSONStringEvaluation))
            {
                Model.JSONEvaluationData.Value = this.EditEvaluationItemViewModelsDataJSONStringEvaluation;
                SaveViewModel();
            }
            // With no item id, nothing beyond the JSON save happens.
            if (this.EditEvaluationItemItemId != null)
            {
                using (MarketplaceTenderingServiceClient _tClient = new MarketplaceTenderingServiceClient())
                {
                    EvaluationConfigItemGetByIdResponseMessage _tResponse = null;

                    EvaluationConfigItemGetByIdRequestMessage _tRequest = new EvaluationConfigItemGetByIdRequestMessage(this.CurrentUserContext)
                    {
                        Id = this.EditEvaluationItemItemId.Value
                    };

                    _tResponse = _tClient.EvaluationConfigItemGetById(_tRequest);
                    if (_tResponse != null && _tResponse.QueryResult != null)
                    {
                        // The editing flag and the item replacement are applied only when the
                        // service returns a result.
                        Model.IsEditingItem.Value = true;

                        // Casting null selects the Transform overload that takes an
                        // EvaluationConfigItemModel, and its return value becomes the current
                        // item.
                        Model.CurrentEvalItem.Value = TenderingModelsAdapter.Transform((EvaluationConfigItemModel)null, _tResponse.QueryResult);

                        if (CurrentStep != null)
                        {
                            // Only the first step property named
                            // Model_CurrentEvalItem_DefineTieBreakingRules is used, and only if it
                            // holds a value.
                            var _tPPCResultCriteriaProperty = CurrentStep.Properties.Value.Where(item => item.Value.Name == "Model_CurrentEvalItem_DefineTieBreakingRules");
                            if (_tPPCResultCriteriaProperty.Count() > 0 && _tPPCResultCriteriaProperty.First().HasValue)
                            {
                                base.OverrideProperty(_tPPCResultCriteriaProperty.First().Value);
                            }
                        }

                        // Only the direct children of the criteria tree are relabelled. Deeper
                        // nodes are not visited.
                        if (Model.CurrentEvalItem.Value.Criteria.HasValue && Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes.Any())
                        {
                            foreach (CriterionModelValueNode criterion in Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes)
                            {
                                // The screen code is built by interpolating the descriptor, and
                                // the descriptor is also passed as DefaultValue. The translated
                                // text then overwrites the descriptor in place.
                                TranslatorValueWrapper _tTitle = new TranslatorValueWrapper
                                {
                                    ScreenCode = $"BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsEvaluationScaleInputType{criterion.Value.Descriptor}",
                                    ScopeCode = SentenceTypeDataContract.Screen,
                                    DefaultValue = criterion.Value.Descriptor
                                };

                                criterion.Value.Descriptor.Value = _tTitle.Value;
                            }
                        }
                        // The current name is passed as the fallback, so it is kept when the
                        // catalog has no matching system.
                        Model.CurrentEvalItem.Value.EvaluationSystemName.Value = GetCurrentEvaluationSystemDescrition(Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value, Model.CurrentEvalItem.Value.EvaluationSystemName.Value);
                        // Marks the loaded item's grid row and re-renders the grid.
                        AplyGridItemsSelection(EditEvaluationItemItemId.Value);
                    }

                    // Runs whether or not the load succeeded, so the item's enablement always
                    // mirrors the parent evaluation.
                    Model.CurrentEvalItem.IsEnabled = Model.CurrentEval.IsEnabled;

                    if (Model.HasElementData(CRITERIA_FLAT_TREE_DATA_KEY))
                    {
                        Model.RemoveElementData(CRITERIA_FLAT_TREE_DATA_KEY);
                    }

                    RefreshEvalRules();
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sets IsSelected to true on every row whose Id equals itemIdToSelect and to false on all
        /// other rows, then rebuilds and renders the grid. Each row's Id must hold a value, because
        /// the nested Value is read directly.
        /// </summary>
        private void AplyGridItemsSelection(long itemIdToSelect)
        {
            foreach (var evalItemNode in Model.EvaluationItems.Value.ChildNodes)
            {
                if (evalItemNode.Value.Id.Value.Value == itemIdToSelect)
                {
                    evalItemNode.Value.IsSelected.Value = true;
                }
                else
                {
                    evalItemNode.Value.IsSelected.Value = false;
                }
            }

            // Re-initialised after the flags change, so the render below reflects the new
            // selection.
            InitializeGridEvaluationItemsElement();

            using (HtmlTextWriter _tHtmlTextWriter = CreateHtmlTextWriter())
            {
                _grdGridEvaluationItems.Render(_tHtmlTextWriter);
            }
        }

        /// <summary>
        /// Asks the business-line tendering service to assign the current item's evaluation system
        /// and weighting model. If changeWeightingModelOnly is true, that flag is passed through to
        /// the service. The current item must already have an Id value, and the service must return
        /// a non-null response.
        /// </summary>
        public void AssignEvaluationSystem(bool changeWeightingModelOnly)
        {
            AssignEvaluationSystemToEvaluationConfigItemResponseMessage _tResponse = null;

            using (TenderingServiceClient _tClient = new TenderingServiceClient())
            {
                AssignEvaluationSystemToEvaluationConfigItemRequestMessage _tRequest =
                    new AssignEvaluationSystemToEvaluationConfigItemRequestMessage(this.CurrentUserContext)
                    {
                        EvaluationSystemUniqueIdentifier = Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value,
                        WeightingModelIdentifier = Model.CurrentEvalItem.Value.WeightingModelIdentifier.Value,
                        EvaluationConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value,
                        ChangeWeigthingModelOnly = changeWeightingModelOnly,
                        PPCDefaultLanguage = (Model.PPCDefaultLanguage != null && Model.PPCDefaultLanguage.HasValue) ? Model.PPCDefaultLanguage.Value : null

                    };
                _tResponse = _tClient.AssignEvaluationSystemToEvaluationConfigItem(_tRequest);
            }

            // When the response carries no item, the current item keeps its local edits, and the
            // cached criteria data is also kept.
            if (_tResponse.EvaluationConfigItem != null)
            {
                Model.CurrentEvalItem.Value = TenderingModelsAdapter.Transform((EvaluationConfigItemModel)null, _tResponse.EvaluationConfigItem);
                // The name is re-resolved because the adapted item is new, with the service's name
                // used as the fallback.
                Model.CurrentEvalItem.Value.EvaluationSystemName.Value = GetCurrentEvaluationSystemDescrition(
                    Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value, Model.CurrentEvalItem.Value.EvaluationSystemName.Value);
                if (Model.HasElementData(CRITERIA_FLAT_TREE_DATA_KEY))
                {
                    Model.RemoveElementData(CRITERIA_FLAT_TREE_DATA_KEY);
                }
            }
        }

        /// <summary>
        /// Applies the evaluation system chosen in the popup. A selection is ignored unless both
        /// its identifier and its name have values.
        /// </summary>
        protected override ActionResult OnEvaluationSystemSelectedInternal()
        {
            SelectEvaluationSystemModel _tChangedEvalModel = this.GetModelInstance<SelectEvaluationSystemModel>(OnEvaluationSystemSelectedPopupModelKey);
            if (_tChangedEvalModel != null && _tChangedEvalModel.SelectedEvaluationIdentifier.HasValue && _tChangedEvalModel.SelectedEvaluationName.HasValue)
            {
                // The old identifier is captured before it is overwritten so that the change test
                // below can compare against it.
                var _tCurrentEvalSytemIdentifier = this.Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value;

                Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value = _tChangedEvalModel.SelectedEvaluationIdentifier.Value;
                Model.CurrentEvalItem.Value.EvaluationSystemName.Value = _tChangedEvalModel.SelectedEvaluationName.Value;
                // The weighting model is cleared even when the same system is re-chosen.
                Model.CurrentEvalItem.Value.WeightingModelIdentifier.Value = null;
                // String inequality compares values. For example, re-choosing "A" while "A" is
                // current updates only the name and clears the weighting model, with no service
                // calls.
                if (_tCurrentEvalSytemIdentifier != Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value)
                {
                    GetWeightingModelsAccordingToEvalSystem();

                    // Passing false requests a full system assignment rather than only a
                    // weighting-model change.
                    AssignEvaluationSystem(false);

                    RefreshEvalRules();
                }
                
            }

            return new EmptyResult();

        }
    }
}
