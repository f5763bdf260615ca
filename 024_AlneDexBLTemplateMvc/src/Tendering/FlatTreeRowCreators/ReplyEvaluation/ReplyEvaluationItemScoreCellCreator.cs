/*
 * Builds the header and the per-row cells of the score column in a flat tree of reply evaluation
 * items. AddHeaderContent puts the translated ColumnTitle in a span. AddRowContent reads the
 * ReplyEvaluationItemModel held in the row creator's Tag and shows its Score in a numeric box. The
 * box can be edited only under the MSA evaluation method, and only for an enabled item with no
 * sub-items; every other row shows the score read-only.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation
{
    [Serializable]
    public class ReplyEvaluationItemScoreCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public TranslatorValueWrapper ColumnTitle { get; set; }

        public EvaluationConfigMethodDataContract EvaluationMethod { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            MVCViewSpan header = new MVCViewSpan();
            header.Text = this.ColumnTitle;

            cell.ChildElements.Add(header);
        }

        /// <summary>
        /// Rows whose creator is not a ReplyEvaluationItemModelRowCreator get the CSS classes
        /// appended but no content.
        /// </summary>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass += " LeftSeparator AlignTop NoBreakLine";
            if (rowData.RowCreator is ReplyEvaluationItemModelRowCreator)
            {
                ReplyEvaluationItemModelRowCreator row = (ReplyEvaluationItemModelRowCreator)rowData.RowCreator;

                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                ReplyEvaluationItemModel model = row.Tag;
                MvcViewNumericBox box = new MvcViewNumericBox();
                // Dots in the criteria identifier become underscores, so identifier 1.2.3 gives
                // the id 1_2_3_Score.
                box.Id = string.Format("{0}_Score", model.CriteriaIdentifier.Value.Replace(".", "_"));

                box.Width = new System.Web.UI.WebControls.Unit("80px");
                box.Controller = cell.Controller;
                box.Value = model.Score;

                // The expression reaches Score through row.Tag rather than the local model, so it
                // names the member on the row creator's current Tag.
                box.ValueNode = () => row.Tag.Score;

                if (this.EvaluationMethod == EvaluationConfigMethodDataContract.MSA && model.IsEnabled)
                {
                    // An item that has child nodes is read-only, so only leaf items accept a typed
                    // score.
                    if (model.SubItems != null && model.SubItems.HasChildNodes && model.SubItems.ChildNodesCount > 0)
                        box.IsEnabled = false;
                    else
                        box.IsEnabled = true;
                }
                else
                    box.IsEnabled = false;

                box.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalScale5;
                box.DecimalDigits = new ShortValueWrapper(2);

                box.FontColor = row.GetRandomColour(model.Depth.Value.Value);

                cell.ChildElements.Add(box);
            }
        }
    }
}
