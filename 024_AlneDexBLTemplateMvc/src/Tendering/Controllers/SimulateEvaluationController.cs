/*
 * Builds and refreshes a flat tree of a reply's evaluation criteria, with one row per criterion
 * plus weight, score and weighted score columns, and a scale column for the Scale method.
 * InitializeReplyEvaluationElement builds the tree data only when the model holds none, and caches
 * it under REPLY_EVAL_FLAT_TREE_DATA. The refresh and recalculate handlers recalculate scores,
 * drop that cached data, rebuild the tree and score elements and render them into the writer from
 * CreateHtmlTextWriter. Changing the evaluation config item reloads the model through the
 * tendering service and re-renders the whole main form; each handler returns an EmptyResult.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// A manage class with auto generated controller for component 'simulateEvaluationController' with reference to 'SimulateEvaluationControllerGenerated'
    /// and custom implemented functionalities and auto generation with user code
    /// </summary>
    public class SimulateEvaluationController : SimulateEvaluationControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Key of the tree data in the model's element data; initialization, the handlers and
        /// RefreshCriteriaLine must all use this same key.
        /// </summary>
        internal const String REPLY_EVAL_FLAT_TREE_DATA = "ReplyEvaluation";

        /// <summary>
        /// Initialize the ReplyEvaluation elements.
        /// </summary>
        public override void InitializeReplyEvaluationElement()
        {
            base.InitializeReplyEvaluationElement();

            // Existing tree data is reused as is, so any handler that needs fresh rows or scores
            // must remove this entry first.
            if (!Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                MVCViewFlatTreeData flatTreeData = new MVCViewFlatTreeData();
                flatTreeData.DroppableChildrens = BooleanValueWrapper.FALSE;

                // With no reply evaluation or no items, the tree data is still stored but gets no
                // rows and no column cells.
                if (Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.Items.HasValue && Model.ReplyEvaluation.Value.Items.Value.ChildNodesCount > 0)
                {
                    // These defaults stay in force when the reply has no unique identifier.
                    Int16? decimalDigits = 2;
                    String currencyCode = "";

                    if (Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.HasValue)
                    {
                        // The client is disposed after this one call; if the service call fails,
                        // the exception propagates out of initialization.
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage request = new GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage(CurrentUserContext);
                            request.UniqueIdentifier = Model.ReplyEvaluation.Value.ReplyUniqueIdentifier;

                            GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessage response = client.GetProcedureRequestDecimalDigitsAndCurrencyCode(request);
                            // A null digit count from the service falls back to 2, e.g. null gives
                            // 2 and 4 stays 4.
                            decimalDigits = response.DecimalDigits ?? 2;
                            currencyCode = response.CurrencyCode;
                        }
                    }

                    // One row creator per top-level item, each tagged with its item and given the
                    // same digit count and currency code, so all rows format amounts alike.
                    foreach (var item in Model.ReplyEvaluation.Value.Items.Value.ChildNodes)
                    {
                        ReplyEvaluationItemModelRowCreator creator = new ReplyEvaluationItemModelRowCreator();
                        creator.GivenScoreLabel = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Actions.ExpectedScore",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UI_DISPLAY_LABEL,
                            DefaultValue = new StringValueWrapper("Expected Score")
                        };
                        creator.Tag = item.Value;
                        creator.DecimalDigits = decimalDigits;
                        creator.CurrencyCode = currencyCode;
                        flatTreeData.AddItem(creator);
                    }

                    // Weight cell
                    ReplyEvaluationItemWeightCellCreator weightCellCreator = new ReplyEvaluationItemWeightCellCreator();
                    weightCellCreator.ColumnTitle = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.WeightColumnTitle",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UI_DISPLAY_LABEL,
                        DefaultValue = new StringValueWrapper("Weight (%)")
                    };
                    flatTreeData.AddContextCell(weightCellCreator);

                    // Score cell
                    ReplyEvaluationItemScoreCellCreator scoreCellCreator = new ReplyEvaluationItemScoreCellCreator();
                    // Precondition: the evaluation method must be set whenever items exist,
                    // because its value is read without a check.
                    scoreCellCreator.EvaluationMethod = Model.ReplyEvaluation.Value.EvaluationMethod.Value.Value;
                    scoreCellCreator.ColumnTitle = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.Score",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UI_DISPLAY_LABEL,
                        DefaultValue = new StringValueWrapper("Score")
                    };
                    flatTreeData.AddContextCell(scoreCellCreator);

                    // Weighted score cell
                    ReplyEvaluationItemWeightedScoreCellCreator weightedScoreCellCreator = new ReplyEvaluationItemWeightedScoreCellCreator();
                    weightedScoreCellCreator.ColumnTitle = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Actions.WeightedScore",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UI_DISPLAY_LABEL,
                        DefaultValue = new StringValueWrapper("Weighted Score")
                    };
                    flatTreeData.AddContextCell(weightedScoreCellCreator);

                    // Scale
                    if (Model.ReplyEvaluation.Value.EvaluationMethod.Value.Value == EvaluationConfigMethodDataContract.Scale)
                    {
                        // The scale column is added only for the Scale method, and it receives the
                        // model's ShowGraphs wrapper.
                        ReplyEvaluationItemScaleCellCreator scaleCellCreator = new ReplyEvaluationItemScaleCellCreator() { ShowGraphs = Model.ShowGraphs };
                        flatTreeData.AddContextCell(scaleCellCreator);
                    }
                }

                // Stored even when empty, so later calls skip the rebuild until a handler removes
                // this entry.
                Model.AddElementData(REPLY_EVAL_FLAT_TREE_DATA, flatTreeData);
            }

            // Set on every call, whether the data was just built or already cached, so the tree
            // element always binds to the entry under this key.
            _fltReplyEvaluation.DataKey = REPLY_EVAL_FLAT_TREE_DATA;
        }

        /// <summary>
        /// Recalculates the scores, then rebuilds and renders both the criteria tree and the score
        /// box; the HTML is already in the writer, so an empty result is returned.
        /// </summary>
        protected override ActionResult RefreshCriteriaLineInternal()
        {
            // Scores must be recalculated before the rebuild so the new rows and the score element
            // read updated values.
            Model.ReplyEvaluation.Value.RecalculateScores();

            if (Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                // Removing the cached entry is what makes the guard in
                // InitializeReplyEvaluationElement build the tree again.
                Model.RemoveElementData(REPLY_EVAL_FLAT_TREE_DATA);
            }

            InitializeReplyEvaluationElement();
            InitializeScoreElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fltReplyEvaluation.Render(writer);
                _nbxScore.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the same steps as RefreshCriteriaLineInternal; the posted form data is not read
        /// here.
        /// </summary>
        protected override ActionResult RecalculateInternal(FormCollection frmData)
        {
            Model.ReplyEvaluation.Value.RecalculateScores();

            if (Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
            {
                Model.RemoveElementData(REPLY_EVAL_FLAT_TREE_DATA);
            }

            InitializeReplyEvaluationElement();
            InitializeScoreElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fltReplyEvaluation.Render(writer);
                _nbxScore.Render(writer);
            }

            return new EmptyResult();
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // A pending model error is shown once as an error message and then cleared, so the
            // next fill does not show it again.
            if (Model.ErrorMessage.HasValue && !String.IsNullOrEmpty(Model.ErrorMessage.Value))
            {
                Messages.Add(new MVCViewMessage() { Text = Model.ErrorMessage.Value, MessageType = MessageType.ERROR });
                Model.ErrorMessage.Value = null;
            }
        }

        /// <summary>
        /// Stores the posted config item id in the model; only when that id is non-null does it
        /// reload the model from the service, rebuild all elements and render the main form,
        /// otherwise nothing is rendered.
        /// </summary>
        protected override ActionResult EvaluationConfigItemChangedInternal()
        {
            Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value = EvaluationConfigItemChangedEvaluationConfigItemId;

            bool hasEvaluationConfigItem = Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value.HasValue;
            if (hasEvaluationConfigItem)
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitSimulateEvaluationModelRequestMessage initCommand = new InitSimulateEvaluationModelRequestMessage(CurrentUserContext);
                    // Precondition: the reply unique identifier must be set, as its value is read
                    // directly.
                    initCommand.ReplyUniqueIdentifier = Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.Value;
                    initCommand.EvaluationConfigItemId = Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value;
                    InitSimulateEvaluationModelRequestMessage request = initCommand;
                    InitSimulateEvaluationModelResponseMessage response = client.InitSimulateEvaluationModel(request);
                    
                    // If the response has no reply evaluation, the model stays as it was and the
                    // response error is not shown, but the form is still rebuilt and rendered.
                    if (response.ReplyEvaluation != null)
                    {
                        FillModel(response);
                        if (!String.IsNullOrEmpty(response.ErrorMessage))
                        {
                            Messages.Add(new MVCViewMessage() { Text = response.ErrorMessage, MessageType = MessageType.ERROR });
                        }
                    }
                }

                // Cleared before InitializeElements so the tree is rebuilt from the freshly filled
                // model and not from the cached rows.
                if (Model.HasElementData(REPLY_EVAL_FLAT_TREE_DATA))
                {
                    Model.RemoveElementData(REPLY_EVAL_FLAT_TREE_DATA);
                }

                InitializeElements();

                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    _frmMainForm.Render(htmlTextWriter);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// PostBackArguments must hold the numeric id of a criterion; long.Parse throws on an empty
        /// or non-numeric value. An unknown id changes nothing.
        /// </summary>
        protected override ActionResult GiveManualScoreChangedInternal(FormCollection frmData)
        {
            ReplyEvaluationItemModel changedItem = Model.ReplyEvaluation.Value.GetChildEvaluationCriteriaById(long.Parse(PostBackArguments));
            if (changedItem != null)
            {
                // reset given scores for lines which means that for these lines the user did not give manual score
                if (changedItem.Inputs.HasValue && changedItem.Inputs.Value.ChildNodesCount > 0)
                {
                    foreach (var line in changedItem.Inputs.Value.ChildNodes)
                    {
                        // A null flag counts as false, so lines without an explicit manual flag
                        // lose their given score.
                        if (!line.Value.GiveManualScore.GetValueOrDefault())
                        {
                            line.Value.GivenScore.Value = null;
                        }
                    }
                }

                // Only this criterion's row is re-rendered, and scores are not recalculated here.
                RefreshCriteriaLine(changedItem);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sets ShowGraphs to true only for a non-null true value; a null or false value sets it to
        /// false. Nothing is rendered.
        /// </summary>
        protected override ActionResult HideShowGraphsInternal()
        {
            if (HideShowGraphsValue != null && HideShowGraphsValue.Value == true)
            {
                Model.ShowGraphs.Value = true;
            }
            else
            {
                Model.ShowGraphs.Value = false;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Precondition: the tree data must already be cached under the key, as the cast result is
        /// used without a check. The row's creator is re-tagged with the node, then only that row
        /// is rendered through this controller.
        /// </summary>
        private void RefreshCriteriaLine(ReplyEvaluationItemModel node)
        {
            MVCViewFlatTreeData flatTreeData = (MVCViewFlatTreeData)GetElementData(REPLY_EVAL_FLAT_TREE_DATA);
            MVCViewFlatTreeRowData rowData = flatTreeData.GetRowData(node);
            rowData.RowCreator.SetTag(node);
            rowData.RenderRow(this);
        }

        public override void InitializeSelectEvaluationItemElement()
        {
            base.InitializeSelectEvaluationItemElement();
            // No blank entry, so the list always shows a real config item.
            _selSelectEvaluationItem.AddDefaultOption = false;

            // With exactly one config item, the list is disabled and that item's id is written
            // into the model as the selection.
            if (Model.EvaluationConfigItems.HasValue && Model.EvaluationConfigItems.Value.ChildNodesCount == 1)
            {
                _selSelectEvaluationItem.IsEnabled = false;
                Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value = Model.EvaluationConfigItems.Value.ChildNodes.First().Value.Id.Value;
            }
        }

        #region IMVCViewFlatTreeController implementation
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // There are no expandable elements on this tree view, hence this will never be called.
        }

        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // There are no expandable elements on this tree view, hence this will never be called. 
            return new EmptyResult();
        }

        /// <summary>
        /// Check changes are ignored; nothing is rendered or updated.
        /// </summary>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// This method should only be used if the tree data does not expand from the client side i.e. when using a remote controller.
        /// Since there is no expandable elements on this tree view, this will never be called.
        /// </summary>
        /// <param name="contextKey">The context key of the desired flat tree view.</param>
        public void OnBeforeExpandAll(String contextKey)
        {
            // There are no expandable elements on this tree view, hence this will never be called. 
        }
        #endregion
    }
}
