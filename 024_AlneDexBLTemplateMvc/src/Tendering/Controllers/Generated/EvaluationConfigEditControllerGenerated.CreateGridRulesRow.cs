/*
 * Builds one row of the rules grid from a tie-breaking rule node and its row index. The row gets a
 * selection cell holding a checkbox and a hidden field that carries the rule's Id, followed by
 * rule level, rule type, description and criteria cells. Each of those four cells is created here,
 * attached to the row, and then filled with the element returned by its matching Initialize
 * helper, which receives the cell, the item and the row index. Whether the checkbox starts checked
 * depends on the model's SelectedRules.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary;
using static Fenlalio.CommonLibrary.CommonStatic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        private MVCViewGridRow CreateGridRulesRow(int rowIdxRules, TieBreakingRuleModelValueNode item)
        {
            var row = new MVCViewGridRow(_grdGridRules, rowIdxRules, null);
            {
                row.Controller = this;
                // The row copies the grid's visibility as it stands when the row is built, so a
                // later change to the grid does not reach rows already created.
                row.IsVisible = this._grdGridRules.IsVisible;
                var td = new MVCViewGridColumn(row, null);
                // Cell Id and HeaderId are the same on every row; only the checkbox Id below
                // carries the row index.
                td.Id = "grdGridRules_tdCheck";
                td.HeaderId = "grdGridRules_thCheck";

                td.CssClass = "GridSelectionCell";
                row.Columns.Add(td);

                // The checkbox is unchecked when SelectedRules has no value. Otherwise it is
                // checked if any entry's Value equals the item's Id value: with entries holding 3
                // and 7, the row whose Id is 7 is checked and the row with Id 5 is not.
                var chkCheck = new MVCViewCheckBox
                {
                    Id = "grdGridRules_chkCheck_" + rowIdxRules,
                    IsVisible = BooleanValueWrapper.TRUE,
                    Name = "grdGridRules_chkCheck",
                    IsChecked = this.Model.SelectedRules.HasValue && this.Model.SelectedRules.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                }.Also(e => e.Controller = this);
                td.Elements.Add(chkCheck);

                // Every row's hidden field uses the same Name and holds that row's rule Id, so the
                // rule Id sits in the selection cell next to the row's checkbox.
                var chkCheck_rowValue = new MVCViewHidden
                {
                    Id = "grdGridRules_tdCheck_" + rowIdxRules + "_chkCheck_hdfRowValue",
                    Name = "grdGridRules_hdfRowValue",
                    Value = item.Value.Id,
                }.Also(e => e.Controller = this);
                td.Elements.Add(chkCheck_rowValue);

                var td_thRuleLevel = new MVCViewGridColumn(row, null);
                td_thRuleLevel.Id = "grdGridRulestd_thRuleLevel";
                td_thRuleLevel.HeaderId = "grdGridRules_thRuleLevel";
                row.Columns.Add(td_thRuleLevel);
                // The helper gets the cell it will sit in, and the returned element is added to
                // that cell on the next line.
                var span_td_thRuleLevelP2GenRuleLevelElement = InitializeRuleLevelP2GenRuleLevelElement(td_thRuleLevel, item, rowIdxRules);
                td_thRuleLevel.Elements.Add(span_td_thRuleLevelP2GenRuleLevelElement);
                var td_thRuleType = new MVCViewGridColumn(row, null);
                td_thRuleType.Id = "grdGridRulestd_thRuleType";
                td_thRuleType.HeaderId = "grdGridRules_thRuleType";
                row.Columns.Add(td_thRuleType);
                var span_td_thRuleTypeP2GenRuleTypeElement = InitializeRuleTypeP2GenRuleTypeElement(td_thRuleType, item, rowIdxRules);
                td_thRuleType.Elements.Add(span_td_thRuleTypeP2GenRuleTypeElement);
                var td_thDescription = new MVCViewGridColumn(row, null);
                td_thDescription.Id = "grdGridRulestd_thDescription";
                td_thDescription.HeaderId = "grdGridRules_thDescription";
                row.Columns.Add(td_thDescription);
                var span_td_thDescriptionP2GenDescriptionElement = InitializeDescriptionP2GenDescriptionElement(td_thDescription, item, rowIdxRules);
                td_thDescription.Elements.Add(span_td_thDescriptionP2GenDescriptionElement);
                var td_thCriteria = new MVCViewGridColumn(row, null);
                td_thCriteria.Id = "grdGridRulestd_thCriteria";
                td_thCriteria.HeaderId = "grdGridRules_thCriteria";
                row.Columns.Add(td_thCriteria);
                var span_td_thCriteriaP2GenCriteriaDescriptorElement = InitializeCriteriaP2GenCriteriaDescriptorElement(td_thCriteria, item, rowIdxRules);
                td_thCriteria.Elements.Add(span_td_thCriteriaP2GenCriteriaDescriptorElement);
            }
            return row;
        }
    }
}
