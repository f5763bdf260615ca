/*
 * Builds, for one row of the intervals repeater, the second row of the "to score" table inside
 * that row's matching-score cell. Each cell method creates a table cell whose Id includes
 * rowIdxIntervals, calls an element initializer with the same parent, item and index, and adds the
 * returned element as the cell's only child. Cell 1 gets a "To Value" label span. Cell 2 gets a
 * numeric box bound to the interval's MatchingScore.ToValueNumeric, which sends an Ajax
 * "IntervalChanged" postback on change. Every method is virtual, so a derived controller can
 * replace any single element without rebuilding the rest of the row.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Abstract class with baseline generated code for the controller for the entity Edit aggregation condition for Support
    /// </summary>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel> {
        /// <summary>
        /// Initializes the View element: Cell 1 (mvcCellKey)
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals) {
            //Initializing variables necessary for dynamic ivnoke of functionality
            //Creating ViewElement: 
            var tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell1 = new MVCViewTableCell() {
                                Controller = this
                                , Id = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_" + rowIdxIntervals + "_tdMatchingScore_tblToScore_trRow2_tdCell1"
                                , ParentElement = parent
                                , ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            
            
            {
                // The new cell is passed as the parent, so the span's ParentElement points back to
                // this cell before it is added to ChildElements.
                var newSpn_1_Trigger = InitializeToValueGenElement(tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell1, item, rowIdxIntervals);
                // This is the cell's only child; the span is built for this row's index, so it
                // gets a row-specific Id.
                tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell1.ChildElements.Add(newSpn_1_Trigger);
                
            }
            

            // The caller gets the filled cell and attaches it under the row it passed in as
            // parent.
            return tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell1;
        }
        /// <summary>
        /// Initializes the View element: To Value (mvcSpanKey)
        /// </summary>
        /// /// generatedForIterator: True
        /// <returns></returns>
        public virtual MVCViewSpan InitializeToValueGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same label.
            var sentenceToTranslate = new StringValueWrapper("To Value");

            //Initializing variables necessary for dynamic ivnoke of functionality
            //Creating ViewElement: 
            var spnToValueGen0 = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnToValueGen@") {
                                Controller = this
                                , Id = "spnToValueGen_" + rowIdxIntervals
                                , ParentElement = parent
                                , HelpText = sentenceToTranslate // Not supported anymore
                                , Title = sentenceToTranslate // Not supported anymore
                                , Text = sentenceToTranslate
            };
            
            // The span's text is checked against StringFormatValueWrapper at run time; only a
            // format wrapper needs its placeholder values sent to the browser, and any other
            // wrapper skips this block.
            if(spnToValueGen0.Text is StringFormatValueWrapper) { //If pattern is wrapper of string format -> then add empty parameters to be filled in JS.
                // Holds one anonymous entry per format value, in the same order as
                // stringFormatWrapper.Values.
                var values = new List<object>();
                // The `as` cast cannot give null here because the `is` check above already matched
                // this type.
                var stringFormatWrapper = (spnToValueGen0.Text as StringFormatValueWrapper);
                // Walks the format values in order, so the JSON array lines up with the
                // placeholders by position.
                foreach(var valueWrapper in stringFormatWrapper.Values) {
                    // Each entry has an empty id, and a value that is empty when unset; for
                    // example, values 5 and unset become [{id:"",value:5},{id:"",value:""}].
                    values.Add(new { id = String.Empty, value  = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                }
                // The list is serialized into a data-sentencevalues attribute, where script on the
                // page can read it to fill the format placeholders.
                spnToValueGen0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            

            // Returned to InitializeIntervalsRow1…Row2Cell1Element, which adds it as that cell's
            // only child.
            return spnToValueGen0;
        }
        /// <summary>
        /// Initializes the View element: Cell 2 (mvcCellKey)
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals) {
            //Initializing variables necessary for dynamic ivnoke of functionality
            //Creating ViewElement: 
            var tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell2 = new MVCViewTableCell() {
                                Controller = this
                                , Id = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_" + rowIdxIntervals + "_tdMatchingScore_tblToScore_trRow2_tdCell2"
                                , ParentElement = parent
                                , ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            
            
            {
                // Same pattern as cell 1, but the child is the numeric "to value" box instead of
                // the label.
                var newNbx_1_Trigger = InitializeFixedValueNumeric3GenElement(tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell2, item, rowIdxIntervals);
                // Adding the box here places the editable value directly beside the "To Value"
                // label from cell 1 in the same table row.
                tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell2.ChildElements.Add(newNbx_1_Trigger);
                
            }
            

            // The caller attaches this cell after Cell1 in the same table row.
            return tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_FormatString_tdMatchingScore_tblToScore_trRow2_tdCell2;
        }
        /// <summary>
        /// Initializes the View element: [To Value] (mvcNumericEditKey)
        /// </summary>
        /// /// generatedForIterator: True
        /// <returns></returns>
        public virtual MvcViewNumericBox InitializeFixedValueNumeric3GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals) {
            // One wrapper instance is shared by HelpText and Title only; unlike the span, the box
            // gets no Text.
            var sentenceToTranslate = new StringValueWrapper("");

            //Initializing variables necessary for dynamic ivnoke of functionality
            //Creating ViewElement: 
            var nbxFixedValueNumeric3Gen0 = new MvcViewNumericBox("BusinessLine.Tendering.EditAssociatedQuestionScale.nbxFixedValueNumeric3Gen@") {
                                Controller = this
                                , Id = "nbxFixedValueNumeric3Gen_" + rowIdxIntervals
                                , Name = "nbxFixedValueNumeric3Gen_" + rowIdxIntervals
                                , ValueNode = (() => item.Value.MatchingScore.Value.ToValueNumeric)
                                , Width = Unit.Parse("100px")
                                , IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue && item.Value.MatchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.NativeValue)
                                , ParentElement = parent
                                , HelpText = sentenceToTranslate // Not supported anymore
                                , Title = sentenceToTranslate // Not supported anymore
            };
            
            // The mask is set to NumberDataMask.None, so no number mask is set for this box.
            nbxFixedValueNumeric3Gen0.MaskType = NumberDataMask.None;
            
            // ValueNode is a delegate read when it is called, while Value takes the node as it is
            // at this moment; both point at the same ToValueNumeric.
            nbxFixedValueNumeric3Gen0.Value = item.Value.MatchingScore.Value.ToValueNumeric;
            
            // The minimum is copied only when the numeric node exists and carries a MinValue;
            // otherwise the box's MinValue is left as it was.
            if(item.Value.MatchingScore.Value.ToValueNumeric != null && item.Value.MatchingScore.Value.ToValueNumeric.MinValue != null && item.Value.MatchingScore.Value.ToValueNumeric.MinValue.HasValue) {
                // Example: a node with MinValue 0 makes the box's MinValue 0.
                nbxFixedValueNumeric3Gen0.MinValue = item.Value.MatchingScore.Value.ToValueNumeric.MinValue;
            }
            
            // The maximum follows the same rule as the minimum: it is copied only when the node
            // and its MaxValue are present.
            if(item.Value.MatchingScore.Value.ToValueNumeric != null && item.Value.MatchingScore.Value.ToValueNumeric.MaxValue != null && item.Value.MatchingScore.Value.ToValueNumeric.MaxValue.HasValue) {
                // Example: a node with MaxValue 100 makes the box's MaxValue 100.
                nbxFixedValueNumeric3Gen0.MaxValue = item.Value.MatchingScore.Value.ToValueNumeric.MaxValue;
            }
            
            //Initializes triggers, if any, from the user interface configuration
            
            nbxFixedValueNumeric3Gen0.OnChange.Add(new MVCViewElementPostBackTrigger() {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "IntervalChanged",
                UseAjax = true
                , BlockForm = true
            });
            
            //If this is a list of objects that should be editable from the aggregation view
            if(item.HasValue) {
                // The node identifier is attached only when the score exists and its numeric node
                // is enabled; a disabled node keeps whatever NodeId it already had.
                if(item.Value.MatchingScore.HasValue && (item.Value.MatchingScore.Value.ToValueNumeric != null && item.Value.MatchingScore.Value.ToValueNumeric.IsEnabled)) {
                    // The identifier wraps the same ToValueNumeric node that the box shows, so the
                    // box and its node refer to one value.
                    var newNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.ToValueNumeric) {
                        Name = "nbxFixedValueNumeric3Gen_" + rowIdxIntervals
                    };
                    // The identifier's Name is set to the box's Name, "nbxFixedValueNumeric3Gen_"
                    // plus the row index (for example "nbxFixedValueNumeric3Gen_2"), so the two
                    // names match row by row.
                    item.Value.MatchingScore.Value.ToValueNumeric.NodeId = newNodeIdentifier;
                }
            }
            
            //Configures the service actions of the element
            base.GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, nbxFixedValueNumeric3Gen0);
            
            // The box is returned with its change trigger and the service-action configuration for
            // "IntervalChanged" already applied.
            return nbxFixedValueNumeric3Gen0;
        }
    }
}
