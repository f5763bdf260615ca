// Stand-in for the product's own code: the piece of the generated evaluation configuration view controller that holds what the first
// commit's pieces name but do not hold: the rows of an evaluation item's criteria table (its criteria tree, whose data the controller's
// override fills, a separator and its tie-breaking rules' row), the read-only display of a variable's given number, and the ordering of
// the items' grid.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public abstract partial class EvaluationConfigViewControllerGenerated
    {
        // The criteria tree of the item at that row of the items' repeater, in the given parent.
        public virtual MVCViewFlatTree InitializeCriteriaElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var element = new MVCViewFlatTree()
            {
                Controller = this,
                Id = "fltCriteria_" + rowIdxRepeaterEvaluationItems,
                ParentElement = parent,
            };
            OnAfterCriteriaElementHasInitialized(element, rowIdxRepeaterEvaluationItems);
            this.AddViewElementInstance("Criteria_" + rowIdxRepeaterEvaluationItems, element);
            return element;
        }

        // The row of the item's criteria table that holds its criteria tree.
        public virtual MVCViewTableRow InitializeEvalRulesEvalCriteriaRowCriteriaElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            MVCViewTableRow row = NewRow(parent, string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowCriteria", rowIdxRepeaterEvaluationItems));
            MVCViewTableCell cell = NewCell(row);
            cell.ChildElements.Add(InitializeCriteriaElement(cell, item, rowIdxRepeaterEvaluationItems));
            return row;
        }

        // An empty row between the criteria and the tie-breaking rules.
        public virtual MVCViewTableRow InitializeEvalRulesEvalCriteriaSeparatorElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            MVCViewTableRow row = NewRow(parent, string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowSeparatorCriterias", rowIdxRepeaterEvaluationItems));
            NewCell(row);
            return row;
        }

        // The row of the item's tie-breaking rules (their descriptions, one a line), shown when the item breaks ties by rules.
        public virtual MVCViewTableRow InitializeRowTieBreakingRulesElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            MVCViewTableRow row = NewRow(parent, string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowTieBreakingRules", rowIdxRepeaterEvaluationItems));
            row.IsVisible = new DelegateValueWrapper<bool?>(() => item.HasValue && item.Value.DefineTieBreakingRules.HasValue && item.Value.DefineTieBreakingRules.Value == true);
            MVCViewTableCell cell = NewCell(row);
            if (item.HasValue && item.Value.TieBreakingRules.HasValue)
            {
                int index = 0;
                foreach (var rule in item.Value.TieBreakingRules.Value.ChildNodes.Where(r => r.HasValue))
                {
                    cell.ChildElements.Add(new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = string.Format("spnTieBreakingRule_{0}_{1}", rowIdxRepeaterEvaluationItems, index++),
                        Text = rule.Value.Description,
                        ParentElement = cell,
                    });
                }
            }
            return row;
        }

        // The variable's given number, read only, in the currency of the configuration.
        public virtual MVCViewTextBox InitializeCurrencyDisplayP3GenElement(MVCViewElement parent, MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            return new MVCViewTextBox(null)
            {
                Controller = this,
                Id = string.Format("txtCurrencyDisplayP3Gen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid),
                Name = string.Format("txtCurrencyDisplayP3Gen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid),
                ValueNode = () => variablesGridItem.Value.GivenValue,
                IsEnabled = false,
                ParentElement = parent,
            };
        }

        // Orders the configuration's items by their name ("desc" for the descending order) and redraws their grid.
        protected virtual ActionResult GridEvaluationItemsOrderByInternal(string columnId, string sort)
        {
            if (Model.EvaluationItems.HasValue)
            {
                Func<EvaluationConfigItemModelValueNode, string> nameOf = row => row.HasValue ? row.Value.Name.Value : null;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.EvaluationItems.Value.OrderByDescending(nameOf, StringComparer.CurrentCulture).ToList()
                    : Model.EvaluationItems.Value.OrderBy(nameOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<EvaluationConfigItemModelValueNode>();
                ordered.AddChildNodes(rows);
                Model.EvaluationItems.Value = ordered;
            }
            InitializeGridEvaluationItemsElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridEvaluationItems.Render(writer);
            }
            return new EmptyResult();
        }

        private MVCViewTableRow NewRow(MVCViewElement parent, string id)
        {
            return new MVCViewTableRow(null as string)
            {
                Controller = this,
                Id = id,
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
        }

        private MVCViewTableCell NewCell(MVCViewTableRow row)
        {
            var cell = new MVCViewTableCell(null as string)
            {
                Controller = this,
                Id = row.Id + "_tdCell1",
                ParentElement = row,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            row.Cells.Add(cell);
            return cell;
        }
    }
}
