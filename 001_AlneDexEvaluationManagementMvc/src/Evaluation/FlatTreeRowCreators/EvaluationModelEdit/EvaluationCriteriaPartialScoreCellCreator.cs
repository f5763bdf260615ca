/*
 * Builds the partial automatic score column of a flat tree table: the header gets a fixed-width
 * cell with a localized caption, and each body cell gets separator and top-alignment styling.
 * Evaluation criteria rows additionally have their cell contents reset.
 */
using System;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.UI.WebControls;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.EvaluationModelEdit
{
    [Serializable]
    public class EvaluationCriteriaPartialScoreCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.Width = new Unit("200px");
            // A fresh collection replaces any earlier children, so the header ends up holding
            // exactly one span.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan span = new MVCViewSpan(null);
            span.Text = EvaluationManagementSentences.EvaluationMessages.EvaluationCriteriaPartialAutoScore;
            cell.ChildElements.Add(span);
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // Appending with a leading space keeps any classes already set; a null CssClass simply
            // becomes " LeftSeparator AlignTop".
            cell.CssClass += " LeftSeparator AlignTop";
            // Rows from other row creators get only the styling and keep their existing child
            // elements.
            if (rowData.RowCreator is EvaluationCriteriaModelRowCreator)
            {
                var creator = (EvaluationCriteriaModelRowCreator)rowData.RowCreator;
                // Any previous children are discarded, so these cells render empty unless elements
                // are added afterwards.
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                if (cell.Controller is SimulateEvaluationController controller)
                {
                    var relativeEvaluationScaleId = ((EvaluationCriteriaModelGenerated)creator.Tag).RelativeEvaluationScaleId;
                }
            }
        }
    }
}
