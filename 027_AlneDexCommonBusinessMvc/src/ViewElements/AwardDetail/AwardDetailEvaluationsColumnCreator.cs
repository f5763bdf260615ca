/*
 * Fills the evaluations column of the object context flat tree. Header and sub-header rows show
 * the same evaluations label; the sub-header nests it in a one-cell table. For a content row,
 * AddRowContent builds a one-row, one-cell table and hands that cell to OpenEvaluation.
 * OpenEvaluation nests a second one-row table with two cells, holding a link to the buyer
 * evaluation and a link to the supplier evaluation. Clicking a link sends an Ajax GET to
 * OpenBuyerEvaluation or OpenSupplierEvaluation on the area and controller of the cell's own
 * controller, passing that evaluation's unique identifier.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MasterDetail;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers;


namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{

    /// <summary>
    /// Column Creator for object context flat tree - Award Detail Content Evaluations
    /// </summary>
    [Serializable]
    public class AwardDetailEvaluationsColumnCreator : IMVCViewFlatTreeContextCellCreator
    {

        /// <summary>
        ///  Add header content
        /// </summary>
        /// <param name="cell">table cell</param> 
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
            // Replacing the collection drops earlier children, so repeated calls leave a single
            // label.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(new MVCViewSpan()
            {
                Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentEvaluations,
                Controller = cell.Controller,
            });
        }

       
        /// <summary>
        /// Add widgets
        /// </summary>
        /// <param name="cell">table cell</param> 
        /// <param name="rowData">row data</param>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            //set the css
            cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
            //set all cell children
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Content rows are tested first; any creator that is neither content nor sub-header
            // leaves the cell with its CSS and an empty child collection.
            if (rowData.RowCreator is AwardDetailContentRowCreator)
            {
                // The tag must be an AwardDetailContentEntityBaseTag; any other tag type makes
                // this cast throw InvalidCastException.
                AwardDetailContentEntityBaseTag tag = (AwardDetailContentEntityBaseTag)rowData.RowCreator.GetTag();

                MVCViewTable inner_table = new MVCViewTable();
                inner_table.Rows = new MVCViewTableRowCollection();

                MVCViewTableRow inner_tableRowDate = new MVCViewTableRow();
                inner_tableRowDate.Cells = new MVCViewTableCellCollection();

                inner_table.Rows.Add(inner_tableRowDate);

                MVCViewTableCell innerCellDateContent = new MVCViewTableCell();
                // OpenEvaluation reads this inner cell's Controller, including AreaName and
                // ControllerName for the click triggers, so it is copied from the outer cell
                // before that call.
                innerCellDateContent.Controller = cell.Controller;
                innerCellDateContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Null or empty identifiers are accepted here; OpenEvaluation turns them into
                // empty strings.
                OpenEvaluation(innerCellDateContent, tag.BuyerEvaluationUniqueIdentifier, tag.SupplierEvaluationUniqueIdentifier);

                inner_tableRowDate.Cells.Add(innerCellDateContent);

                // The finished nesting is outer cell, table, row, cell, then OpenEvaluation's
                // table and row with the buyer cell and the supplier cell.
                cell.ChildElements.Add(inner_table);
                return;
            }
            
            if (rowData.RowCreator is AwardDetailSubHeaderRowCreator)
            {
                // Overwrites the CSS set above, so sub-header cells carry only the sub-header
                // style, without NoBreakLine or FltContentTdAwardDetail.
                cell.CssClass = "FltContentTdAwardDetailSubHeader";

                MVCViewTable inner_table = new MVCViewTable();
                inner_table.Rows = new MVCViewTableRowCollection();

                MVCViewTableRow inner_tableRowDate = new MVCViewTableRow();
                inner_tableRowDate.Cells = new MVCViewTableCellCollection();

                inner_table.Rows.Add(inner_tableRowDate);

                MVCViewTableCell innerCellDateContent = new MVCViewTableCell();
                innerCellDateContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Sub-header rows repeat the header's evaluations label inside the nested table.
                innerCellDateContent.ChildElements.Add(new MVCViewSpan()
                {
                    Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentEvaluations,
                    Controller = cell.Controller,
                });

                inner_tableRowDate.Cells.Add(innerCellDateContent);

                // No return follows because this is the last check in the method.
                cell.ChildElements.Add(inner_table);
            }
            
        }

        #region Wrappers for adding content

        /// <summary>
        /// Builds a one-row table, puts the buyer link in its first cell and the supplier link in
        /// its second, and appends the table to cellContent. Controller and ChildElements must
        /// already be set on cellContent. Each link's element Id and click argument come from its
        /// identifier, so Ids differ between rows only as far as their identifiers differ.
        /// </summary>
        private void OpenEvaluation(MVCViewTableCell cellContent, string buyerEvalUniqueId, string supplierEvalUniqueId)
        {
            MVCViewTable inner_table = new MVCViewTable();
            inner_table.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow inner_tableRowDate = new MVCViewTableRow();
            inner_tableRowDate.Cells = new MVCViewTableCellCollection();

            inner_table.Rows.Add(inner_tableRowDate);

            // Null becomes an empty string, so the Id format and the StringValueNode argument both
            // get "" rather than null; for example, "A1" gives Id "linkBuyerEvaluationLink_A1" and
            // null gives "linkBuyerEvaluationLink_".
            if (String.IsNullOrEmpty(buyerEvalUniqueId))
            {
                buyerEvalUniqueId = "";
            }

            MVCViewLink linkBuyerEvaluation = new MVCViewLink()
            {
                Controller = cellContent.Controller,
                Id = String.Format("linkBuyerEvaluationLink_{0}", buyerEvalUniqueId),
                Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation,
                HelpText = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation,
                Title = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentBuyerEvaluation,
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
                {
                    // The delegate always yields false, so the link never asks for a new window;
                    // the supplier link does the same.
                    return false;
                })
            };
            // Clicking calls OpenBuyerEvaluation through Ajax GET without blocking the form and
            // sends the identifier as UniqueIdentifier; an empty identifier is still sent.
            linkBuyerEvaluation.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = cellContent.Controller.AreaName,
                    ControllerName = cellContent.Controller.ControllerName,
                    ActionName = "OpenBuyerEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "UniqueIdentifier",
                        Value = new StringValueNode(buyerEvalUniqueId)
                    }
                    )
                }
                );

            MVCViewTableCell innerCellDateContentBuyer = new MVCViewTableCell();
            innerCellDateContentBuyer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            innerCellDateContentBuyer.ChildElements.Add(
                linkBuyerEvaluation
                );
            inner_tableRowDate.Cells.Add(innerCellDateContentBuyer);


            // Normalised separately from the buyer identifier, so a missing supplier evaluation
            // does not change the buyer link.
            if (String.IsNullOrEmpty(supplierEvalUniqueId))
            {
                supplierEvalUniqueId = "";
            }

            MVCViewLink linkSupplierEvaluationLink = new MVCViewLink()
            {
                Controller = cellContent.Controller,
                Id = String.Format("linkSupplierEvaluationLink_{0}", supplierEvalUniqueId),
                Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation,
                HelpText = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation,
                Title = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentSupplierEvaluation,
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
                {
                    return false;
                })
            };
            // Mirrors the buyer trigger but targets OpenSupplierEvaluation.
            linkSupplierEvaluationLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = cellContent.Controller.AreaName,
                    ControllerName = cellContent.Controller.ControllerName,
                    ActionName = "OpenSupplierEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "UniqueIdentifier",
                        Value = new StringValueNode(supplierEvalUniqueId)
                    }
                    )
                }
                );

            MVCViewTableCell innerCellDateContentSupplier = new MVCViewTableCell();
            innerCellDateContentSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            innerCellDateContentSupplier.ChildElements.Add(
                linkSupplierEvaluationLink
                );
            // Adding the supplier cell after the buyer cell fixes their left-to-right order in the
            // row.
            inner_tableRowDate.Cells.Add(innerCellDateContentSupplier);

            // cellContent.ChildElements must already be a collection, or this Add throws
            // NullReferenceException; AddRowContent creates it before calling here.
            cellContent.ChildElements.Add(inner_table);
        }
        #endregion
    }
}
