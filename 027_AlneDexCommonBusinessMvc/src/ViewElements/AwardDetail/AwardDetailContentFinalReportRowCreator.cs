/*
 * Produces the final report row of the award detail table: one cell with a fixed localized label
 * and a fixed flat row layout. The row creator also stores a report date and document ids.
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
    /// Defines the final report row of the table
    /// </summary>
    [Serializable]
    public class AwardDetailContentFinalReportRowCreator : MVCViewFlatTreeRowCreator<AwardDetailContentEntityBaseTag>
    {
        /// <summary>
        /// Date of the final report, null when no date is set.
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Ids of the documents attached to the final report.
        /// </summary>
        public List<long> DocumentIds { get; set; }


        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {
            // Calling the base first lets the class assignment below replace the base's choice.
            base.AddContent(contentCell);
            contentCell.CssClass = "FltContentTdAwardDetail";



            // A fresh collection drops anything the base put in the cell, leaving only the label
            // span.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(new MVCViewSpan(null) { Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentFinalReport, Controller = contentCell.Controller });

        }


        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // Always expanded, with no checkbox or toggle, rendered as a child outside the
            // hierarchy.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
            row.Data.RenderAsChild = true;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr FltLightBackground";
        }
    }
}
