/*
 * Builds the header and the per-row cells of the weight column in the reply evaluation flat tree.
 * The header is a span holding the translated ColumnTitle. Each row whose creator is a
 * ReplyEvaluationItemModelRowCreator gets a numeric box showing its model's WeightPercentage,
 * coloured by the item's depth through the row creator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation
{
    [Serializable]
    public class ReplyEvaluationItemWeightCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public TranslatorValueWrapper ColumnTitle { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            MVCViewSpan header = new MVCViewSpan();
            header.Text = this.ColumnTitle;

            cell.ChildElements.Add(header);
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // This appends to the classes the cell already has, while the header assigns its
            // classes outright. Rows from other creators are left with only these classes.
            cell.CssClass += " LeftSeparator AlignTop NoBreakLine";
            if (rowData.RowCreator is ReplyEvaluationItemModelRowCreator)
            {
                ReplyEvaluationItemModelRowCreator row = (ReplyEvaluationItemModelRowCreator)rowData.RowCreator;
                ReplyEvaluationItemModel model = row.Tag;

                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                MvcViewNumericBox box = new MvcViewNumericBox();
                box.Controller = cell.Controller;
                box.Value = model.WeightPercentage;

                box.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalScale5;
                box.DecimalDigits = new ShortValueWrapper(2);

                box.FontColor = row.GetRandomColour(model.Depth.Value.Value);

                // Weights are display-only here. Unlike the score column, the box has no Id or
                // ValueNode and is always disabled.
                box.IsEnabled = false;

                cell.ChildElements.Add(box);
            }
        }
    }
}
