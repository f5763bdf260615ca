/*
 * Builds the view elements for one row of an intervals repeater in an evaluation scale include. It
 * creates a numeric box bound to the row's matching score "from" value, and a table whose single
 * row holds two cells. Each method takes the parent element, the row's value node and the row
 * index, and puts the index into element ids so repeated rows stay distinct. Visibility is a
 * delegate that reads the score's definition type each time it is evaluated. The table initializer
 * calls the row initializer, which calls two cell initializers; all are virtual, so a derived
 * controller can replace any step.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Marketplace.MvcLib.Feedback;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.MvcLib.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using ReferenceData.Mvc;
    using ReferenceData.Mvc.Helper;
    using ReferenceData.Services.Contracts;
    using Fenlalio.BI.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcBase.MvcHelpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.ReferenceData.Mvc.Controls.Generated;
    using Fenlalio.ReferenceData.Mvc.MvcLib;
    using Fenlalio.Translator.Services.Contracts;
    using Marketplace = AlneDex.Mvc.Marketplace;
    using ReferenceData = ReferenceData.Services.Contracts;
    


    /// <summary>
    /// Base Controller corresponding to MVC Element <see cref="EvaluationScaleInclude"/>
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// Automatically generated initialize method for element fixedValueNumeric2Gen
        /// </summary>
        public virtual MvcViewNumericBox InitializeFixedValueNumeric2GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // A single empty wrapper is shared by HelpText and Title, so the box shows neither.
            var emptyStr = new StringValueWrapper("");
            // Id and Name are the same, e.g. row index 3 gives "nbxFixedValueNumeric2Gen_3". The
            // box is visible only when a definition type is set and it is Fixed or Default; a null
            // type hides it.
            var element = new MvcViewNumericBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.nbxFixedValueNumeric2Gen@")
            {
                Controller = this,
                Id = String.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals),
                Name = String.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals),
                ValueNode = () => item.Value.MatchingScore.Value.FromValueNumeric,
                Width = new Unit("100px"),
                IsVisible = new DelegateValueWrapper<bool?>(()=>item.Value.MatchingScore.Value.DefinitionType.HasValue && (object.Equals(item.Value.MatchingScore.Value.DefinitionType.Value,ScoreDefinitionTypeDataContract.Fixed) || object.Equals(item.Value.MatchingScore.Value.DefinitionType.Value,ScoreDefinitionTypeDataContract.Default))),
                ParentElement = parent,
                HelpText = emptyStr,
                Title = emptyStr,
                MaskType = NumberDataMask.Numeric,
            };
            // Besides the lazy ValueNode delegate, the current numeric node object is also
            // assigned directly as the value.
            @element.Value = item.Value.MatchingScore.Value.FromValueNumeric;
            // Without this null check, reading MinValue or MaxValue would throw when the score has
            // no "from" value.
            if (item.Value.MatchingScore.Value.FromValueNumeric != null) 
            {
                // The bound is copied only when it is present and holds a value; otherwise the
                // element keeps whatever MinValue it already had.
                if (item.Value.MatchingScore.Value.FromValueNumeric.MinValue != null && item.Value.MatchingScore.Value.FromValueNumeric.MinValue.HasValue) 
                {
                    @element.MinValue = item.Value.MatchingScore.Value.FromValueNumeric.MinValue;
                }
                // The upper bound follows the same rule as the lower bound.
                if (item.Value.MatchingScore.Value.FromValueNumeric.MaxValue != null && item.Value.MatchingScore.Value.FromValueNumeric.MaxValue.HasValue) 
                {
                    @element.MaxValue = item.Value.MatchingScore.Value.FromValueNumeric.MaxValue;
                }
            }
            // A node identifier is attached only when the item and score exist and the numeric
            // value is enabled, so disabled values get none.
            if (item.HasValue && item.Value.MatchingScore.HasValue && item.Value.MatchingScore.Value.FromValueNumeric != null && item.Value.MatchingScore.Value.FromValueNumeric.IsEnabled) 
            {
                MVCViewElementNodeIdentifier tmpId = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.FromValueNumeric);
                // The identifier takes the element's Name, which ties the model node to this row's
                // input.
                tmpId.Name = String.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals);
                item.Value.MatchingScore.Value.FromValueNumeric.NodeId = tmpId;
            }
            // The caller adds the returned box to the parent's children; this method only sets
            // ParentElement.
            return element;
        }

        /// <summary>
        /// Automatically generated initialize method for element tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{rowIdxIntervals}_tdMatchingScore_tblToScore
        /// </summary>
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // This table is visible only for the Default type, which is narrower than the numeric
            // box. With Fixed, the box shows and the table stays hidden; with Default, both show.
            var element = new MVCViewTable()
            {
                Controller = this,
                Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore", rowIdxIntervals),
                CssClass = "TableBoundary",
                IsVisible = new DelegateValueWrapper<bool?>(()=>item.Value.MatchingScore.Value.DefinitionType.HasValue && object.Equals(item.Value.MatchingScore.Value.DefinitionType.Value,ScoreDefinitionTypeDataContract.Default)),
                ParentElement = parent,
            };
            // A fresh collection is created, so the table holds only the single row added next.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The table itself is passed as the parent, so the row's ParentElement points back to
            // it and the row gets the same item and index.
            element.ChildElements.Add(InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Element(element, item, rowIdxIntervals));
            return element;
        }

        /// <summary>
        /// Automatically generated initialize method for element tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{rowIdxIntervals}_tdMatchingScore_tblToScore_trRow2
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            var element = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2", rowIdxIntervals),
                ParentElement = parent,
            };
            // Cells start empty and receive exactly the two cells below.
            element.Cells = new MVCViewTableCellCollection();
            // Cell1 is added before Cell2, and each cell gets this row as its parent along with
            // the same item and row index.
            element.Cells.Add(InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell1Element(element, item, rowIdxIntervals));
            element.Cells.Add(InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell2Element(element, item, rowIdxIntervals));
            return element;
        }
    }
}
