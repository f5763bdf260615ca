/*
 * Builds the view elements for one row of a tie-breaking rules grid, plus a button line shown
 * below that grid. Three per-row methods each create a span bound to one value of the row item
 * (rule type, description or criteria description). Each span's Id ends in the row index, so
 * repeated rows stay distinct. Each method copies the value into the span's text and, when that
 * text is a format wrapper, serializes its arguments into a data attribute. If the value is
 * enabled, it also stamps the value with a node identifier named like the span's Id. The
 * button-line method builds its div once, keeps it in a field and fills it with two buttons from
 * other initializers.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using VortalCommonCommonTypes = Fenlalio.CommonLibrary.Common.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Generated.Interfaces;
using AlneDex.Mvc.Marketplace.TenderingSupport.Interfaces;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {

        
        public virtual MVCViewSpan InitializeRuleTypeP2GenRuleTypeElement(MVCViewElement ruleTypeColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // This runs once per row, but AddIfNew keeps the screen code listed only once.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
            
            // The span's key joins the screen code with the rule type's value. For a rule type of
            // Criteria the key is "Marketplace.TenderingSupport.TieBreakRuleType.Criteria".
            MVCViewSpan result = new MVCViewSpan("Marketplace.TenderingSupport.TieBreakRuleType." + item.Value.RuleType.Value.ToString());
            result.Controller = this;
            // The row index keeps ids unique across rows: row 2 gives
            // "tdRuleTypeP2Gen_spnRuleType_2".
            result.Id = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRules);
            // ValueNode is a lambda, so it reads item.Value.RuleType each time it is invoked, not
            // once here.
            result.ValueNode = () => item.Value.RuleType;
            result.ParentElement = ruleTypeColumn;
            
            // The text is null when either the row item or its rule type has no value. Otherwise
            // the rule type wrapper itself becomes the text, cast to a string wrapper.
            result.Text = (IValueWrapper<string>)(item.HasValue && item.Value.RuleType.HasValue ? item.Value.RuleType : null);
            
            // For format-style text, each format argument becomes an object with an empty
            // valueType and its value, or an empty string when the argument has no value. The list
            // is serialized as JSON into the data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> formatValues = new List<object>();
                StringFormatValueWrapper textAsStringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatValueItem in textAsStringFormatValueWrapper.Values)
                {
                    formatValues.Add(new { valueType = string.Empty, value = formatValueItem.HasValue ? formatValueItem.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
            }
            
            // Only enabled values get a node identifier. Its Name is the same string as the span's
            // Id, so the bound value and the span carry the same name.
            if (item.HasValue && item.Value.RuleType != null && item.Value.RuleType.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.RuleType);
                nodeId.Name = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRules);
                item.Value.RuleType.NodeId = nodeId;
            }

            return result;
        }
        
        
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // Unlike the rule type span, this span is created with a null key, so no screen code
            // is registered here.
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRules);
            result.ValueNode = () => item.Value.Description;
            result.ParentElement = descriptionColumn;
            
            // The description wrapper is used as the text directly, with no cast. It becomes null
            // when the row or the description has no value.
            result.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> formatValues = new List<object>();
                StringFormatValueWrapper textAsStringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatValueItem in textAsStringFormatValueWrapper.Values)
                {
                    formatValues.Add(new { valueType = string.Empty, value = formatValueItem.HasValue ? formatValueItem.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
            }
            
            // Same rule as for the other spans: a disabled or null description keeps its existing
            // NodeId.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
                nodeId.Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRules);
                item.Value.Description.NodeId = nodeId;
            }

            return result;
        }
        
        public virtual MVCViewSpan InitializeGridRulesCriteriaCriteriaDescriptorElement(MVCViewElement criteriaColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("grdGridRules_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxRules);
            result.ValueNode = () => item.Value.CriteriaDescription;
            // IsVisible is a delegate evaluated whenever it is read. The criteria span therefore
            // shows only while the row's rule type has a value equal to Criteria, and it follows
            // later changes to the rule type.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.RuleType.HasValue && item.Value.RuleType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criteria); });
            result.ParentElement = criteriaColumn;
            
            // The text is null when the row or its criteria description has no value.
            result.Text = (item.HasValue && item.Value.CriteriaDescription.HasValue ? item.Value.CriteriaDescription : null);
            
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> formatValues = new List<object>();
                StringFormatValueWrapper textAsStringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatValueItem in textAsStringFormatValueWrapper.Values)
                {
                    formatValues.Add(new { valueType = string.Empty, value = formatValueItem.HasValue ? formatValueItem.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
            }
            
            // The node name uses the grid-prefixed id, matching the span's Id.
            if (item.HasValue && item.Value.CriteriaDescription != null && item.Value.CriteriaDescription.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.CriteriaDescription);
                nodeId.Name = string.Format("grdGridRules_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxRules);
                item.Value.CriteriaDescription.NodeId = nodeId;
            }

            return result;
        }
        
        
        public virtual void InitializeRulesP2GenContentRow3Cell1ButtonLineElement()
        {
            // The null check makes this idempotent: later calls keep the existing div and its
            // children rather than rebuilding or duplicating them.
            if (_fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine == null)
            {
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine = new MVCViewDiv(null);
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.Controller = this;
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.Id = "fdsRulesP2Gen_tblContent_trRow3_tdCell1_divButtonLine";
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.CssClass = "VortalButtonLine";
                // The parent is the cell field, which has to be set before this div can be
                // attached under it.
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.ParentElement = _fdsRulesP2GenTblContentTrRow3TdCell1;
                
                // The children are added in order: the add-rule button first, then the
                // remove-selected button. Each button field is read only after its Initialize call
                // has run.
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddRuleGenElement();
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.ChildElements.Add(_btnAddRuleGen);
                
                
                InitializeRemoveSelected4GenElement();
                _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine.ChildElements.Add(_btnRemoveSelected4Gen);
                
            }
        }
    }
}
