/*
 * Lazily builds part of the view-element tree for an intervals table: the top header cells with
 * bold caption spans, and a bottom header row with its cells. Each initializer creates its element
 * only when the backing field is still null, so repeated calls return to the same instance.
 * Container initializers store their element in its field first, then call the child initializers
 * and add the children, so each child can read its parent from that field as it is built. Two
 * cells get a visibility delegate that reads the scale being edited in the model.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {

        #region Sections 

        #region IntervalsRow1Cell1Table2Row1Cell1IntervalsHeaderTopSection 

        #region BoundariesElement 
        /// <summary>
        /// Builds the "Input Boundaries" caption span. Its ParentElement is read from the
        /// boundaries cell field at construction time, so that cell should already exist when this
        /// runs; otherwise the span keeps a null parent because the field is never reassigned here.
        /// </summary>
        public virtual void InitializeInputBoundariesGenElement()
        {
            // The null guard means a second call does nothing, so the span's settings are fixed by
            // the first call for the lifetime of this controller instance.
            if (_spnInputBoundariesGen == null)
            {
                // HelpText, Title and Text all wrap the same literal, so tooltip, help and visible
                // caption show identical wording.
                this._spnInputBoundariesGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnInputBoundariesGen")
                {
                    Controller = this,
                    Id = @"spnInputBoundariesGen",
                    CssClass = @"Bold",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries,
                    HelpText = new StringValueWrapper(@"Input Boundaries"),
                    Title = new StringValueWrapper(@"Input Boundaries"),
                    Text = new StringValueWrapper(@"Input Boundaries"),
                };
                // The format-wrapper branch only matters when Text holds a
                // StringFormatValueWrapper; for a plain literal caption it does not change the
                // span.
                if (_spnInputBoundariesGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = _spnInputBoundariesGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty PropertyName and its
                    // value, or an empty string when HasValue is false. For example, values "3"
                    // and an absent value give two entries, the second with an empty Value, in the
                    // same order as in Values.
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                        values.Add(new { PropertyName = string.Empty, Value = value.HasValue? value.Value : string.Empty});
                    // The list is serialized to JSON by the helper and placed in the
                    // data-sentencevalues HTML attribute, so client script can read the format
                    // arguments without a server round trip.
                    _spnInputBoundariesGen
                        .Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion

        #region MatchingScoreElement 
        /// <summary>
        /// Creates the matching-score header cell under the top header row, then builds its caption
        /// span and adds it as the cell's only child.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopMatchingScoreElement()
        {
            if(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore == null)
            {
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdMatchingScore",
                    CssClass = @"RightSeparator",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                };
                // The child collection must exist before InitializeMatchingScoreGenElement runs
                // and its span is added; Add would otherwise have no collection to work on.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell is stored in its field, so the span's ParentElement picks up
                // this cell rather than null.
                this.InitializeMatchingScoreGenElement();
                // If the span already existed from an earlier call, the existing instance is added
                // here, not a new one.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore.ChildElements.Add(this._spnMatchingScoreGen);
            }
        }

        /// <summary>
        /// Builds the "Matching Score" caption span in the same way as the boundaries span, with
        /// the matching-score cell as parent.
        /// </summary>
        public virtual void InitializeMatchingScoreGenElement()
        {
            if (_spnMatchingScoreGen == null)
            {
                this._spnMatchingScoreGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnMatchingScoreGen")
                {
                    Controller = this,
                    Id = @"spnMatchingScoreGen",
                    CssClass = @"Bold",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore,
                    HelpText = new StringValueWrapper(@"Matching Score"),
                    Title = new StringValueWrapper(@"Matching Score"),
                    Text = new StringValueWrapper(@"Matching Score"),
                };
                // Same serialization of format values into data-sentencevalues as for the
                // boundaries span; it applies only when Text is a format wrapper.
                if (_spnMatchingScoreGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = _spnMatchingScoreGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                        values.Add(new { PropertyName = string.Empty, Value = value.HasValue? value.Value : string.Empty});
                    _spnMatchingScoreGen
                        .Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion

        #region AssignLabelsElement 
        /// <summary>
        /// Creates the assign-labels header cell. Its visibility is a delegate: the lambda reads
        /// Model.ScaleInEdition when it is invoked, not when the cell is built, so later changes to
        /// the model are reflected.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopAssignLabelsElement()
        {
            if(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels == null)
            {
                // The cell is visible only when AssignLabelsToScores has a value and that value
                // equals true; a null or false flag hides it.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdAssignLabels",
                    CssClass = @"LeftSeparator",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.AssignLabelsToScores.HasValue && object.Equals((this.Model.ScaleInEdition.Value.AssignLabelsToScores).Value, true))),
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                };
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell is assigned so the "Score Labels" span gets this cell as
                // its parent.
                this.InitializeScoreLabelsGenElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels.ChildElements.Add(this._spnScoreLabelsGen);
            }
        }

        /// <summary>
        /// Builds the "Score Labels" caption span. Because it sits inside the assign-labels cell,
        /// it is hidden whenever that cell is hidden.
        /// </summary>
        public virtual void InitializeScoreLabelsGenElement()
        {
            if (_spnScoreLabelsGen == null)
            {
                this._spnScoreLabelsGen = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnScoreLabelsGen")
                {
                    Controller = this,
                    Id = @"spnScoreLabelsGen",
                    CssClass = @"Bold",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels,
                    HelpText = new StringValueWrapper(@"Score Labels"),
                    Title = new StringValueWrapper(@"Score Labels"),
                    Text = new StringValueWrapper(@"Score Labels"),
                };
                // Same format-value serialization as the other caption spans; it applies only when
                // Text is a format wrapper.
                if (_spnScoreLabelsGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = _spnScoreLabelsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in stringFormatValueWrapper.Values)
                        values.Add(new { PropertyName = string.Empty, Value = value.HasValue? value.Value : string.Empty});
                    _spnScoreLabelsGen
                        .Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
        #endregion

        #region IntervalsRow1Cell1IntervalsHeaderBottomSection 
        /// <summary>
        /// Builds the bottom header row, styled Header2, under the intervals table, then creates
        /// and appends its five cells.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomElement()
        {
            if(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom == null)
            {
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom",
                    CssClass = @"Header2",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervals,
                };
                // The cell collection is created before any cell is added. The cells go in as
                // selection, left boundary, right boundary, matching score, assign labels, and
                // this sequence is the order they hold in the row.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs only after the row field is set, so every cell's
                // ParentElement refers to this row.
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomSelectionElement();
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomLeftBoundaryElement();
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomRightBoundaryElement();
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreElement();
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomAssignLabelsElement();
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels);
            }
        }
        /// <summary>
        /// Creates an empty selection cell with no children or CSS class; it still takes its place
        /// as the first cell of the bottom header row.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomSelectionElement()
        {
            if(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection == null)
            {
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdSelection",
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom,
                };
            }
        }
        /// <summary>
        /// Creates the left-boundary cell and its single caption child.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomLeftBoundaryElement()
        {
            if(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary == null)
            {
                // Visible only when InputType has a value and that value is not Free; a null input
                // type or Free hides the cell.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdLeftBoundary",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.InputType.HasValue && !object.Equals((this.Model.ScaleInEdition.Value.InputType).Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Free))),
                    ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom,
                };
                // The child collection is created before the caption span is built and added,
                // following the same order as the other container cells.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell is stored in its field, so the inclusive left-boundary
                // span can take this cell as its parent.
                this.InitializeInputLeftBoundaryinclusiveGenElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary.ChildElements.Add(this._spnInputLeftBoundaryinclusiveGen);
            }
        }
        #endregion
        #endregion

    }
}
