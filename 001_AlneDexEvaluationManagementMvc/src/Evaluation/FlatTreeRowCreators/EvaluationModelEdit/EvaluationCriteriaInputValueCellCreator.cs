/*
 * Builds one column of a flat tree table: a fixed-width header titled with the evaluation criteria
 * input value text, and a cell for each row whose content depends on the row's creator and the
 * cell's controller. AddHeaderContent fills the header, and AddRowContent runs per row but changes
 * content only for rows made by an EvaluationCriteriaModelRowCreator.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.EvaluationModelEdit {
    /// <summary>
    /// Marked serializable, so any fields added later must be serializable too.
    /// </summary>
    [Serializable]
    public class EvaluationCriteriaInputValueCellCreator : IMVCViewFlatTreeContextCellCreator {
        public void AddHeaderContent(MVCViewTableHeaderCell cell) {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.Width = new Unit("150px");
            // The header's children are replaced rather than appended to, so anything already in
            // the cell is discarded before the title goes in.
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            MVCViewSpan title = new MVCViewSpan() {
                Text = EvaluationManagementSentences.EvaluationMessages.EvaluationCriteriaInputValue,
            };

            cell.ChildElements.Add(title);
        }
        
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData) {

            // The leading space appends these classes, keeping any set earlier on the cell.
            cell.CssClass += " LeftSeparator AlignTop";

            if (rowData.RowCreator is EvaluationCriteriaModelRowCreator evaluationCriteriaModelRowCreator) {
                // Only criteria rows have their children reset; other rows keep what the cell
                // already holds.
                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                if (cell.Controller is SimulateEvaluationController simulateEvaluationController) {
                    // The hard cast requires Tag to hold an EvaluationCriteriaModelGenerated;
                    // another type throws InvalidCastException.
                    EvaluationCriteriaModelGenerated evaluationCriteriaModel = (EvaluationCriteriaModelGenerated)evaluationCriteriaModelRowCreator.Tag;
                    long? rsId = evaluationCriteriaModel.RelativeEvaluationScaleId;
                }
            };
        }
    }
}
