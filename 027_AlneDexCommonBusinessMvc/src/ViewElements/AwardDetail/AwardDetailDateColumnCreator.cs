/*
 * Fills the award date and contract value column of the object context flat tree. AddHeaderContent
 * writes a fixed-width header label. AddRowContent runs once per row: it resets the cell's CSS and
 * children, then tests the row's RowCreator type in a fixed order and adds one element. Header and
 * report rows get a formatted date span, sub-header rows a right-aligned contract value label, and
 * content rows a read-only currency box. Both private helpers append to the cell's ChildElements,
 * so that collection must exist before either is called.
 */
using System;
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
    /// Column Creator for object context flat tree - Award Detail Dates and Contract Values
    /// </summary>
    [Serializable]
    public class AwardDetailDateColumnCreator : IMVCViewFlatTreeContextCellCreator
    {

        /// <summary>
        ///  Add header content
        /// </summary>
        /// <param name="cell">table cell</param> 
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            // Only the header sets a width; AddRowContent sets none on its cells.
            cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
            cell.Width = new System.Web.UI.WebControls.Unit("30%");
            // A new collection replaces any earlier children, so calling this twice still leaves a
            // single label.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(new MVCViewSpan()
            {
                Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAwardDate,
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

            // Checks run top to bottom and the first match returns, so if one of these creator
            // types derives from another, its place in this chain decides the row's content; a
            // creator matching none leaves the cell styled but empty.
            if (rowData.RowCreator is AwardDetailHeaderRowCreator)
            {
                // The tag must be an AwardDetailHeaderEntityBaseTag; any other tag type makes this
                // cast throw InvalidCastException.
                AwardDetailHeaderEntityBaseTag tag = (AwardDetailHeaderEntityBaseTag)rowData.RowCreator.GetTag();

                AddDateElement(cell.Controller, cell, tag.AwardDate);
                return;
            }

            // Preliminary and final report rows take the date from the creator itself, not from
            // its tag.
            if (rowData.RowCreator is AwardDetailContentPreliminaryReportRowCreator)
            {
                AwardDetailContentPreliminaryReportRowCreator entityCreator = (AwardDetailContentPreliminaryReportRowCreator)rowData.RowCreator;

                AddDateElement(cell.Controller, cell, entityCreator.ReportDate);
                return;
            }

            if (rowData.RowCreator is AwardDetailContentFinalReportRowCreator)
            {
                AwardDetailContentFinalReportRowCreator entityCreator = (AwardDetailContentFinalReportRowCreator)rowData.RowCreator;

                AddDateElement(cell.Controller, cell, entityCreator.ReportDate);
                return;
            }

            if (rowData.RowCreator is AwardDetailSubHeaderRowCreator)
            {
                // Replaces rather than appends to the CSS set above, adding the sub-header style
                // and the same PaddingRight30 that AddDecimalContent appends on content rows.
                cell.CssClass = "NoBreakLine FltContentTdAwardDetailSubHeader PaddingRight30";

                AwardDetailSubHeaderRowCreator entityCreator = (AwardDetailSubHeaderRowCreator)rowData.RowCreator;

                cell.ChildElements.Add(new MVCViewSpan()
                {
                    Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentContractValue,
                    Controller = cell.Controller,
                    CssClass = "FenlalioSpan pull-right"
                });
                return;
            }

            if (rowData.RowCreator is AwardDetailContentRowCreator)
            {
                // Content rows show the tag's contract value together with the tag's currency
                // code; the same cast rule as for header tags applies.
                AwardDetailContentEntityBaseTag tag = (AwardDetailContentEntityBaseTag)rowData.RowCreator.GetTag();

                AddDecimalContent(cell, tag.ContractValue, tag.CurrencyCode);
                return;
            }
            
        }

        #region Wrappers for adding content

        /// <summary>
        ///  Adds a new box for numbers in a cell
        /// </summary>
        /// <param name="cellContent">cell we add the content to</param>
        /// <param name="value">value to add</param>
        /// <param name="currencycode">Code of the currency</param>
        private void AddDecimalContent(MVCViewTableCell cellContent, decimal? value, string currencycode)
        {
            // The box is disabled so it only displays, with two decimal digits; a null value
            // leaves Value unset. Both CSS changes append, so a content row cell ends up as
            // "NoBreakLine FltContentTdAwardDetail PaddingRight30".
            MvcViewCurrencyBox box = new MvcViewCurrencyBox();
            box.Controller = cellContent.Controller;
            box.IsEnabled = false;
            box.DecimalDigits = new ShortValueWrapper(2);
            box.CurrencyCode = new StringValueWrapper(currencycode);
            box.CssClass += " pull-right";
            if (value.HasValue)
                box.Value = new DecimalValueWrapper(value.Value);
            cellContent.CssClass += " PaddingRight30";
            cellContent.ChildElements.Add(box);
        }

        /// <summary>
        /// Adds an element to show a text to represent a date
        /// </summary>
        /// <param name="controller">controller to give to the view element</param>
        /// <param name="cell">cell to which add the date</param>
        /// <param name="date">in UTC</param>
        /// <returns>the date view element</returns>
        private MVCViewSpan AddDateElement(MVCControllerBase controller, MVCViewTableCell cell, DateTime? date)
        {
            // A null date still adds a span, only without Text, so every date row gets exactly one
            // child; a present date is turned into display text by
            // DateHelper.ConvertToTimeZoneToString.
            MVCViewSpan dataContent = new MVCViewSpan();
            dataContent.Controller = controller;
            if (date.HasValue)
                dataContent.Text = new StringValueWrapper(DateHelper.ConvertToTimeZoneToString(date));
            cell.ChildElements.Add(dataContent);
            return dataContent;
        }

        #endregion
    }
}
