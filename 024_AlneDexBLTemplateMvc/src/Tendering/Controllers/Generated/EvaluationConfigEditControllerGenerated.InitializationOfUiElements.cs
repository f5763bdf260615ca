/*
 * Builds the view elements for a selectable, multi-selection grid of the current evaluation item's
 * tie-breaking rules, and the per-row spans that show each rule's level and type.
 * InitializeGridRulesElement creates the grid once, adds five header columns and binds it to
 * Model.CurrentEvalItem.Value.TieBreakingRules. It hands row building to CreateGridRulesRow
 * through a collection row creator. Each span initializer takes a parent column, a rule node and a
 * row index, and builds a span whose Id embeds that index. It copies the node value into Text,
 * serializes any format arguments into a data attribute, and stamps a node identifier on nodes
 * that are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Common.Data;

using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Part of the MVC Controller implementation for EvaluationConfigEdit inheriting the base implementation from <see cref="AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase{AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel}"/> providing access to the MVC backend functionality.
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        #region ViewElement instance variables


        #endregion

        #region Initialization of UI elements

        /// <summary>
        /// Initialization of grid UI element 'grdGridRulesElement'.
        /// </summary>
        public virtual void InitializeGridRulesElement()
        {
            // The null check means the grid and its columns are built only on the first call;
            // later calls do nothing and the stored _grdGridRules is reused.
            if (_grdGridRules == null)
            {
                // A single empty wrapper is shared as both HelpText and Title.
                StringValueWrapper dummyStringWrapper = new StringValueWrapper("");

                // The first column has empty text and a fixed 5% width. The other four columns
                // each get a resource key and a default Text. Ordering is disabled on all five.
                var grdGridRulesCol0 = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdGridRules_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%") };
                var grdGridRulesCol1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdRuleLevelP2Gen@") { Id = "grdGridRules_thRuleLevel", Text = new StringValueWrapper("Rule Level"), DisplayOrderBy = false };
                var grdGridRulesCol2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdRuleTypeP2Gen@") { Id = "grdGridRules_thRuleType", Text = new StringValueWrapper("Rule Type"), DisplayOrderBy = false };
                var grdGridRulesCol3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdDescriptionP2Gen@") { Id = "grdGridRules_thDescription", Text = new StringValueWrapper("Description"), DisplayOrderBy = false };
                var grdGridRulesCol4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdCriteriaP2Gen@") { Id = "grdGridRules_thCriteria", Text = new StringValueWrapper("Criteria"), DisplayOrderBy = false };

                // ValueNode is a lambda, so the rules collection is looked up from the model
                // whenever the grid evaluates it. ParentElement, however, takes the cell field's
                // current value, so that cell must be initialized before this call or the grid
                // gets a null parent.
                _grdGridRules = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigEdit.grdGridRules")
                {
                    Controller = this,
                    Id = "grdGridRules",
                    ValueNode = () => Model.CurrentEvalItem.Value.TieBreakingRules,
                    ParentElement = this._trRowRowTieBreakingRulesGridTdCell1,
                    HelpText = dummyStringWrapper,
                    Title = dummyStringWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // Columns are added in display order: check, rule level, rule type, description,
                // criteria.
                _grdGridRules.HeaderColumns.Add(grdGridRulesCol0);
                _grdGridRules.HeaderColumns.Add(grdGridRulesCol1);
                _grdGridRules.HeaderColumns.Add(grdGridRulesCol2);
                _grdGridRules.HeaderColumns.Add(grdGridRulesCol3);
                _grdGridRules.HeaderColumns.Add(grdGridRulesCol4);
                // Unlike ValueNode, this argument is evaluated immediately, so CurrentEvalItem
                // must already hold a value when the grid is first built. Each element of the
                // collection is turned into a row by CreateGridRulesRow.
                _grdGridRules.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<TieBreakingRuleModelValueNode, TieBreakingRuleModel>(Model.CurrentEvalItem.Value.TieBreakingRules,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<TieBreakingRuleModelValueNode>(CreateGridRulesRow));
                // The node identifier is assigned only when the item has a value and its rules
                // collection is non-null and enabled. Otherwise the collection's NodeId is left
                // untouched.
                if (Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.TieBreakingRules != null && Model.CurrentEvalItem.Value.TieBreakingRules.IsEnabled)
                {
                    var nodeId_grdGridRules = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.TieBreakingRules);
                    // The identifier name equals the grid Id, tying the model node to this
                    // element.
                    nodeId_grdGridRules.Name = "grdGridRules";
                    Model.CurrentEvalItem.Value.TieBreakingRules.NodeId = nodeId_grdGridRules;
                }
                // The element is registered under the key "GridRules", which differs from its Id
                // "grdGridRules".
                AddViewElementInstance("GridRules", _grdGridRules);
            }
        }

        /// <summary>
        /// Initialization of span UI element 'spnRuleLevelElement' bound to 'RuleLevel'. 
        /// </summary>
        public virtual MVCViewSpan InitializeRuleLevelP2GenRuleLevelElement(MVCViewElement ruleLevelColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // The null resource key leaves the span's text to come from the RuleLevel value set
            // below. The Id embeds the row index, so row 3 gets tdRuleLevelP2Gen_spnRuleLevel_3
            // and ids stay unique across rows.
            var result = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxRules),
                ValueNode = () => item.Value.RuleLevel,
                ParentElement = ruleLevelColumn
            };
            {
                // Text becomes null when either the item or its RuleLevel has no value.
                result.Text = item.HasValue && item.Value.RuleLevel.HasValue ? item.Value.RuleLevel : null;
                // For a format wrapper, each argument becomes an object with an empty key and the
                // argument value as source, or an empty string when the argument has no value. For
                // example, two arguments where only the first has a value yield two entries, the
                // second with source "". The list is written as JSON into the data-sentencevalues
                // attribute.
                if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> argListSentenceValues = new List<object>();
                    var sentenceValues = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var v in sentenceValues.Values)
                    {
                        argListSentenceValues.Add(new { key = "", source = v.HasValue ? v.Value : string.Empty });
                    }
                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argListSentenceValues);
                }
                // As with the grid, the identifier name matches the span Id and is set only for an
                // enabled node.
                if (item.HasValue && item.Value.RuleLevel != null && item.Value.RuleLevel.IsEnabled)
                {
                    var nodeId_spnRuleLevel = new MVCViewElementNodeIdentifier(item.Value.RuleLevel);
                    nodeId_spnRuleLevel.Name = string.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", rowIdxRules);
                    item.Value.RuleLevel.NodeId = nodeId_spnRuleLevel;
                }
                return result;
            }
        }

        /// <summary>
        /// Initialization of span UI element 'spnRuleTypeElement' bound to 'RuleType'. 
        /// </summary>
        public virtual MVCViewSpan InitializeRuleTypeP2GenRuleTypeElement(MVCViewElement ruleTypeColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // AddIfNew keeps the rule-type code group listed once, even though this runs for every
            // row.
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
            // The resource key appends the rule type's value text to the code group prefix. It is
            // built before the HasValue checks below, so the item and its RuleType must already
            // hold values when this is called.
            var result = new MVCViewSpan("Marketplace.TenderingSupport.TieBreakRuleType." + item.Value.RuleType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRules),
                ValueNode = () => item.Value.RuleType,
                ParentElement = ruleTypeColumn
            };
            {
                // When present, the RuleType node is also assigned as Text, alongside the resource
                // key given to the constructor.
                result.Text = item.HasValue && item.Value.RuleType.HasValue ? item.Value.RuleType : null;
                // Format arguments are serialized exactly as for the rule level span.
                if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> argListSentenceValues = new List<object>();
                    var sentenceValues = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var v in sentenceValues.Values)
                    {
                        argListSentenceValues.Add(new { key = "", source = v.HasValue ? v.Value : string.Empty });
                    }
                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argListSentenceValues);
                }
                // The node identifier is stamped only when RuleType is non-null and enabled, using
                // the same row-indexed name as the span Id.
                if (item.HasValue && item.Value.RuleType != null && item.Value.RuleType.IsEnabled)
                {
                    var nodeId_spnRuleType = new MVCViewElementNodeIdentifier(item.Value.RuleType);
                    nodeId_spnRuleType.Name = string.Format("tdRuleTypeP2Gen_spnRuleType_{0}", rowIdxRules);
                    item.Value.RuleType.NodeId = nodeId_spnRuleType;
                }
                return result;
            }
        }

        #endregion
    }
}
