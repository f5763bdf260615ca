/*
 * Simulates a child reply evaluation: it selects a child evaluation, lists its items in a flat
 * tree with weight, score, weighted score and evaluation scale columns, and re-renders the tree or
 * single rows after scores change. The flat-tree data is cached in the model under one key.
 * SimulateInternal and RecalculateInternal delete that entry so that
 * InitializeChildReplyEvaluationElement builds it again. ConfirmInternal and RecalculateInternal
 * call RecalculateScores on the selected evaluation before anything else. The
 * IMVCViewFlatTreeController expand and check callbacks do nothing or return an empty result.
 */
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation;

    public class SimulateChildEvaluationSupportController 
        :
            Generated.SimulateChildEvaluationSupportControllerGenerated
        , IMVCViewFlatTreeController
    {
        /// <summary>
        /// Model element-data key that holds the cached flat-tree data; the same string is also
        /// assigned as the tree control's DataKey.
        /// </summary>
        private const string REPLY_EVAL_FLAT_TREE_DATA = "ReplyChildEvaluation";

        /// <summary>
        /// The cached tree data is dropped first so that the next initialization builds rows for
        /// the newly selected evaluation instead of reusing the old ones. Without an id, the
        /// previous selection is kept.
        /// </summary>
        protected override ActionResult SimulateInternal()
        {
            if (Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                Model.RemoveElementData(REPLY_EVAL_FLAT_TREE_DATA);
            }
            if (SimulateReplyEvaluationId.HasValue)
            {
                Model.SelectedReplyEvaluation.Value = Model.ReplyEvaluation.Value.GetChildEvaluationById(SimulateReplyEvaluationId.Value);
            }
            return base.SimulateInternal();
        }

        public override void InitializeChildReplyEvaluationElement()
        {
            base.InitializeChildReplyEvaluationElement();
            // Data is built only when no cached entry exists, so repeated initialization reuses
            // it; callers that need fresh rows must remove the entry first.
            if (!Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                MVCViewFlatTreeData data = new MVCViewFlatTreeData();
                data.DroppableChildrens = BooleanValueWrapper.FALSE;

                // If there is no selection, no Items, or zero child nodes, the data is still
                // stored but has no rows and no context cells.
                if (Model.SelectedReplyEvaluation.HasValue &&
                    Model.SelectedReplyEvaluation.Value.Items.HasValue && 
                    Model.SelectedReplyEvaluation.Value.Items.Value.ChildNodesCount>0)
                {
                    // Each entry of ChildNodes becomes one row whose creator is tagged with that
                    // node's value.
                    foreach (var node in Model.SelectedReplyEvaluation.Value.Items.Value.ChildNodes)
                    {
                        ReplyEvaluationItemModelRowCreator rowCreator = new ReplyEvaluationItemModelRowCreator();
                        rowCreator.Tag = node.Value;
                        data.AddItem(rowCreator, null);
                    }
                    {
                        // Context cells are added in the order weight, score, weighted score,
                        // evaluation scale; each title is a translated screen code with an English
                        // default text.
                        ReplyEvaluationItemWeightCellCreator cellCreator = new ReplyEvaluationItemWeightCellCreator();
                        cellCreator.ColumnTitle = new TranslatorValueWrapper()
                        {
                             ScreenCode = "Global.Actions.WeightColumnTitle"
                            ,ScopeCode = SentenceTypeDataContract.Application
                            ,DefaultValue = new StringValueWrapper("Weight (%)")
                        };
                        data.AddContextCell(cellCreator);
                        {
                            ReplyEvaluationItemScoreCellCreator cellCreator2 = new ReplyEvaluationItemScoreCellCreator();
                            cellCreator2.ColumnTitle = new TranslatorValueWrapper()
                            {
                                 ScreenCode = "Global.Actions.Score"
                                ,ScopeCode = SentenceTypeDataContract.Application
                                ,DefaultValue = new StringValueWrapper("Score")
                            };
                            data.AddContextCell(cellCreator2);

                            {
                                ReplyEvaluationItemWeightedScoreCellCreator weightScoreCellCreator = new ReplyEvaluationItemWeightedScoreCellCreator();
                                weightScoreCellCreator.ColumnTitle = new TranslatorValueWrapper()
                                {
                                    ScreenCode = "Global.Actions.WeightedScore"
                                    ,
                                    ScopeCode = SentenceTypeDataContract.Application
                                    ,
                                    DefaultValue = new StringValueWrapper("Weighted Score")
                                };
                                data.AddContextCell(weightScoreCellCreator);
                            }
                            {
                                ReplyEvaluationItemScaleCellCreator cellCreator3 = new ReplyEvaluationItemScaleCellCreator();
                                cellCreator3.ColumnTitle = new TranslatorValueWrapper()
                                {
                                     ScreenCode = "Global.Actions.EvaluationScale"
                                    ,ScopeCode = SentenceTypeDataContract.Application
                                    ,DefaultValue = new StringValueWrapper("Evaluation Scale")
                                };
                                // The model's ShowGraphsPopup wrapper itself is handed over, the
                                // same wrapper that HideShowGraphsInternal updates.
                                cellCreator3.ShowGraphs = Model.ShowGraphsPopup;
                                data.AddContextCell(cellCreator3);
                            }
                        }
                    }
                }
                Model.AddElementData(REPLY_EVAL_FLAT_TREE_DATA, data);
            }
            // DataKey is set on every call, including when cached data was reused.
            _fltChildReplyEvaluation.DataKey = REPLY_EVAL_FLAT_TREE_DATA;

        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Scores are recalculated before the base confirmation runs, so it works with current
            // totals.
            Model.SelectedReplyEvaluation.Value.RecalculateScores();
            return base.ConfirmInternal(frmData);
        }
        
        protected override ActionResult RecalculateInternal(FormCollection frmData)
        {
            // After recalculating, the cache is discarded and both the tree and the score box are
            // rebuilt and rendered straight into the response writer; EmptyResult is returned
            // because the output has already been written.
            Model.SelectedReplyEvaluation.Value.RecalculateScores();
            
            if (Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                Model.RemoveElementData(REPLY_EVAL_FLAT_TREE_DATA);
            }
            InitializeChildReplyEvaluationElement();
            InitializeScoreElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fltChildReplyEvaluation.Render(writer);
                _nbxScore.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult GiveManualScoreChangedInternal(FormCollection frmData)
        {
            // PostBackArguments must hold the numeric criteria id; long.Parse throws on
            // non-numeric or null text. The lookup goes through ReplyEvaluation, not
            // SelectedReplyEvaluation.
            var node = Model.ReplyEvaluation.Value.GetChildEvaluationCriteriaById(long.Parse(PostBackArguments));
            if (node != null)
            {
                // Only the matching row is re-rendered; an unknown id produces no output.
                RefreshCriteriaLine(node);
            }
            return new EmptyResult();
        }

        private void RefreshCriteriaLine(ReplyEvaluationItemModel node)
        {
            // Expects the tree data to be cached already under the key, as
            // InitializeChildReplyEvaluationElement leaves it.
            MVCViewFlatTreeData data = (MVCViewFlatTreeData)GetElementData(REPLY_EVAL_FLAT_TREE_DATA);

            MVCViewFlatTreeRowData rowData = data.GetRowData(node);
            // The row creator is re-tagged with the current node before the row is rendered again,
            // so the row shows the node's updated values.
            rowData.RowCreator.SetTag(node);
            rowData.RenderRow(this, false, false );
        }

        protected override ActionResult HideShowGraphsInternal()
        {
            // The popup flag changes only when a value was posted; otherwise it keeps its current
            // state.
            if(HideShowGraphsValue.HasValue)
                Model.ShowGraphsPopup.Value = HideShowGraphsValue.Value;

            return new EmptyResult();
        }

        /// <summary>
        /// The flat-tree callbacks are required by IMVCViewFlatTreeController; expand and check
        /// changes render nothing here.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public void OnBeforeExpandAll(string contextKey)
        {
        }
    }
}
