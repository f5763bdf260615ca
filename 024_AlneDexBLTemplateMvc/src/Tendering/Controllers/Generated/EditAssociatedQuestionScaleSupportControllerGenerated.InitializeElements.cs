/*
 * Lazily builds part of the intervals table for editing a question scale: three header-bottom
 * cells (right boundary, matching score, assign labels) and the repeater over the scale's
 * intervals. Each Initialize method creates its element only once, guarded by a null check on its
 * backing field, and links the element to a parent field. Cell initializers assign their own field
 * first and then call the child's initializer and add the child, so the child can read the
 * finished cell as its parent. Visibility rules are delegates that read Model.ScaleInEdition when
 * they are evaluated, not when the element is built. ParentElement takes whatever the parent
 * fields hold at call time, so calling these before the parent fields are assigned leaves
 * ParentElement null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;

    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {

        #region Initialize Elements

        /// <summary>
        /// Initializes tdRightBoundary element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomRightBoundaryElement()
        {
            // The null check makes repeated calls harmless: once the cell exists, the method
            // returns without rebuilding it or adding its child a second time.
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary == null)
            {
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // The cell is visible only when the scale's InputType has a value other than None;
                // an unset InputType hides it just as None does.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdRightBoundary",
                    CssClass = "RightSeparator",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.InputType.HasValue && !object.Equals(this.Model.ScaleInEdition.Value.InputType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.None))),
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };

                (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs after the cell field is assigned, because the span
                // takes this cell as its ParentElement; it also has to run before Add, or a null
                // span would be added.
                this.InitializeInputRightBoundaryexclusiveGenElement();
                ((this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary).ChildElements).Add(this._spnInputRightBoundaryexclusiveGen);
            }
        }

        /// <summary>
        /// Initializes spnInputRightBoundaryexclusive element.
        /// </summary>
        public virtual void InitializeInputRightBoundaryexclusiveGenElement()
        {
            if (this._spnInputRightBoundaryexclusiveGen == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same label.
                StringValueWrapper textSpn     = new StringValueWrapper("Input Right Boundary (exclusive)");
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // Visibility is narrower than the containing cell's rule: InputType must be set
                // and be neither None nor Relative, and DefinitionType must be set and not
                // SimilarityDefined. For example, InputType Relative leaves the cell visible but
                // hides this span.
                this._spnInputRightBoundaryexclusiveGen = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnInputRightBoundaryexclusiveGen")
                {
                    Controller = this,
                    Id = "spnInputRightBoundaryexclusiveGen",
                    CssClass = "Bold",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((this.Model.ScaleInEdition.Value.InputType.HasValue && !object.Equals(this.Model.ScaleInEdition.Value.InputType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.None)) && !object.Equals(this.Model.ScaleInEdition.Value.InputType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Relative) && (this.Model.ScaleInEdition.Value.DefinitionType.HasValue && !object.Equals(this.Model.ScaleInEdition.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract.SimilarityDefined)))),
                    ParentElement = _this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary,
                    HelpText = textSpn,
                    Title = textSpn,
                    Text = textSpn
                };

                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a {value, text} pair and stores the list as JSON in the
                // data-sentencevalues attribute.
                if (this._spnInputRightBoundaryexclusiveGen.Text is StringFormatValueWrapper)
                {
                    List<object>           items = new List<object>();
                    StringFormatValueWrapper swt = this._spnInputRightBoundaryexclusiveGen.Text as StringFormatValueWrapper;

                    // A format value that has no value becomes an empty string, so the list keeps
                    // one entry per format value, in order. The value field of each entry is
                    // always empty.
                    foreach (var item in swt.Values)
                        items.Add(new { value = string.Empty, text = (item.HasValue) ? item.Value : string.Empty });

                    // The serializer's output is written straight into the attribute; setting it
                    // again would overwrite the earlier entry under the same key.
                    this._spnInputRightBoundaryexclusiveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        /// <summary>
        /// Initializes tdMatchingScore element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreElement()
        {
            // Same build-once guard as the other cells.
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore == null)
            {
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // Unlike its siblings, this cell sets no CssClass or IsVisible, so it keeps the
                // element's default visibility.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdMatchingScore",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };

                (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call because the span's initializer reads
                // it as ParentElement.
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreMatchingScoreElement();
                ((this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore).ChildElements).Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore);
            }
        }

        /// <summary>
        /// Initializes spnMatchingScore element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreMatchingScoreElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore == null)
            {
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // This span is created without a resource key, unlike the right-boundary span, and
                // its text is set after construction instead of in the initializer.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdMatchingScore_spnMatchingScore",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore
                };

                // The literal keeps its trailing space as part of the displayed text.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text = new StringValueWrapper("Matching Score ");

                // This is the same data-sentencevalues step as for the right-boundary span; it
                // applies only when Text is a StringFormatValueWrapper.
                if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text is StringFormatValueWrapper)
                {
                    List<object>           items = new List<object>();
                    StringFormatValueWrapper swt = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text as StringFormatValueWrapper;

                    foreach (var item in swt.Values)
                        items.Add(new { value = string.Empty, text = (item.HasValue) ? item.Value : string.Empty });

                    this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }

        /// <summary>
        /// Initializes tdAssignLabels element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomAssignLabelsElement()
        {
            // Build-once guard.
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels == null)
            {
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // This cell has no child elements; it is shown only when AssignLabelsToScores
                // holds the value true, and an unset flag hides it.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdAssignLabels",
                    CssClass = "LeftSeparator",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.AssignLabelsToScores.HasValue && object.Equals(this.Model.ScaleInEdition.Value.AssignLabelsToScores.Value, true))),
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };
            }
        }

        /// <summary>
        /// Initializes rptIntervals element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsIntervalsElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals == null)
            {
                EditAssociatedQuestionScaleSupportControllerGenerated _this = this;

                // ValueNode is a delegate, so the repeater reads the current Intervals node each
                // time it evaluates it.
                this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals",
                    ValueNode = () => this.Model.ScaleInEdition.Value.Intervals,
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervals
                };

                // For each interval, the row creator builds a repeater element tied to the row
                // index, a single item under it, and the table row for that interval. The row is
                // built by passing the item, the interval node and the index to the row
                // initializer.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode> rowCreator = (rowIdxIntervals, item) =>
                    {
                        MVCViewRepeaterElement rowIntervals = new MVCViewRepeaterElement(this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals, rowIdxIntervals)
                        {
                            Controller = this
                        };

                        MVCViewRepeaterElementItem itemIntervals = new MVCViewRepeaterElementItem(rowIntervals)
                        {
                            ParentElement = rowIntervals
                        };
                        // The item is attached to the row before the table row is built, so the
                        // row initializer receives an item that is already linked into the
                        // repeater element.
                        rowIntervals.Items.Add(itemIntervals);
                        MVCViewTableRow trRow11Intervals = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1Element(itemIntervals, item, rowIdxIntervals);
                        (itemIntervals.Elements).Add(trRow11Intervals);

                        return rowIntervals;
                    };
                // The element creator receives the Intervals value read at this moment, not
                // through the ValueNode delegate. Replacing Intervals later therefore changes
                // ValueNode but not this creator's source.
                this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModel>(this.Model.ScaleInEdition.Value.Intervals, rowCreator);

                // A NodeId is assigned only when the scale has a value, Intervals is not null and
                // the node is enabled; otherwise the node keeps whatever NodeId it had.
                if (this.Model.ScaleInEdition.HasValue && this.Model.ScaleInEdition.Value.Intervals != null && (this.Model.ScaleInEdition.Value.Intervals).IsEnabled)
                {
                    // The identifier wraps the Intervals node and is named with the repeater's Id,
                    // which ties the node to this repeater.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervalsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ScaleInEdition.Value.Intervals);
                    tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervalsNodeIdentifier.Name = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals";
                    (this.Model.ScaleInEdition.Value.Intervals).NodeId = tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervalsNodeIdentifier;
                }
            }
        }

        #endregion //Initialize Elements
    }
}
