/*
 * Builds the read-only spans that show one row of the tie-breaking rules grid on the
 * simulate-evaluation screen: rule level, rule type, description and criteria description. Each
 * method takes the column element, the row's value node and the row index, and creates a span
 * bound to this controller. The span's Id is a fixed prefix plus the row index, which keeps each
 * row's spans apart. The span reads its field lazily through ValueNode and gets text only when
 * both the row and the field hold values. Format-wrapped text also carries its arguments as a JSON
 * data attribute. When the field is enabled, its node is stamped with an identifier named exactly
 * like the span.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using m = AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
using c = Fenlalio.CommonLibrary.Base;
using mc = Fenlalio.CommonLibrary.MvcLib;
using v = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using el = Fenlalio.CommonLibrary.MvcLib.Expressions;
using mvcAttributes = Fenlalio.CommonLibrary.MvcLib.Attributes;
using pp_m = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using tdModels = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<m.SimulateEvaluationModel>
    {
        #region Simulate Evaluation -> Set by route 1 tab - Section level
        /// <summary>
        /// Rule level cell of one rule row; the column element becomes the span's parent.
        /// </summary>
        public virtual MVCViewSpan InitializeRuleLevelP2GenRuleLevelElement(MVCViewElement ruleLevelColumn, pp_m.TieBreakingRuleModelValueNode item, int rowIdxGridRules)
        {
            MVCViewSpan output = new MVCViewSpan();
            output.Controller = this;
            // For row index 3 this yields "tdRuleLevelP2Gen_spnRuleLevel_3"; the same string is
            // used again as the identifier name below, so the two must be changed together.
            output.Id = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxGridRules);
            // The delegate is stored and run later, so it reads whatever RuleLevel holds at that
            // time rather than at construction.
            output.ValueNode = () => { return item.Value.RuleLevel; };
            output.ParentElement = ruleLevelColumn;

            // Text stays null when the row has no value or the rule level is unset; the cast gives
            // the null branch a type so the conditional compiles.
            output.Text = item.HasValue && item.Value.RuleLevel.HasValue ? item.Value.RuleLevel : (el.IValueWrapper<string>)null;
            if (output.Text is el.StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var formatWrapper = output.Text as el.StringFormatValueWrapper;
                // Each format argument becomes an object with an empty Key and its value, or an
                // empty string when the argument has no value; two arguments with the second
                // missing give two entries, the second with Value "".
                foreach (var sentenceItem in formatWrapper.Values) { sentenceValues.Add(new { Key = String.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty }); }
                // The list is serialized for use inside an HTML attribute so the client side can
                // read the sentence arguments.
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //RSSEXTENSIBILITY+
            if (item.HasValue && item.Value.RuleLevel != null && item.Value.RuleLevel.IsEnabled)
            {
                // Only enabled fields get an identifier; a disabled or null field keeps whatever
                // NodeId it already had.
                var identifier = new MVCViewElementNodeIdentifier(item.Value.RuleLevel);
                identifier.Name = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxGridRules);
                item.Value.RuleLevel.NodeId = identifier;
            }
            //RSSEXTENSIBILITY-

            return output;
        }
        #endregion

        #region Simulate Evaluation -> Set by route 1 tab - Section rule type

        /// <summary>
        /// Rule type cell; unlike the other cells, its span is built from a screen-code resource
        /// key.
        /// </summary>
        public virtual MVCViewSpan InitializeRuleTypeP2GenRuleTypeElement(MVCViewElement ruleTypeColumn, pp_m.TieBreakingRuleModelValueNode item, int rowIdxGridRules)
        {
            // Registers the rule-type screen code with this controller; AddIfNew keeps it from
            // being added again for each row.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");

            // The key is the screen code plus the rule type value's ToString, so a value printing
            // as "Standard" gives "Marketplace.TenderingSupport.TieBreakRuleType.Standard"; this
            // line reads RuleType.Value before any HasValue check.
            MVCViewSpan output = new MVCViewSpan("Marketplace.TenderingSupport.TieBreakRuleType." + item.Value.RuleType.Value.ToString());
            output.Controller = this;
            output.Id = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxGridRules);
            output.ValueNode = () => { return item.Value.RuleType; };
            output.ParentElement = ruleTypeColumn;

            // Same text rule as the rule level cell, applied to RuleType.
            output.Text = item.HasValue && item.Value.RuleType.HasValue ? item.Value.RuleType : (el.IValueWrapper<string>)null;
            if (output.Text is el.StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var formatWrapper = output.Text as el.StringFormatValueWrapper;
                foreach (var sentenceItem in formatWrapper.Values) { sentenceValues.Add(new { Key = String.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty }); }
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //RSSEXTENSIBILITY+
            if (item.HasValue && item.Value.RuleType != null && item.Value.RuleType.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.RuleType);
                identifier.Name = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxGridRules);
                // Ties the rule type node to the span's name so the two can be matched by that
                // name.
                item.Value.RuleType.NodeId = identifier;
            }
            //RSSEXTENSIBILITY-

            return output;
        }
        #endregion

        #region Simulate Evaluation -> Set by route 1 tab - Section description

        /// <summary>
        /// Description cell of one rule row; it follows the same pattern as the rule level cell but
        /// has no visibility rule.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, pp_m.TieBreakingRuleModelValueNode item, int rowIdxGridRules)
        {
            MVCViewSpan output = new MVCViewSpan();
            output.Controller = this;
            // The "tdDescriptionP2Gen_spnDescription_" prefix must match the identifier name set
            // further down.
            output.Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxGridRules);
            output.ValueNode = () => { return item.Value.Description; };
            output.ParentElement = descriptionColumn;

            // No text when the row or its description is empty.
            output.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : (el.IValueWrapper<string>)null;
            if (output.Text is el.StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var formatWrapper = output.Text as el.StringFormatValueWrapper;
                foreach (var sentenceItem in formatWrapper.Values) { sentenceValues.Add(new { Key = String.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty }); }
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //RSSEXTENSIBILITY+
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                identifier.Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxGridRules);
                item.Value.Description.NodeId = identifier;
            }
            //RSSEXTENSIBILITY-

            return output;
        }
        #endregion

        #region Simulate Evaluation -> Set by route 1 tab - Section rule - Column criteria

        /// <summary>
        /// Criteria description cell inside the rules grid column; this is the only cell with a
        /// visibility condition.
        /// </summary>
        public virtual MVCViewSpan InitializeGridRulesP2GenCriteriaCriteriaDescriptorElement(MVCViewElement criteriaColumn, pp_m.TieBreakingRuleModelValueNode item, int rowIdxGridRules)
        {
            MVCViewSpan output = new MVCViewSpan();
            output.Controller = this;
            // The grid prefix "grdGridRulesP2Gen_tdCriteria_" sets this Id apart from the
            // tab-level spans above.
            output.Id = string.Format("grdGridRulesP2Gen_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxGridRules);
            output.ValueNode = () => { return item.Value.CriteriaDescription; };
            // Visibility is re-evaluated on demand and is true only when RuleType has a value
            // equal to Standard; an unset rule type or any other value hides the cell.
            output.IsVisible = new el.DelegateValueWrapper<bool?>(() => { return item.Value.RuleType.HasValue && Object.Equals(item.Value.RuleType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Standard); });
            output.ParentElement = criteriaColumn;

            // Text comes from CriteriaDescription, and stays null when the row or that field is
            // empty.
            output.Text = item.HasValue && item.Value.CriteriaDescription.HasValue ? item.Value.CriteriaDescription : (el.IValueWrapper<string>)null;
            if (output.Text is el.StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var formatWrapper = output.Text as el.StringFormatValueWrapper;
                foreach (var sentenceItem in formatWrapper.Values) { sentenceValues.Add(new { Key = String.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : String.Empty }); }
                output.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //RSSEXTENSIBILITY+
            if (item.HasValue && item.Value.CriteriaDescription != null && item.Value.CriteriaDescription.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.CriteriaDescription);
                // Uses the same name as the span Id, which keeps the node identifier unique per
                // row.
                identifier.Name = string.Format("grdGridRulesP2Gen_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxGridRules);
                item.Value.CriteriaDescription.NodeId = identifier;
            }
            //RSSEXTENSIBILITY-

            return output;
        }
        #endregion
    }
}
