/*
 * Builds, on first call only, part of a view element tree for a table of intervals: two bold spans
 * that label the left and right boundary inputs, a table cell that holds the right-boundary span,
 * a cell with an empty matching-score span, and an assign-labels cell. Each initializer returns at
 * once when its backing field is already set, so repeated calls reuse the same element. Each cell
 * is assigned to its field before its child initializer runs, because the child reads that field
 * as its ParentElement. Visibility is held in delegates that read Model.ScaleInEdition, so it is
 * decided when the delegate is evaluated, not when the element is built.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// Class that represents a generated base class for <see cref="EvaluationScaleIncludeController"/> controller.
    /// <para>Generated from the following model: <see cref="EvaluationScaleIncludeModel"/>.</para>
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {

        /// <summary>
        /// Initialize '_spnInputLeftBoundaryinclusiveGen' element.
        /// </summary>
        public virtual void InitializeInputLeftBoundaryinclusiveGenElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing span
            // and its attributes untouched.
            if (_spnInputLeftBoundaryinclusiveGen == null)
            {
                // One wrapper instance is shared as HelpText, Title and Text, so the tooltip,
                // title and visible label all show the same string.
                StringValueWrapper helpText_spnInputLeftBoundaryinclusiveGen = new StringValueWrapper("Input Left Boundary (inclusive)");
                // The span is visible only when InputType has a value other than 0 or 4 and
                // DefinitionType has a value other than 1. For example, InputType 4 hides it
                // whatever DefinitionType is, and a null InputType short-circuits the check before
                // its Value is read. ParentElement takes whatever the left-boundary cell field
                // holds when this runs, so that cell should be assigned first.
                _spnInputLeftBoundaryinclusiveGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnInputLeftBoundaryinclusiveGen")
                {
                    Controller = this,
                    Id = "spnInputLeftBoundaryinclusiveGen",
                    CssClass = "Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ScaleInEdition.Value.InputType.HasValue && Model.ScaleInEdition.Value.InputType.Value != (ScaleInputTypeDataContract)0 && Model.ScaleInEdition.Value.InputType.Value != (ScaleInputTypeDataContract)4 && Model.ScaleInEdition.Value.DefinitionType.HasValue && Model.ScaleInEdition.Value.DefinitionType.Value != (ScaleDefinitionTypeDataContract)1; }),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary,
                    HelpText = helpText_spnInputLeftBoundaryinclusiveGen,
                    Title = helpText_spnInputLeftBoundaryinclusiveGen,
                    Text = helpText_spnInputLeftBoundaryinclusiveGen,
                };
                // Only a format wrapper carries argument values. When it has them, they are
                // exposed to the page as JSON in a data attribute.
                if (_spnInputLeftBoundaryinclusiveGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper helpTextSentenceValues = _spnInputLeftBoundaryinclusiveGen.Text as StringFormatValueWrapper;
                    // Each argument becomes one entry with an empty id. An argument without a
                    // value still adds an entry, with an empty value, so entries stay in the same
                    // order and count as the arguments. For example, arguments "5" and an unset
                    // one give two entries, the second with value "".
                    foreach (IValueWrapper<string> textSentenceArg in helpTextSentenceValues.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = textSentenceArg.HasValue ? textSentenceArg.Value : string.Empty
                        });
                    }
                    // The attribute indexer overwrites any earlier data-sentencevalues value
                    // rather than adding a second one.
                    _spnInputLeftBoundaryinclusiveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

            }
        }

        /// <summary>
        /// Initialize 'Intervals_Row1_Cell1_Intervals_HeaderBottom_RightBoundary' element and all other elements which are child of current element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomRightBoundaryElement()
        {
            // Builds the right-boundary header cell and its child span together, so the span is
            // attached only when the cell is first created.
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary == null)
            {
                // The cell is visible whenever InputType has a value other than 0, which is a
                // looser test than the one on its span. With InputType 4, the cell shows and the
                // span inside it is hidden.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdRightBoundary",
                    CssClass = "RightSeparator",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ScaleInEdition.Value.InputType.HasValue && Model.ScaleInEdition.Value.InputType.Value != (ScaleInputTypeDataContract)0; }),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };
                // The collection must exist before the Add below; assigning it here replaces any
                // children the cell had.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Element. <spnInputRightBoundaryexclusiveGen>
                InitializeInputRightBoundaryexclusiveGenElement();
                // The span is added even if an earlier call had already built it, since its
                // initializer only returns the existing field in that case.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary.ChildElements.Add(_spnInputRightBoundaryexclusiveGen); // Add to the parent

            }
        }

        /// <summary>
        /// Initialize '_spnInputRightBoundaryexclusiveGen' element.
        /// </summary>
        public virtual void InitializeInputRightBoundaryexclusiveGenElement()
        {
            // Mirrors the left-boundary span, with the same visibility rule and the right-boundary
            // cell as its parent.
            if (_spnInputRightBoundaryexclusiveGen == null)
            {
                // As with the left label, this single wrapper supplies help text, title and text.
                StringValueWrapper helpText_spnInputRightBoundaryexclusiveGen = new StringValueWrapper("Input Right Boundary (exclusive)");
                _spnInputRightBoundaryexclusiveGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnInputRightBoundaryexclusiveGen")
                {
                    Controller = this,
                    Id = "spnInputRightBoundaryexclusiveGen",
                    CssClass = "Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ScaleInEdition.Value.InputType.HasValue && Model.ScaleInEdition.Value.InputType.Value != (ScaleInputTypeDataContract)0 && Model.ScaleInEdition.Value.InputType.Value != (ScaleInputTypeDataContract)4 && Model.ScaleInEdition.Value.DefinitionType.HasValue && Model.ScaleInEdition.Value.DefinitionType.Value != (ScaleDefinitionTypeDataContract)1; }),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary,
                    HelpText = helpText_spnInputRightBoundaryexclusiveGen,
                    Title = helpText_spnInputRightBoundaryexclusiveGen,
                    Text = helpText_spnInputRightBoundaryexclusiveGen,
                };
                // Same sentence-value handling as the left span: one entry per format argument,
                // written to the data-sentencevalues attribute.
                if (_spnInputRightBoundaryexclusiveGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper helpTextSentenceValues = _spnInputRightBoundaryexclusiveGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textSentenceArg in helpTextSentenceValues.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = textSentenceArg.HasValue ? textSentenceArg.Value : string.Empty
                        });
                    }
                    _spnInputRightBoundaryexclusiveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

            }
        }

        /// <summary>
        /// Initialize 'Intervals_Row1_Cell1_Intervals_HeaderBottom_MatchingScore' element and all other elements which are child of current element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreElement()
        {
            // Unlike the boundary cells, this cell sets no CssClass and no IsVisible condition.
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore == null)
            {
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdMatchingScore",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };
                // Created before the child initializer so the span can be added right after it is
                // built.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Element. <spnMatchingScore>
                InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreMatchingScoreElement();
                // Adds the matching-score span, which was built by the initializer just called or
                // reused if its field was already set.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore.ChildElements.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore); // Add to the parent

            }
        }

        /// <summary>
        /// Initialize 'Intervals_Row1_Cell1_Intervals_HeaderBottom_MatchingScore_MatchingScore' element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreMatchingScoreElement()
        {
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore == null)
            {
                // This span gets no HelpText or Title. Its Text is set after construction rather
                // than in the initializer.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdMatchingScore_spnMatchingScore",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore
                };
                // The text is a fixed empty string, so the span renders with no label unless other
                // code sets Text later.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text = new StringValueWrapper("");
                // Kept in the same shape as the other spans; the branch runs only if the assigned
                // wrapper is a format wrapper.
                if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper helpTextSentenceValues = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textSentenceArg in helpTextSentenceValues.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = textSentenceArg.HasValue ? textSentenceArg.Value : string.Empty
                        });
                    }
                    _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

            }
        }

        /// <summary>
        /// Initialize 'Intervals_Row1_Cell1_Intervals_HeaderBottom_AssignLabels' element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomAssignLabelsElement()
        {
            // Only the cell is created here. Unlike the other cells, it gets no ChildElements
            // collection and no children in this method.
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels == null)
            {
                // Visible only when AssignLabelsToScores has a value equal to true. Both null and
                // false hide the cell, and HasValue is checked before Value is read.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdAssignLabels",
                    CssClass = "LeftSeparator",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ScaleInEdition.Value.AssignLabelsToScores.HasValue && object.Equals(Model.ScaleInEdition.Value.AssignLabelsToScores.Value, true); }),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
                };
            }
        }
    }

}
