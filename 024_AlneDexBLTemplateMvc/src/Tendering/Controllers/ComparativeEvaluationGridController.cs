/*
 * Builds and caches the flat-tree grid that compares reply evaluations side by side.
 * InitializeEvaluationTreeElement runs only when no tree data is stored under its key. It asks the
 * tendering service to recalculate the replies, adds one row per evaluated item and two score
 * columns per reply, then stores the result in the model. Later calls reuse the stored data and
 * only point the tree control at the key. The paging, expand and check handlers do nothing, and
 * HideShowGraphsInternal only updates the graph-visibility flag in the model.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.UserContext;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.DataSheetManager.MvcLib;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib.Charts;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ComparativeEvaluationGridController : Generated.ComparativeEvaluationGridControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Key for the cached tree data in the model; it is also the DataKey given to the tree
        /// control.
        /// </summary>
        private String FLAT_TREE_COMPARATIVE_EVALUATION = "COMPARATIVE_EVALUATION";

        public override void InitializeEvaluationTreeElement()
        {
            base.InitializeEvaluationTreeElement();

            // Once data is stored under this key, the whole build is skipped, including the
            // service call, so the recalculation happens only on the first initialization.
            if (!Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
            {
                MVCViewFlatTreeData elementData = new MVCViewFlatTreeData();
                elementData.DroppableChildrens = BooleanValueWrapper.FALSE;
                elementData.ForceRowsExpand = BooleanValueWrapper.TRUE;

                //Header row
                ComparativeEvaluationItemHeaderCreator headerCreator = new ComparativeEvaluationItemHeaderCreator();
                // The header row's tag carries only a fixed identifier, not an evaluation.
                headerCreator.Tag = new FlatTreeRowModelBase()
                {
                    Identifier = "ComparativeEvaluationItemHeader"
                };
                elementData.FlatTreeHeaderRowCreator = headerCreator;

                //Evaluation row
                ComparativeEvaluationModelTitleRowCreator headerTitleRowCreator = new ComparativeEvaluationModelTitleRowCreator();
                // The title and total rows are added before any item rows. Both are tagged with
                // the current evaluation, read before the service call can replace
                // Model.Evaluations.
                headerTitleRowCreator.Tag = new ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>(Model.CurrentEvaluation.Value);
                elementData.AddItem(headerTitleRowCreator);

                //total row
                ComparativeEvaluationModelTotalRowCreator totalRowCreator = new ComparativeEvaluationModelTotalRowCreator();
                totalRowCreator.Tag = new ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>(Model.CurrentEvaluation.Value);
                elementData.AddItem(totalRowCreator);

                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    CalculateReplyEvaluationRequestMessage request = new CalculateReplyEvaluationRequestMessage(CurrentUserContext);
                    request.ReplyEvaluationList = new CustomListDataContract<Int64>();
                    // Each evaluation must carry an Id, because the nested wrappers are unwrapped
                    // without checks. The ids are sent in the model's order.
                    foreach (var reply in Model.Evaluations.Value)
                    {
                        request.ReplyEvaluationList.Add(reply.Value.Id.Value.Value);
                    }
                    var ret = client.CalculateReplyEvaluation(request);
                    // If the service returns null or an empty list, the existing evaluations are
                    // kept and used to build the rows and columns below.
                    if (ret != null && ret.ReplyEvaluations != null && ret.ReplyEvaluations.Count > 0)
                    {
                        // The service results replace the model's evaluations, and each one
                        // recomputes its scores before cells are created from it.
                        Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(null, ret.ReplyEvaluations);
                        foreach (var reply in Model.Evaluations.Value)
                        {
                            reply.Value.RecalculateScores();
                        }
                        if (Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
                        {
                            Model.RemoveElementData(FLAT_TREE_COMPARATIVE_EVALUATION);
                        }
                    }
                }

                // Item rows and every column need at least one evaluation whose first entry has a
                // non-empty item list. Otherwise the grid has only the header, title and total
                // rows, while the empty data is still cached.
                if (Model.Evaluations.HasValue && Model.Evaluations.Value.ChildNodesCount > 0 && Model.Evaluations.Value[0].Value.Items.HasValue && Model.Evaluations.Value[0].Value.Items.Value.ChildNodesCount > 0)
                {
                    //Item rows
                    foreach (var item in Model.Evaluations.Value[0].Value.Items.Value.ChildNodes)
                    {
                        ComparativeEvaluationItemModelRowCreator rowCreator = new ComparativeEvaluationItemModelRowCreator();
                        rowCreator.Tag = new ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemModel>(item.Value);
                        elementData.AddItem(rowCreator);
                    }

                    //Weight column
                    ComparativeEvaluationItemWeightCellCreator weightCellCreator = new ComparativeEvaluationItemWeightCellCreator();
                    // The weight column comes first and has a translated title, with "Weight (%)"
                    // as the fallback text.
                    weightCellCreator.ColumnTitle = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.WeightColumnTitle",
                        ScopeCode = SentenceTypeDataContract.SystemActions,
                        DefaultValue = new StringValueWrapper("Weight (%)")
                    };
                    elementData.AddContextCell(weightCellCreator);

                    // This counter sets the alternating column styling.
                    int selected = 0;
                    //Column row
                    foreach (var reply in Model.Evaluations.Value.ChildNodes)
                    {
                        ComparativeEvaluationItemScoreCellCreator creator = new ComparativeEvaluationItemScoreCellCreator();
                        creator.ReplyEvaluationId = reply.Value.Id.Value.Value;
						// With three replies, selected is 0, 1 and 2, so IsOddColumn is true,
						// false, true. A reply's score cell and weighted cell always share the
						// same flag.
						creator.IsOddColumn = selected % 2 == 0;
                        elementData.AddContextCell(creator);

                        ComparativeEvaluationItemWeigthedScoreCellCreator weightedCreator = new ComparativeEvaluationItemWeigthedScoreCellCreator();
                        // The edit button is hidden on every reply's weighted cell in this grid.
                        weightedCreator.ShowReplyEvaluationEditButton = false;
                        weightedCreator.ReplyEvaluationId = reply.Value.Id.Value.Value;
                        weightedCreator.ModelKey = Model.ModelKey.Value;
						weightedCreator.IsOddColumn = selected % 2 == 0;
                        elementData.AddContextCell(weightedCreator);
						selected++;
                    }
                    // The scale/graph column is added only for the technical-score evaluation
                    // method, after all the reply columns.
                    if (Model.EvaluationMethod.Value.Value == EvaluationConfigMethodDataContract.TechnicalScore)
                    {
                        ComparativeEvaluationItemScaleCellCreator graphCreator = new ComparativeEvaluationItemScaleCellCreator();
                        // The creator receives the ShowGraphs wrapper itself, which
                        // HideShowGraphsInternal later updates through its Value.
                        graphCreator.ShowGraphs = Model.ShowGraphs;
                        elementData.AddContextCell(graphCreator);
                    }
                }
                // The tree data is stored here whether or not item rows were added, so an empty
                // grid is cached as well.
                Model.AddElementData(FLAT_TREE_COMPARATIVE_EVALUATION, elementData);
            }
            // This runs on every call, including when the cached data is reused.
            _fltEvaluationTree.DataKey = FLAT_TREE_COMPARATIVE_EVALUATION;
        }

        /// <summary>
        /// Paging is not used by this grid, so the page handler returns an empty result.
        /// </summary>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Paging setup hooks required by the paginated-tree interface are left empty.
        /// </summary>
        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        /// <summary>
        /// Rows are built with ForceRowsExpand, so the expand hooks have nothing to load.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public void OnBeforeExpandAll(string contextKey)
        {
        }

        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Returning null gives the infinite-scroll component no next row identifier.
        /// </summary>
        string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
        {
            return null;
        }

        /// <summary>
        /// Both infinite-scroll overrides only delegate to the generated base.
        /// </summary>
        public override void OnMVCViewFlatTreeInfiniteScrollEventRaised(string eventKey, string dataKey, string contextKey)
        {
            base.OnMVCViewFlatTreeInfiniteScrollEventRaised(eventKey, dataKey, contextKey);
        }

        public override void OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(string eventKey, string dataKey, string contextKey)
        {
            base.OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(eventKey, dataKey, contextKey);
        }

        protected override ActionResult HideShowGraphsInternal()
        {
            // A null request value leaves the current graph visibility unchanged.
            if (HideShowGraphsValue != null)
            {
                // Only the wrapper's Value is changed; Model.ShowGraphs stays the same object
                // handed to the scale cell creator when the tree was built.
                Model.ShowGraphs.Value = HideShowGraphsValue.Value;
            }
            return new EmptyResult();
        }
    }
}
