/*
 * Builds the view elements for one row of the tie-breaking rule grid on the comparative evaluation
 * edit screen, each bound to a field of the row's rule model. Each method takes the parent column
 * element, the row's rule node and the row index, and gives each element an Id that ends in that
 * index. The three span builders share one pattern: set the text from the model field, attach
 * placeholder values when that text is a format wrapper, and, for enabled fields, give the model
 * node an identifier named after the span. The winners builder creates a table and delegates its
 * inner content to another initializer.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using AlneDex.CommonBusiness.MvcLib;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        /// <summary>
        /// Builds the span that shows a row's rule type as a translated label rather than raw text.
        /// </summary>
        public virtual MVCViewSpan InitializeRuleTypeP2GenRuleTypeElement(MVCViewElement ruleTypeColumn, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
        {
            // Called once per grid row, so AddIfNew keeps the screen code from being listed more
            // than once however many rows there are.
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
            // The label key is the prefix plus the enum value's name, so a Criteria rule gives
            // "Marketplace.TenderingSupport.TieBreakRuleType.Criteria". For row 3 the Id is
            // "tdRuleTypeP2Gen_spnRuleType_3". ValueNode is a lambda, so the node is read only
            // when the element asks for it.
            var ruleTypeP2GenRuleTypeElement = new MVCViewSpan("Marketplace.TenderingSupport.TieBreakRuleType." + item.Value.RuleType.Value.ToString()) { Controller = this, Id = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRuleGrid), ValueNode = new Func<INode>(() => { return item.Value.RuleType; }), ParentElement = ruleTypeColumn };
            // Text stays null when the row or its rule type has no value.
            ruleTypeP2GenRuleTypeElement.Text = (item.HasValue && item.Value.RuleType.HasValue ? item.Value.RuleType : null);
            // Only format-wrapper text carries placeholder values. Each value becomes an object
            // with an empty refreshValue, and a value that is absent becomes an empty string. For
            // example, values "A" and an empty wrapper give
            // [{refreshValue:"",val:"A"},{refreshValue:"",val:""}], stored as the
            // data-sentencevalues attribute.
            if (ruleTypeP2GenRuleTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceTemplate = ruleTypeP2GenRuleTypeElement.Text as StringFormatValueWrapper;
    
                foreach (IValueWrapper<string> val in sentenceTemplate.Values)
                {
                    sentenceValues.Add(new { refreshValue = string.Empty, val = val.HasValue ? val.Value : string.Empty });
                }
    
                ruleTypeP2GenRuleTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Disabled or absent fields get no identifier. The identifier's Name is the same
            // string as the span Id, which ties the model node to this row's element.
            if (item.HasValue && item.Value.RuleType != null && item.Value.RuleType.IsEnabled)
            {
                var ruleTypeP2GenRuleTypeElementNodeId = new MVCViewElementNodeIdentifier(item.Value.RuleType) { Name = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRuleGrid) };
                item.Value.RuleType.NodeId = ruleTypeP2GenRuleTypeElementNodeId;
            }
            return ruleTypeP2GenRuleTypeElement;
        }
        /// <summary>
        /// Same pattern as the rule type span for the free-text description, but with no label key
        /// or screen code, so the description value is shown as it is.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
        {
            var descriptionP2GenDescriptionElement = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRuleGrid), ValueNode = new Func<INode>(() => { return item.Value.Description; }), ParentElement = descriptionColumn };
            descriptionP2GenDescriptionElement.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if (descriptionP2GenDescriptionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceTemplate = descriptionP2GenDescriptionElement.Text as StringFormatValueWrapper;
    
                foreach (IValueWrapper<string> val in sentenceTemplate.Values)
                {
                    sentenceValues.Add(new { refreshValue = string.Empty, val = val.HasValue ? val.Value : string.Empty });
                }
    
                descriptionP2GenDescriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // As for the rule type, only an enabled description node is given an identifier named
            // after this span.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var descriptionP2GenDescriptionElementNodeId = new MVCViewElementNodeIdentifier(item.Value.Description) { Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRuleGrid) };
                item.Value.Description.NodeId = descriptionP2GenDescriptionElementNodeId;
            }
            return descriptionP2GenDescriptionElement;
        }
        /// <summary>
        /// Builds the span showing the criteria description, which only makes sense for
        /// criteria-based rules.
        /// </summary>
        public virtual MVCViewSpan InitializeRuleGridP2GenCriteriaCriteriaDescriptorElement(MVCViewElement criteriaColumn, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
        {
            // IsVisible is a delegate, so it is evaluated against the current model whenever
            // visibility is checked. It is true only when the rule type has a value equal to
            // Criteria, so the span stays hidden for other rule types and when no type is set.
            var ruleGridP2GenCriteriaCriteriaDescriptorElement = new MVCViewSpan(null) { Controller = this, Id = string.Format("grdRuleGridP2Gen_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxRuleGrid), ValueNode = new Func<INode>(() => { return item.Value.CriteriaDescription; }), IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.RuleType.HasValue && item.Value.RuleType.Value.Equals(TieBreakRuleTypeDataContract.Criteria)); }), ParentElement = criteriaColumn };
            ruleGridP2GenCriteriaCriteriaDescriptorElement.Text = (item.HasValue && item.Value.CriteriaDescription.HasValue ? item.Value.CriteriaDescription : null);
            if (ruleGridP2GenCriteriaCriteriaDescriptorElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceTemplate = ruleGridP2GenCriteriaCriteriaDescriptorElement.Text as StringFormatValueWrapper;
    
                foreach (IValueWrapper<string> val in sentenceTemplate.Values)
                {
                    sentenceValues.Add(new { refreshValue = string.Empty, val = val.HasValue ? val.Value : string.Empty });
                }
    
                ruleGridP2GenCriteriaCriteriaDescriptorElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier links the criteria description node to this row's span.
            if (item.HasValue && item.Value.CriteriaDescription != null && item.Value.CriteriaDescription.IsEnabled)
            {
                var ruleGridP2GenCriteriaCriteriaDescriptorElementNodeId = new MVCViewElementNodeIdentifier(item.Value.CriteriaDescription) { Name = string.Format("grdRuleGridP2Gen_tdCriteria_spnCriteriaDescriptor_{0}", rowIdxRuleGrid) };
                item.Value.CriteriaDescription.NodeId = ruleGridP2GenCriteriaCriteriaDescriptorElementNodeId;
            }
            return ruleGridP2GenCriteriaCriteriaDescriptorElement;
        }
        /// <summary>
        /// Builds a full-width table holding the winners for a row. The table is visible only when
        /// IsActive is explicitly true and the rule type is Criteria or ConcatenatedCriteria. A
        /// null IsActive, false, or any other type hides it.
        /// </summary>
        public virtual MVCViewTable InitializeWinnersP2GenMultiWinnersElement(MVCViewElement winnersColumn, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
        {
            var winnersP2GenMultiWinnersElement = new MVCViewTable(null) { Controller = this, Id = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}", rowIdxRuleGrid), Width = new Unit("100%"), IsVisible = new DelegateValueWrapper<bool?>(() => { return (item.Value.IsActive.HasValue && item.Value.IsActive.Value == true && item.Value.RuleType.HasValue && (item.Value.RuleType.Value.Equals(TieBreakRuleTypeDataContract.Criteria) || item.Value.RuleType.Value.Equals(TieBreakRuleTypeDataContract.ConcatenatedCriteria))); }), ParentElement = winnersColumn };
            // The collection has to exist before the child is added on the next lines.
            winnersP2GenMultiWinnersElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The inner element gets this table as its parent and the same row index, so its Ids
            // follow the same row numbering.
            var winnersP2GenMultiWinnersWinnersElement = InitializeWinnersP2GenMultiWinnersWinnersElement(winnersP2GenMultiWinnersElement, item, rowIdxRuleGrid);
            winnersP2GenMultiWinnersElement.ChildElements.Add(winnersP2GenMultiWinnersWinnersElement);
            return winnersP2GenMultiWinnersElement;
        }
    }
}
