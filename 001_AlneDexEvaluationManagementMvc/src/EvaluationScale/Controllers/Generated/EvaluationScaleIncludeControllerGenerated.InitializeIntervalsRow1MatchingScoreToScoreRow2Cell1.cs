/*
 * Builds, for one repeated interval row, the view elements for the "to" side of a matching score:
 * one table cell holds a "To Value" label span and another holds a numeric box bound to the row
 * item's MatchingScore.ToValueNumeric node. Each cell initializer creates its only child by
 * calling the next initializer, passing itself as parent along with the same item and row index.
 * The row index is therefore formatted into every Id and Name, which keeps them distinct across
 * rows. The numeric box is visible only for Numeric scores, and it takes its bounds and node
 * identifier from the bound value node. All initializers are virtual, so a subclass can replace
 * any single element without rebuilding the rest.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BaseClasses.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DevelopmentExtensions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated.TenderingSupport;


namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated: EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2_tdCell1" element (MVCViewTableCell)
        /// </summary>
        /// <param name="parent">Element parent. "null" parent means root element</param>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)   
        {
          MVCViewTableCell result;
            // Controller, Id and ParentElement are set before any child is built, so the child
            // receives a cell that is already fully identified.
            result = new MVCViewTableCell();
            result.Controller = this;
            // The row index fills the single placeholder; for example, rowIdxIntervals = 2 yields
            // "..._rpteIntervals_trRow1_2_tdMatchingScore_tblToScore_trRow2_tdCell1".
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2_tdCell1", rowIdxIntervals);
            result.ParentElement = parent;            
            //            
            // Setting MVCViewCompositeElement child elements:
            //            
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // The label span is the cell's only child and gets this cell as its parent, with the
            // same item and row index.
            result.ChildElements.Add(InitializeToValueGenElement(result, item, rowIdxIntervals));
            
            return result;
        }
        /// <summary>
        /// "spnToValueGen" element (MVCViewSpan)
        /// </summary>
        /// <param name="parent">Element parent. "null" parent means root element</param>
        public virtual MVCViewSpan InitializeToValueGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)   
        {
            // A single wrapper instance is used for HelpText, Title and Text, so all three show
            // the same "To Value" string.
            var helpText = new StringValueWrapper("To Value");
          MVCViewSpan result;
            result = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnToValueGen@");
            result.Controller = this;
            // The Id carries the row suffix, for example "spnToValueGen_0" for the first row, so
            // labels in repeated rows do not collide.
            result.Id = string.Format("spnToValueGen_{0}", rowIdxIntervals);
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.Text = helpText;
            
            // This branch runs only when Text is a StringFormatValueWrapper; each format value
            // becomes an entry with an empty id and its text, or an empty string when the wrapper
            // has no value.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    sentenceValues.Add(new
                    {
                        id = string.Empty,
                        text = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                    });
                }
                // The collected entries are serialized into the data-sentencevalues HTML attribute
                // so they travel with the rendered span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return result;
        }
        /// <summary>
        /// "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2_tdCell2" element (MVCViewTableCell)
        /// </summary>
        /// <param name="parent">Element parent. "null" parent means root element</param>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)   
        {
          MVCViewTableCell result;
            result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2_tdCell2", rowIdxIntervals);
            result.ParentElement = parent;            
            //            
            // Setting MVCViewCompositeElement child elements:
            //            
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // This cell's only child is the numeric box for the same row, parented to this cell.
            result.ChildElements.Add(InitializeFixedValueNumeric3GenElement(result, item, rowIdxIntervals));
            
            return result;
        }
        /// <summary>
        /// "nbxFixedValueNumeric3Gen" element (MvcViewNumericBox)
        /// </summary>
        /// <param name="parent">Element parent. "null" parent means root element</param>
        public virtual MvcViewNumericBox InitializeFixedValueNumeric3GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)   
        {
            // The help text is empty, so the box gets no visible tooltip or help string from this
            // wrapper.
            var helpText = new StringValueWrapper("");
          MvcViewNumericBox result;
            result = new MvcViewNumericBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.nbxFixedValueNumeric3Gen@");
            // MaskType is set to NumberDataMask.None, so no number mask is applied to the box.
            result.MaskType = NumberDataMask.None;
            result.Controller = this;
            result.Id = string.Format("nbxFixedValueNumeric3Gen_{0}", rowIdxIntervals);
            result.Name = string.Format("nbxFixedValueNumeric3Gen_{0}", rowIdxIntervals);
            result.ValueNode = () =>
            {            
              // The path casts the row item's Value to the interval model, then casts its
              // MatchingScore node's Value to the score model, and returns that score's
              // ToValueNumeric node.
              return ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric;
            };     
            // The width is fixed at 100px whatever the row or value.
            result.Width = System.Web.UI.WebControls.Unit.Parse("100px");
            // Visibility is evaluated lazily and is true only when the score's DefinitionType node
            // has a value and that value equals Numeric. An unset DefinitionType, or any other
            // type, hides the box.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {return ((ValueNodeBase<ScoreDefinitionTypeDataContract?, INode>)((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).DefinitionType).HasValue && object.Equals(((ValueNodeBase<ScoreDefinitionTypeDataContract?, INode>)((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).DefinitionType).Value, ScoreDefinitionTypeDataContract.Numeric);});            
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            
            // Value receives the ToValueNumeric node itself, reached by the same cast chain the
            // ValueNode delegate uses.
            result.Value = ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric;
            // MinValue is copied only when the node exists and its MinValue is both non-null and
            // set; otherwise the box keeps whatever MinValue it already had.
            if (((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric != null
                && ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MinValue != null
                && ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MinValue.HasValue)
            {
                result.MinValue = ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MinValue;
            }
            // MaxValue follows the same rule: it is copied only when the node exists and its
            // MaxValue is present and has a value.
            if (((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric != null
                && ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MaxValue != null
                && ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MaxValue.HasValue)
            {
                result.MaxValue = ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.MaxValue;
            }

            // The node identifier is attached only when the item and its MatchingScore both have
            // values and ToValueNumeric is non-null and enabled. A disabled or missing node
            // therefore gets no identifier.
            if (item.HasValue && ((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore.HasValue 
                && !ReferenceEquals(((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric, null)
				&& ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.IsEnabled)
            {
                // The identifier wraps the ToValueNumeric node and takes the box's row-suffixed
                // name, then is stored back on that node as its NodeId.
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric);
                valueNodeIdentifier.Name = string.Format("nbxFixedValueNumeric3Gen_{0}", rowIdxIntervals);
                ((EvaluationScaleIntervalScoreModelGenerated)((ValueNodeBase<EvaluationScaleIntervalScoreModel, INode>)((EvaluationScaleIntervalModelGenerated)((ValueNodeBase<EvaluationScaleIntervalModel, INode>)item).Value).MatchingScore).Value).ToValueNumeric.NodeId = valueNodeIdentifier;
            }
            // The returned box is already parented and bound, ready for the calling cell to add to
            // its ChildElements.
            return result;
        }
    }
            
} 
