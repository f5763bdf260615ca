/*
 * Lazily builds part of a view-element tree for the header rows of an intervals table: table
 * cells, a header row, and bold text spans that carry fixed captions. Each Initialize method
 * creates its element only while its field is still null, sets the controller, Id, CSS class and a
 * ParentElement link read from the container's field, then calls the initializers of its children
 * and adds them to the container's ChildElements or Cells collection. Containers assign their own
 * field before calling child initializers, so each child links to the container being built.
 * Visibility is stored as a delegate over Model.ScaleInEdition, so it reflects the model when it
 * is evaluated rather than when the element is created.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore
        /// <summary>
        /// Builds the matching-score header cell and puts the matching-score caption span inside
        /// it, reusing either element if it already exists.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopMatchingScoreElement()
        {
            // The null check makes repeat calls do nothing, so the cell keeps its first settings
            // and its child collection is not rebuilt or filled twice.
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore == null)
            {
                // ParentElement takes whatever the top header row field holds at this moment, so
                // if this runs before that row is assigned, the link is null.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdMatchingScore",
                    CssClass = "RightSeparator",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                };
    		    // A new collection is created only together with a new cell, so children added
    		    // here belong to this cell instance alone.
    		    _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer runs after this cell's field is assigned, so a newly
                // created span gets this cell as its ParentElement; if the span already existed,
                // it is added as it is and its earlier parent link is kept.
                InitializeMatchingScoreGenElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore.ChildElements.Add(_spnMatchingScoreGen);
    		}
        }
        #endregion
        #region _spnMatchingScoreGen
        /// <summary>
        /// Creates the bold matching-score caption span once; later calls leave the existing span
        /// unchanged.
        /// </summary>
        public virtual void InitializeMatchingScoreGenElement()
        {
            if (_spnMatchingScoreGen == null)
            {
                // The constructor receives a dotted key, while HelpText, Title and Text all
                // receive the same literal caption.
                _spnMatchingScoreGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnMatchingScoreGen")
                {
                    Controller = this,
                    Id = "spnMatchingScoreGen",
                    CssClass = "Bold",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Matching Score"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Matching Score"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Matching Score"),
                };
                // This branch runs only when Text is a StringFormatValueWrapper, and it passes the
                // format values to the client through a data-sentencevalues attribute.
                if (_spnMatchingScoreGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                { 
                    // Each format value becomes an entry with an empty CaseId, and a missing value
                    // is replaced by an empty string; for example, values "5" and none give two
                    // entries whose Value fields are "5" and "". The list is serialized as JSON
                    // suitable for an HTML attribute.
                    List<object> sentenceValues = new List<object>();var sentenceWrapper = _spnMatchingScoreGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; foreach (var item in sentenceWrapper.Values) { sentenceValues.Add (new { CaseId = String.Empty, Value = item.HasValue ? item.Value : String.Empty}); }; _spnMatchingScoreGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues); 
                }
    		    
            }
        }
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels
        /// <summary>
        /// Builds the score-labels header cell and its caption span, using the same
        /// reuse-if-present rule as the matching-score cell.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopAssignLabelsElement()
        {
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels == null)
            {
                // The cell's visibility delegate yields true only when the scale in edition has
                // AssignLabelsToScores equal to true; in every other case the whole cell is hidden
                // together with its caption.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdAssignLabels",
                    CssClass = "LeftSeparator",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.ScaleInEdition.Value.AssignLabelsToScores.Value) == true)),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                };
    		    _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As with the matching-score cell, the caption span is created after this cell's
                // field is set, so a new span points back to this cell.
                InitializeScoreLabelsGenElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels.ChildElements.Add(_spnScoreLabelsGen);
    		}
        }
        #endregion
        #region _spnScoreLabelsGen
        /// <summary>
        /// Creates the bold score-labels caption span once, with identical help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeScoreLabelsGenElement()
        {
            if (_spnScoreLabelsGen == null)
            {
                _spnScoreLabelsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnScoreLabelsGen")
                {
                    Controller = this,
                    Id = "spnScoreLabelsGen",
                    CssClass = "Bold",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Score Labels"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Score Labels"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Score Labels"),
                };
                // Produces the same data-sentencevalues JSON as the matching-score span whenever
                // Text is a format wrapper.
                if (_spnScoreLabelsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                { 
                    List<object> sentenceValues = new List<object>();var sentenceWrapper = _spnScoreLabelsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; foreach (var item in sentenceWrapper.Values) { sentenceValues.Add (new { CaseId = String.Empty, Value = item.HasValue ? item.Value : String.Empty}); }; _spnScoreLabelsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues); 
                }
    		    
            }
        }
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom
        /// <summary>
        /// Builds the lower header row of the intervals table and fills it with its column cells.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomElement()
        {
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom == null)
            {
                // The row takes the intervals table field as its parent and uses the Header2 CSS
                // class, separating it from the top header row.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom",
                    CssClass = "Header2",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervals,
                };
    		    // Rows hold their children in a Cells collection rather than ChildElements, and it
    		    // is created only for a new row.
    		    _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order selection, left boundary, right boundary, matching
                // score, assign labels, and the Cells collection keeps them in that order, so
                // changing the sequence of these lines changes the column order.
                InitializeIntervalsRow1Cell1IntervalsHeaderBottomSelectionElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection);
    		    InitializeIntervalsRow1Cell1IntervalsHeaderBottomLeftBoundaryElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary);
    		    InitializeIntervalsRow1Cell1IntervalsHeaderBottomRightBoundaryElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary);
    		    InitializeIntervalsRow1Cell1IntervalsHeaderBottomMatchingScoreElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore);
    		    InitializeIntervalsRow1Cell1IntervalsHeaderBottomAssignLabelsElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom.Cells.Add(_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels);
    		}
        }
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection
        /// <summary>
        /// The selection header cell has no children and no visibility rule, so it is only created
        /// and linked to the lower header row.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomSelectionElement()
        {
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection == null)
            {
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdSelection",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom,
                };
    		    
            }
        }
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary
        /// <summary>
        /// Builds the left-boundary header cell and puts its caption span inside it.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderBottomLeftBoundaryElement()
        {
            if (_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary == null)
            {
                // The cell is visible only when InputType has a value other than Qualitative, so a
                // scale with no input type or a Qualitative scale hides this column header.
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderBottom_tdLeftBoundary",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.ScaleInEdition.Value.InputType.HasValue && (Model.ScaleInEdition.Value.InputType.Value) != (AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Qualitative))),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom,
                };
    		    _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is created after the cell's field is assigned, so a new span gets this
                // cell as its ParentElement.
                InitializeInputLeftBoundaryinclusiveGenElement();_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary.ChildElements.Add(_spnInputLeftBoundaryinclusiveGen);
    		}
        }
        #endregion
        #region _spnInputLeftBoundaryinclusiveGen
        /// <summary>
        /// Creates the left-boundary caption span once; its visibility rule is stricter than that
        /// of the cell containing it.
        /// </summary>
        public virtual void InitializeInputLeftBoundaryinclusiveGenElement()
        {
            if (_spnInputLeftBoundaryinclusiveGen == null)
            {
                // Besides a non-Qualitative InputType, the span also requires InputType not to be
                // Boolean and DefinitionType to have a value other than Values. For example, a
                // Boolean input type shows the cell but hides this caption, which leaves the cell
                // empty.
                _spnInputLeftBoundaryinclusiveGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnInputLeftBoundaryinclusiveGen")
                {
                    Controller = this,
                    Id = "spnInputLeftBoundaryinclusiveGen",
                    CssClass = "Bold",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.ScaleInEdition.Value.InputType.HasValue && (Model.ScaleInEdition.Value.InputType.Value) != (AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Qualitative) && (Model.ScaleInEdition.Value.InputType.Value) != (AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Boolean) && Model.ScaleInEdition.Value.DefinitionType.HasValue && (Model.ScaleInEdition.Value.DefinitionType.Value) != (AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract.Values))),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Input Left Boundary (inclusive)"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Input Left Boundary (inclusive)"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Input Left Boundary (inclusive)"),
                };
                // Emits the same data-sentencevalues JSON as the other caption spans when Text is
                // a format wrapper.
                if (_spnInputLeftBoundaryinclusiveGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                { 
                    List<object> sentenceValues = new List<object>();var sentenceWrapper = _spnInputLeftBoundaryinclusiveGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; foreach (var item in sentenceWrapper.Values) { sentenceValues.Add (new { CaseId = String.Empty, Value = item.HasValue ? item.Value : String.Empty}); }; _spnInputLeftBoundaryinclusiveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues); 
                }
    		    
            }
        }
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore
        #endregion
        #region _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels
        #endregion
	}
}
