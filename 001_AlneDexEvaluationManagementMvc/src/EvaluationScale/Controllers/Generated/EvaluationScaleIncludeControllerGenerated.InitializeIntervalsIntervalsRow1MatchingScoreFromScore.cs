/*
 * Builds, for one interval row of a repeater, the "from score" part of that row's matching-score
 * cell as a tree of view elements: a table holding one row, whose first cell holds a "From " span
 * and a "Value" span and whose second cell holds the element returned by
 * InitializeFixedValueNumeric2GenElement. Each builder creates its element, points ParentElement
 * at the caller's element and hands itself as parent to the builders of its children. The same
 * interval item and rowIdxIntervals pass down every level. They drive the visibility rules and put
 * the row index into every Id, so repeated rows get distinct ids.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Abstractions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Security;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Control;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.EvaluationScale.Models;
using AlneDex.EvaluationManagement.EvaluationScale.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using System.Resources;
using System.Diagnostics.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections.ReadOnly;
using Fenlalio.CommonLibrary.Abstraction;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// Top of this subtree. It returns a table that is visible only when the interval's
        /// matching score has a definition type of Point or Percent.
        /// </summary>
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The visibility lambda captures item, so it reads DefinitionType when the delegate
            // runs rather than when the element is built. HasValue is checked first, so .Value is
            // never read on null. Percent makes it true, Point makes it true, and null makes it
            // false.
            MVCViewTable item2 = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore", rowIdxIntervals),
                CssClass = "TableBoundary",
                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue && (Equals(item.Value.MatchingScore.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.Point) || Equals(item.Value.MatchingScore.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.Percent))),
                ParentElement = parent
            };
            // The collection has to exist before Add, because the object initializer above leaves
            // ChildElements unset.
            item2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var __item1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Element(item2, item, rowIdxIntervals);
            item2.ChildElements.Add(__item1);
            return item2;
        }

        /// <summary>
        /// Builds the table's only row, holding the label cell and then the value cell. The row is
        /// shown whenever any definition type is set. Inside a visible parent table that type is
        /// Point or Percent, so the row's own check matters only if the table's rule is changed.
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // With rowIdxIntervals = 3 the Id becomes
            // "..._trRow1_3_tdMatchingScore_tblFromScore_trRow2".
            MVCViewTableRow item2 = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2", rowIdxIntervals),
                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue),
                ParentElement = parent
            };
            // The cells are added in order, so the label cell comes before the value cell in the
            // collection.
            item2.Cells = new MVCViewTableCellCollection();
            var __item1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell1Element(item2, item, rowIdxIntervals);
            item2.Cells.Add(__item1);
            var __item2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell2Element(item2, item, rowIdxIntervals);
            item2.Cells.Add(__item2);
            return item2;
        }

        /// <summary>
        /// Builds the label cell. It adds the "From " span first and the "Value" span second, so
        /// the two read as "From Value".
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell item2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2_tdCell1", rowIdxIntervals),
                ParentElement = parent
            };
            item2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var __item1 = InitializeFromGenElement(item2, item, rowIdxIntervals);
            item2.ChildElements.Add(__item1);
            var __item2 = InitializeValue2GenElement(item2, item, rowIdxIntervals);
            item2.ChildElements.Add(__item2);
            return item2;
        }

        /// <summary>
        /// Builds the "From " label span. It is shown only for Percent, so a Point score leaves
        /// just "Value" in the label cell.
        /// </summary>
        public virtual MVCViewSpan InitializeFromGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // One wrapper instance is used for HelpText, Title and Text, so all three show the
            // same caption.
            StringValueWrapper _FromGen_Translation = new StringValueWrapper("From ");
            // The key passed to the constructor names this span; rowIdxIntervals appears only in
            // the Id, for example "spnFromGen_3".
            MVCViewSpan item2 = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnFromGen@")
            {
                Controller = this,
                Id = string.Format("spnFromGen_{0}", rowIdxIntervals),
                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue && Equals(item.Value.MatchingScore.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.Percent)),
                ParentElement = parent,
                HelpText = _FromGen_Translation,
                Title = _FromGen_Translation,
                Text = _FromGen_Translation
            };
            // This step applies only when Text is a StringFormatValueWrapper, which has format
            // values to pass on. For any other wrapper the span is returned without the data
            // attribute.
            if (item2.Text is StringFormatValueWrapper)
            {
                List<object> _sentence_values = new List<object>();
                var _composite_string_format_value_wrapper = item2.Text as StringFormatValueWrapper;
                foreach (var _sentence_value in _composite_string_format_value_wrapper.Values)
                {
                    // Each format value becomes an object with an empty name. A value without
                    // HasValue becomes an empty string, so values [5, none] give
                    // [{name:"",value:5},{name:"",value:""}].
                    _sentence_values.Add(new
                    {
                        name = string.Empty,
                        value = _sentence_value.HasValue ? _sentence_value.Value : string.Empty
                    });
                }
                // The list is serialized into the data-sentencevalues HTML attribute, which
                // carries the format values with the rendered span.
                item2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_values);
            }
            return item2;
        }

        /// <summary>
        /// Builds the "Value" label span. It has no IsVisible setting of its own, so whether it
        /// appears follows from the enclosing row and table.
        /// </summary>
        public virtual MVCViewSpan InitializeValue2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // As for "From ", one wrapper backs HelpText, Title and Text alike. The span's Id is
            // "spnValue2Gen_" followed by the row index.
            StringValueWrapper _Value2Gen_Translation = new StringValueWrapper("Value");
            MVCViewSpan item2 = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnValue2Gen@")
            {
                Controller = this,
                Id = string.Format("spnValue2Gen_{0}", rowIdxIntervals),
                ParentElement = parent,
                HelpText = _Value2Gen_Translation,
                Title = _Value2Gen_Translation,
                Text = _Value2Gen_Translation
            };
            // This is the same sentence-value step as in InitializeFromGenElement. A change to the
            // attribute format has to be made in both methods.
            if (item2.Text is StringFormatValueWrapper)
            {
                List<object> _sentence_values = new List<object>();
                var _composite_string_format_value_wrapper = item2.Text as StringFormatValueWrapper;
                foreach (var _sentence_value in _composite_string_format_value_wrapper.Values)
                {
                    _sentence_values.Add(new
                    {
                        name = string.Empty,
                        value = _sentence_value.HasValue ? _sentence_value.Value : string.Empty
                    });
                }
                item2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_values);
            }
            return item2;
        }

        /// <summary>
        /// Builds the second cell, which holds only the numeric element for this interval. It
        /// receives the same item and row index so that its own Ids line up with the label's row.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell item2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2_tdCell2", rowIdxIntervals),
                ParentElement = parent
            };
            item2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This cell is the element passed as parent, so the numeric element attaches under
            // this cell and not under the row.
            var __item1 = InitializeFixedValueNumeric2GenElement(item2, item, rowIdxIntervals);
            item2.ChildElements.Add(__item1);
            return item2;
        }
    }
}
