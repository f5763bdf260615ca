/*
 * Builds the header and the per-row cells of the weighted score column in the reply evaluation
 * flat tree. AddHeaderContent shows the translated ColumnTitle in a span. AddRowContent shows the
 * row model's WeightedScore in a bold, disabled numeric box. The mask, the two decimal digits and
 * the depth-based font colour match the score and weight columns.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation
{
    [Serializable]
    public class ReplyEvaluationItemWeightedScoreCellCreator : IMVCViewFlatTreeContextCellCreator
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
            cell.CssClass += " LeftSeparator AlignTop NoBreakLine";
            if (rowData.RowCreator is ReplyEvaluationItemModelRowCreator)
            {
                ReplyEvaluationItemModelRowCreator row = (ReplyEvaluationItemModelRowCreator)rowData.RowCreator;

                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                ReplyEvaluationItemModel model = row.Tag;
                MvcViewNumericBox box = new MvcViewNumericBox();

                box.Controller = cell.Controller;
                // The value is read as it is held on the model; it is not computed from score and
                // weight here.
                box.Value = model.WeightedScore;

                box.IsEnabled = false;

                // Appended rather than assigned, so any classes the box already carries are kept.
                box.CssClass += " Bold";

                box.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalScale5;
                box.DecimalDigits = new ShortValueWrapper(2);

                // Depth.Value.Value is read with no check, so each model shown in this column
                // needs its depth filled in.
                box.FontColor = row.GetRandomColour(model.Depth.Value.Value);

                cell.ChildElements.Add(box);
            }
        }
    }
}
