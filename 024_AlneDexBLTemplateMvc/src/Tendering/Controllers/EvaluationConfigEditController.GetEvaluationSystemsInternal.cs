/*
 * Serves the server-side parts of an evaluation configuration editor. It looks up evaluation
 * system templates for an autocomplete box, reacts when the weighting model changes, loads the
 * weighting models that belong to the chosen evaluation system, builds the criteria flat tree, and
 * formats lot names in the evaluation items grid. Each service call opens its own
 * TenderingSupportServiceClient inside a using block, so the client is disposed when the call
 * ends. Results are written to the shared base.Model, where the view elements read them. The
 * criteria tree data is built once and stored under CRITERIA_FLAT_TREE_DATA_KEY, and later calls
 * reuse it instead of rebuilding it.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Searches for template evaluation systems that match the typed text and stores the hits
        /// on the model. It then initializes the select element and renders only its autocomplete
        /// part through the writer from CreateHtmlTextWriter. The returned EmptyResult adds
        /// nothing, so the output is whatever that writer received.
        /// </summary>
        protected override ActionResult GetEvaluationSystemsInternal()
        {
            using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
            {
                EvaluationSystemSearchRequestMessage request = new EvaluationSystemSearchRequestMessage(UserContext.CurrentUserContext);

                request.QueryParameters = new EvaluationSystemSearchQueryParametersDataContract();
                // Wraps the input in LIKE-style wildcards, so "road" becomes "%road%" and matches
                // anywhere in the text. A null input formats to "%%".
                request.QueryParameters.AllWords2Search = String.Format("%{0}%", GetEvaluationSystemsInputText);
                request.QueryParameters.IsTemplate = true;
                // Only the window from index 1 to index 10 is requested, so the suggestion list
                // stays short however many systems match.
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 10;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                // The exclusion flag follows AllowDependencyOnOtherReplies, so systems with max or
                // min functions are filtered out when that option is on.
                request.QueryParameters.ExcludeResultsWithMaxOrMinFunctions = base.Model.AllowDependencyOnOtherReplies.Value;

                var response = client.EvaluationSystemSearch(request);
                // The found list replaces any earlier result before the select element is
                // initialized and rendered below.
                base.Model.FoundEvaluationSystems.Value = TenderingSupportModelsAdapter.Transform(null, response.QueryResult);
            }

            InitializeEvalSystemSelectElement();
            using (var output = CreateHtmlTextWriter())
                _lkpEvalSystemSelect.AutoComplete.Render(output);

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the chosen weighting model identifier first, then compares it with the previous
        /// one. Only a real change re-assigns the evaluation system and refreshes the rules.
        /// Choosing "A" when "A" is already selected does nothing more.
        /// </summary>
        protected override ActionResult SelectWeightingModelInternal()
        {
            var prevValue = base.Model.CurrentEvalItem.Value.WeightingModelIdentifier.Value;

            base.Model.CurrentEvalItem.Value.WeightingModelIdentifier.Value = SelectWeightingModelValue;

            if (prevValue != SelectWeightingModelValue)
            {
                AssignEvaluationSystem(true);
                RefreshEvalRules();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Fills WeightingModels from the service for the current evaluation system. With no system
        /// identifier (null or empty), the list is reset to an empty node without calling the
        /// service. If the service returns a null QueryResult, the existing list is left as it was.
        /// </summary>
        private void GetWeightingModelsAccordingToEvalSystem()
        {
            if (!string.IsNullOrEmpty(base.Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value))
            {
                using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
                {
                    WeightingModelSearchRequestMessage request = new WeightingModelSearchRequestMessage(CurrentUserContext);

                    request.QueryParameters = new WeightingModelSearchQueryParametersDataContract();
                    request.QueryParameters.EvaluationSystemTemplateIdentifier = base.Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value;

                    var response = client.WeightingModelSearch(request);

                    if (response.QueryResult != null)
                        base.Model.WeightingModels.Value = TenderingSupportModelsAdapter.Transform(null, response.QueryResult);
                }
            }
            else
                base.Model.WeightingModels.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Builds the criteria flat tree data only when none is stored yet, so the layout chosen on
        /// the first build is kept for later calls. Evaluation requests get full criterion rows
        /// plus weight and scale columns. Other methods get simple rows, a weight column and,
        /// outside View, an actions column. If no evaluation method is set, empty tree data is
        /// still stored.
        /// </summary>
        public override void InitializeCriteriaElement()
        {
            base.InitializeCriteriaElement();

            #region Criteria grid
            if (!base.Model.HasElementData(CRITERIA_FLAT_TREE_DATA_KEY))
            {
                MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

                // Both checks are needed: the outer one for the wrapper, the inner one for the
                // nullable value it holds.
                if (base.Model.CurrentEval.Value.EvaluationMethod.HasValue && base.Model.CurrentEval.Value.EvaluationMethod.Value.HasValue)
                {
                    if (base.Model.CurrentEval.Value.EvaluationMethod.Value.Value == EvaluationConfigMethodDataContract.EvaluationRequest)
                    {
                        if (this.Model.CurrentEvalItem.Value.Criteria.HasValue && this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodesCount > 0)
                        {
                            // Computed once for all rows. With three criteria every row gets true;
                            // with one criterion the single row gets false.
                            var hasSiblings = this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodesCount > 1;

                            foreach (var evalCriterion in this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes)
                            {
                                // Add evaluation criterion (row)
                                var criterionRowModel = new EvaluationCriteriaModelRowCreator();

                                // The row creator receives the criterion value through Tag;
                                // nothing else ties the row to its criterion.
                                criterionRowModel.Tag = evalCriterion.Value;
                                criterionRowModel.HasSiblings = hasSiblings;

                                treeData.AddItem(criterionRowModel);
                            }
                        }

                        // Add weight eval item column (context)
                        var weightColumnModel = new EvaluationCriteriaWeightCellCreator();
                        // The title is looked up by screen code as a label, and "Weight (%)" is
                        // the default text.
                        weightColumnModel.ColumnTitle = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.WeightColumnTitle",
                            ScopeCode = SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("Weight (%)")
                        };
                        treeData.AddContextCell(weightColumnModel);

                        // Add evaluation scale column (context)
                        var evalScaleColumnModel = new EvaluationCriteriaScaleCellCreator();
                        evalScaleColumnModel.ColumnTitle = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.EvaluationScale",
                            ScopeCode = SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("Evaluation Scale")
                        };
                        treeData.AddContextCell(evalScaleColumnModel);

                    }
                    else
                    {
                        // Simple rows carry only the criterion; they have no sibling flag, unlike
                        // the evaluation request rows.
                        if (this.Model.CurrentEvalItem.Value.Criteria.HasValue && this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodesCount > 0)
                        {
                            foreach (var evalCriterion in this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes)
                            {
                                // Add evaluation criterion (row)
                                var criterionRowModel = new SimpleEvaluationCriteriaModelRowCreator();

                                criterionRowModel.Tag = evalCriterion.Value;

                                treeData.AddItem(criterionRowModel);
                            }
                        }

                        // Add weight eval item column (context)
                        var weightColumnModel = new EvaluationCriteriaWeightCellCreator();
                        weightColumnModel.ColumnTitle = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.WeightColumnTitle",
                            ScopeCode = SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("Weight (%)")
                        };
                        treeData.AddContextCell(weightColumnModel);

                        // Because the tree data is cached, the perspective at the time of the
                        // first build decides whether the actions column exists.
                        if (this.Model.CurrentPerspective != Models.EvaluationConfigEditPerspectiveEnum.View)
                        {
                            var actionsColumn = new SimpleEvaluationCriteriaActionsCellCreator();
                            treeData.AddContextCell(actionsColumn);
                        }
                    }
                }

                base.Model.AddElementData(CRITERIA_FLAT_TREE_DATA_KEY, treeData);
            }

            // Assigned on every call, whether the data was just built or reused, so the flat tree
            // always points at the stored data.
            _fltCriteria.DataKey = CRITERIA_FLAT_TREE_DATA_KEY;
            #endregion
        }

        /// <summary>
        /// Returns an empty span for items without a lot identifier. Otherwise it starts from the
        /// base span and, when the lot is found, replaces its text with number and name: LotNumber
        /// 3 and Name "Roads" give "3 - Roads". If no lot matches, or the match is not a
        /// LotModelValueNode, the base text stays.
        /// </summary>
        public override MVCViewSpan InitializeColumnLotNameElement(MVCViewElement columnLotColumn, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            if (item.HasValue && item.Value.LotIdentifier.HasValue && !string.IsNullOrEmpty(item.Value.LotIdentifier.Value))
            {
                var lotName = base.InitializeColumnLotNameElement(columnLotColumn, item, rowIdxGridEvaluationItems);

                var lot = this.Model.Lots.Value.ChildNodes.FirstOrDefault(o => o.Value.Identifier == item.Value.LotIdentifier.Value) as LotModelValueNode;

                if (lot != null)
                    lotName.Text = new StringValueWrapper(string.Format("{0} - {1}", lot.Value.LotNumber.Value, lot.Value.Name.Value));

                return lotName;
            }

            return new MVCViewSpan(null);
        }
    }
}
