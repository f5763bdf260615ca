/*
 * Produces the preliminary report row of the award detail table: one cell with a fixed localized
 * label and a fixed flat row layout. The row creator also stores a report date and document ids.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    /// <summary>
    /// Defines the preliminary report row of the table
    /// </summary>
    [Serializable]
    public class AwardDetailContentPreliminaryReportRowCreator : MVCViewFlatTreeRowCreator<AwardDetailContentEntityBaseTag>
    {
        /// <summary>
        /// Date of the preliminary report, null when no date is set.
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Ids of the documents attached to the preliminary report.
        /// </summary>
        public List<long> DocumentIds { get; set; }


        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {
            // The base runs first, so the CSS class set next wins.
            base.AddContent(contentCell);
            contentCell.CssClass = "FltContentTdAwardDetail";


            // Replacing the collection leaves the preliminary report label as the cell's only
            // element.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(new MVCViewSpan(null) { Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentPreliminaryReport, Controller = contentCell.Controller });

        }


        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // The same fixed layout as the other award detail rows: open, with no checkbox or
            // toggle, and outside the hierarchy.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
            row.Data.RenderAsChild = true;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr FltLightBackground";
        }
    }
}
