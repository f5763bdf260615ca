/*
 * Renders an evaluation item as a parent row of the evaluation sheet tree, with its comparative
 * evaluations as children. The caller fills Evaluations, and HasChildNodes reports children while
 * the list is non-empty. GetChildNodes turns each entry into a
 * ComparativeEvaluationModelRowCreator with a running index, then drops the list. AddContent shows
 * a fixed caption beside the item's name in bold.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.EvaluationSheet
{
    [Serializable]
    public class EvaluationItemModelRowCreator : MVCViewFlatTreeRowCreator<EvaluationConfigItemModel>
    {
        public List<ComparativeEvaluationModelValueNode> Evaluations { get; set; }

        public override bool HasChildNodes()
        {
            // Null and empty both mean a leaf row; after GetChildNodes has run this is always
            // false.
            return Evaluations != null && Evaluations.Count > 0;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Base first, then the expanded and no-checkbox values override its settings.
            base.ConfigureRow(row);

            ((MVCViewFlatTreeBaseData)row.Data).IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
        }


        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> result = new CustomList<IMVCViewFlatTreeRowCreator>();
            int index = 0;
            // Evaluations must be non-null here; a foreach over null throws.
            foreach (var comparativeEvaluationNode in Evaluations)
            {
                var comparativeEvaluationModel = new ComparativeEvaluationModelRowCreator();
                comparativeEvaluationModel.Tag = comparativeEvaluationNode.Value;
                // Indexes run 0, 1, 2 in list order; each child uses its index in its radio button
                // id.
                comparativeEvaluationModel.Index = index++;
                result.Add(comparativeEvaluationModel);
            }

            // Clearing the list releases the nodes and makes HasChildNodes report false from now
            // on.
            Evaluations = null;

            return result;
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Tag.Id must hold a value; an id of 42 gives lblEvalItem_42 and lblEvalItemName_42.
            string uniqueCode = Tag.Id.Value.ToString();

            MVCViewTable table = new MVCViewTable();
            contentCell.ChildElements.Add(table);

            table.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow row = new MVCViewTableRow();
            table.Rows.Add(row);

            row.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tableCel1 = new MVCViewTableCell();
            tableCel1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(tableCel1);

            MVCViewSpan spanEvalItem = new MVCViewSpan();
            spanEvalItem.Controller = contentCell.Controller;
            spanEvalItem.Text = new StringValueWrapper("Evaluation Item:");
            spanEvalItem.Id = string.Format("lblEvalItem_{0}", uniqueCode);
            tableCel1.ChildElements.Add(spanEvalItem);

            MVCViewTableCell tableCell2 = new MVCViewTableCell();
            tableCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(tableCell2);

            MVCViewSpan spanEvalName = new MVCViewSpan();
            spanEvalName.Controller = contentCell.Controller;
            spanEvalName.CssClass = "Bold";
            spanEvalName.Text = this.Tag.Name;
            spanEvalName.Id = string.Format("lblEvalItemName_{0}", uniqueCode);
            tableCell2.ChildElements.Add(spanEvalName);
        }
    }
}
