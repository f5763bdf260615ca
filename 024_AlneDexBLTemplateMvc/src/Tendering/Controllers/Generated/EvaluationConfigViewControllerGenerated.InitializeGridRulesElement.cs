/*
 * Builds the tie-breaking rules grid that sits inside each evaluation item row, along with the
 * span that shows a rule's level. InitializeGridRulesElement creates the grid and its four header
 * columns. It then hands a row-creating lambda, together with the item's TieBreakingRules node, to
 * a collection rows creator. That lambda builds one row of four cells and fills each cell through
 * a separate initializer, passing both the rule index and the outer item index. Element ids are
 * built from those indices, and each cell's HeaderId must match its header's Id string. Both
 * methods attach a node identifier to their bound node only when that node has a value, is
 * non-null and is enabled.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated part of the controller=> EvaluationConfigViewController
    /// Location of monitoring=> BusinessLine/Tendering/EvaluationConfigView
    /// </summary>
    public abstract partial class EvaluationConfigViewControllerGenerated :
         BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        /// <summary>
        ///  Initialization of monitoring element: grdGridRules
        /// </summary>
        /// <param name="parent">
        ///  Parent element
        /// </param>
		/// <param name="item">
        ///   Row of type AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel, representing item of collection AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel.EvaluationItems
        /// </param>
		/// <param name="rowIdxRepeaterEvaluationItems">
        ///   Row number of item from collection AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel.EvaluationItems
        /// </param>
		/// <returns>
        /// Initialized element "grdGridRules"
        /// </returns>
        public virtual MVCViewGrid InitializeGridRulesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
             // A single wrapper instance is shared by HelpText and Title, so both read as empty.
             var emptyText = new StringValueWrapper("") as IValueWrapper<string>;
			
			var grdGridRules = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigView.grdGridRules@");
			
            grdGridRules.Controller = this;

			// The outer item index makes the id unique per evaluation item, e.g. index 2 gives
			// "grdGridRules_2". Every header and cell id below reuses this same prefix.
			grdGridRules.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems);
			// ValueNode is a lambda, so TieBreakingRules is read each time the grid evaluates it,
			// not here. The "as" cast yields null when item.Value is not of the generated item
			// type.
			grdGridRules.ValueNode = () => (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules;
			
	        grdGridRules.ParentElement = parent;
			grdGridRules.HelpText = emptyText;
			grdGridRules.Title = emptyText;
			grdGridRules.TableCssClass = "FenlalioGrid";
			grdGridRules.IsSelectable = false;			
			// Each header Id is the grid prefix plus "_th<Name>", e.g.
			// "grdGridRules_2_thRuleLevel". The cells later set HeaderId to exactly this string,
			// so renaming a header means renaming the matching cell HeaderId too. Ordering is
			// switched off on every header.
			var grdGridRulesRuleLevelHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdRuleLevelP2Gen@@");
			grdGridRulesRuleLevelHeaderColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "_thRuleLevel";
			grdGridRulesRuleLevelHeaderColumn.Text = new StringValueWrapper("Rule Level");
			grdGridRulesRuleLevelHeaderColumn.DisplayOrderBy = false;
			grdGridRules.HeaderColumns.Add(grdGridRulesRuleLevelHeaderColumn);
			var grdGridRulesRuleTypeHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdRuleTypeP2Gen@@");
			grdGridRulesRuleTypeHeaderColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "_thRuleType";
			grdGridRulesRuleTypeHeaderColumn.Text = new StringValueWrapper("Rule Type");
			grdGridRulesRuleTypeHeaderColumn.DisplayOrderBy = false;
			grdGridRules.HeaderColumns.Add(grdGridRulesRuleTypeHeaderColumn);
			var grdGridRulesDescriptionHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdDescriptionP2Gen@@");
			grdGridRulesDescriptionHeaderColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "_thDescription";
			grdGridRulesDescriptionHeaderColumn.Text = new StringValueWrapper("Description");
			grdGridRulesDescriptionHeaderColumn.DisplayOrderBy = false;
			grdGridRules.HeaderColumns.Add(grdGridRulesDescriptionHeaderColumn);
			// Unlike the other three headers, the Criteria header gets a null key and empty text,
			// so it has no caption.
			var grdGridRulesCriteriaHeaderColumn = new MVCViewGridHeaderColumn(null as string);
			grdGridRulesCriteriaHeaderColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "_thCriteria";
			grdGridRulesCriteriaHeaderColumn.Text = new StringValueWrapper(string.Empty);
			grdGridRulesCriteriaHeaderColumn.DisplayOrderBy = false;
			grdGridRules.HeaderColumns.Add(grdGridRulesCriteriaHeaderColumn);
			
			// The lambda receives the rule's index and its value node, and it runs only when the
			// rows creator built at the end of this method invokes it. All cell ids inside it
			// still use the outer item index captured from the enclosing method.
			var grdGridRulesRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode>((rowIdxRules,rulesItem) => {
			
			var grdGridRulesRulesRow = new MVCViewGridRow(grdGridRules,rowIdxRules,null);
			grdGridRulesRulesRow.Controller = this;
			// Row visibility is copied from the grid's IsVisible at the moment each row is built.
			grdGridRulesRulesRow.IsVisible = grdGridRules.IsVisible;

			var grdGridRulesRulesRuleLevelColumn = new MVCViewGridColumn(grdGridRulesRulesRow,null as string);
			// The cell Id is the prefix plus "td_th<Name>" with no separator, e.g.
			// "grdGridRules_2td_thRuleLevel". It does not include rowIdxRules, so this column's
			// cells share one Id across all rows of the same item. HeaderId ties the cell to the
			// header built earlier.
			grdGridRulesRulesRuleLevelColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "td_thRuleLevel";
			grdGridRulesRulesRuleLevelColumn.HeaderId = string.Format("grdGridRules_{0}", rowIdxRepeaterEvaluationItems) + "_thRuleLevel";			
			grdGridRulesRulesRow.Columns.Add(grdGridRulesRulesRuleLevelColumn);
			
			//span will be added to column => grdGridRulesRulesRuleLevelColumn 
			var grdGridRulesRulesRuleLevelColumnTableView = InitializeRuleLevelP2GenRuleLevelElement(grdGridRulesRulesRuleLevelColumn,rulesItem,rowIdxRules,item,rowIdxRepeaterEvaluationItems);
			// The span initializer receives the column as its parent element, plus both indices.
			// Its result is then added to the column's elements, so the parent link and the
			// containment are set in two places.
			grdGridRulesRulesRuleLevelColumn.Elements.Add(grdGridRulesRulesRuleLevelColumnTableView);
			var grdGridRulesRulesRuleTypeColumn = new MVCViewGridColumn(grdGridRulesRulesRow,null as string);
			// Same id scheme as the Rule Level cell, giving "grdGridRules_2td_thRuleType" for item
			// 2.
			grdGridRulesRulesRuleTypeColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "td_thRuleType";
			grdGridRulesRulesRuleTypeColumn.HeaderId = string.Format("grdGridRules_{0}", rowIdxRepeaterEvaluationItems) + "_thRuleType";			
			grdGridRulesRulesRow.Columns.Add(grdGridRulesRulesRuleTypeColumn);
			
			//span will be added to column => grdGridRulesRulesRuleTypeColumn 
			var grdGridRulesRulesRuleTypeColumnSelectList = InitializeRuleTypeP2GenRuleTypeElement(grdGridRulesRulesRuleTypeColumn,rulesItem,rowIdxRules,item,rowIdxRepeaterEvaluationItems);
			// The element built for the rule type is placed into this column, following the same
			// parent-then-add pattern.
			grdGridRulesRulesRuleTypeColumn.Elements.Add(grdGridRulesRulesRuleTypeColumnSelectList);
			var grdGridRulesRulesDescriptionColumn = new MVCViewGridColumn(grdGridRulesRulesRow,null as string);
			grdGridRulesRulesDescriptionColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "td_thDescription";
			grdGridRulesRulesDescriptionColumn.HeaderId = string.Format("grdGridRules_{0}", rowIdxRepeaterEvaluationItems) + "_thDescription";			
			grdGridRulesRulesRow.Columns.Add(grdGridRulesRulesDescriptionColumn);
			
			//span will be added to column => grdGridRulesRulesDescriptionColumn 
			var grdGridRulesRulesDescriptionColumnHtmlEditor = InitializeDescriptionP2GenDescriptionElement(grdGridRulesRulesDescriptionColumn,rulesItem,rowIdxRules,item,rowIdxRepeaterEvaluationItems);
			// The description element is added to its column in the same way.
			grdGridRulesRulesDescriptionColumn.Elements.Add(grdGridRulesRulesDescriptionColumnHtmlEditor);
			var grdGridRulesRulesCriteriaColumn = new MVCViewGridColumn(grdGridRulesRulesRow,null as string);
			grdGridRulesRulesCriteriaColumn.Id = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems) + "td_thCriteria";
			grdGridRulesRulesCriteriaColumn.HeaderId = string.Format("grdGridRules_{0}", rowIdxRepeaterEvaluationItems) + "_thCriteria";			
			grdGridRulesRulesRow.Columns.Add(grdGridRulesRulesCriteriaColumn);
			
			//span will be added to column => grdGridRulesRulesCriteriaColumn 
			var grdGridRulesRulesCriteriaColumnSymbol = InitializeGridRulesCriteriaCriteriaDescriptorElement(grdGridRulesRulesCriteriaColumn,rulesItem,rowIdxRules,item,rowIdxRepeaterEvaluationItems);
			// The criteria element fills the column whose header has no caption.
			grdGridRulesRulesCriteriaColumn.Elements.Add(grdGridRulesRulesCriteriaColumnSymbol);
							// The finished row holds four columns in the order Rule Level, Rule
							// Type, Description, Criteria, matching the header order.
							return grdGridRulesRulesRow;
			});
			// Unlike ValueNode, this line reads TieBreakingRules immediately and without checking
			// item.HasValue. The rows creator is given both the collection node and the per-row
			// lambda defined above.
			grdGridRules.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode,AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModel>((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules, grdGridRulesRowCreator);
			// The node identifier is attached only when the item has a value, TieBreakingRules is
			// non-null and it is enabled. Otherwise NodeId is left as it was. The identifier's
			// Name equals the grid Id, so the element and the node share one name.
			if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules!=null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules.IsEnabled) {
			 var grdGridRulesNodeIdentifier = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules);	
			 grdGridRulesNodeIdentifier.Name = string.Format("grdGridRules_{0}",rowIdxRepeaterEvaluationItems);
			 (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigItemModelGenerated).TieBreakingRules.NodeId = grdGridRulesNodeIdentifier;	
			}				
			return grdGridRules;
		}
		/// <summary>
        ///  Initialization of monitoring element: spnRuleLevelP2Gen
        /// </summary>
        /// <param name="ruleLevelColumn">
        ///  Parent element
        /// </param>
		/// <param name="rulesItem">
        ///   Row of type AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModel, representing item of collection AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel.TieBreakingRules
        /// </param>
		/// <param name="rowIdxRules">
        ///   Row number of item from collection AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel.TieBreakingRules
        /// </param>
		/// <param name="item">
        ///   Row of type AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel, representing item of collection AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel.EvaluationItems
        /// </param>
		/// <param name="rowIdxRepeaterEvaluationItems">
        ///   Row number of item from collection AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel.EvaluationItems
        /// </param>
		/// <returns>
        /// Initialized element "spnRuleLevel"
        /// </returns>
        public virtual MVCViewSpan InitializeRuleLevelP2GenRuleLevelElement(MVCViewElement ruleLevelColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode rulesItem, int rowIdxRules, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
			
			// The span is created with a null key, and this method also sets its own
			// ParentElement.
			var spnRuleLevelP2GenRuleLevel = new MVCViewSpan(null as string);
			spnRuleLevelP2GenRuleLevel.Controller = this;
			// The id holds both indices, e.g. item 2 and rule 0 give
			// "tdRuleLevelP2Gen_2_spnRuleLevel_0". Unlike the cell ids, this one is unique per
			// rule within each item.
			spnRuleLevelP2GenRuleLevel.Id = string.Format("tdRuleLevelP2Gen_{0}_spnRuleLevel_{1}",rowIdxRepeaterEvaluationItems,rowIdxRules);
			// ValueNode is bound lazily to the rule's RuleLevel node, like the grid's binding.
			spnRuleLevelP2GenRuleLevel.ValueNode = () => (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel;
			
	        spnRuleLevelP2GenRuleLevel.ParentElement = ruleLevelColumn;
			// Text is the RuleLevel node itself, cast to a string wrapper, when the rule has a
			// value and RuleLevel has a value. Otherwise Text is null, and the "as" cast also
			// gives null if RuleLevel is not an IValueWrapper<string>.
			spnRuleLevelP2GenRuleLevel.Text = ((rulesItem.HasValue && (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel.HasValue) ? (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel : null) as IValueWrapper<string>;
			// This branch runs only for a format wrapper, and a null Text skips it because "is" is
			// false for null. It builds one Key/Value pair per wrapped value, using an empty
			// string where a value is missing, and stores the list as JSON in data-sentencevalues.
			// For example, values "A" and one empty wrapper give
			// [{Key:"",Value:"A"},{Key:"",Value:""}].
			if (spnRuleLevelP2GenRuleLevel.Text is StringFormatValueWrapper) {
			 var sentenceValues = new List<object>();
			 var wrapper = spnRuleLevelP2GenRuleLevel.Text as StringFormatValueWrapper;
			 foreach (var stringValueWrapper in wrapper.Values) {
				sentenceValues.Add(new {
					Key = string.Empty,
					Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
				});
			 }
			 spnRuleLevelP2GenRuleLevel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}				
			// This uses the same guard as the grid: a rule with a value and a non-null, enabled
			// RuleLevel. The identifier Name equals the span Id, which links the node to this span
			// for that item and rule.
			if (rulesItem.HasValue && (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel!=null && (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel.IsEnabled) {
			 var spnRuleLevelP2GenRuleLevelNodeIdentifier = new MVCViewElementNodeIdentifier((rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel);	
			 spnRuleLevelP2GenRuleLevelNodeIdentifier.Name = string.Format("tdRuleLevelP2Gen_{0}_spnRuleLevel_{1}",rowIdxRepeaterEvaluationItems,rowIdxRules);
			 (rulesItem.Value as AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.TieBreakingRuleModelGenerated).RuleLevel.NodeId = spnRuleLevelP2GenRuleLevelNodeIdentifier;	
			}				
			// The caller adds this span to the Rule Level column's elements.
			return spnRuleLevelP2GenRuleLevel;
		}

    }
}
