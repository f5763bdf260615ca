/*
 * Builds the view elements that describe one entry of a repeater of request amendment changes: a
 * sentence span for a changed clarification due date, and table rows for a changed lot base price
 * and a changed limit on replies to small companies. Each row method creates a row whose id
 * carries the repeater row index, then builds its two cells in order and adds them, and each cell
 * builds its child (a change icon or a sentence span) with the cell as parent. Each sentence span
 * uses one format wrapper for help text and title, gets an equal wrapper for its text, and stores
 * its placeholder values as JSON in a data attribute. All builders are virtual, so a derived
 * controller can replace any single step.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Menu.XmlModels;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Modals;

    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
    
        
        #region Expression initializers
    
        /// <summary>
        /// Initializes the different expressions associated with "spnTheRequestsDueDateForReceivingGen". <p />
        /// 
        /// Original text: <c>The request's due date for receiving clarifications was changed to {0}</c>. <p />
        /// 
        /// Original description: <c>The text used when the request's due date for receiving clarifications was changed.</c>
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsDueDateForReceivingGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence has one placeholder, filled from FormatToHowLongDateTimePattern applied
            // to the change's new value; this single instance is shared by HelpText and Title
            // below.
            var expression = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request\'s due date for receiving clarifications was changed to {0}"),
                Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {
                        FormatToHowLongDateTimePattern(item.Value.NewValue)})
            };
            
            // The id appends the repeater row index, so row 0 yields
            // "spnTheRequestsDueDateForReceivingGen_0" and rows never share an id; Text receives
            // its own wrapper with the same format and value rather than the shared expression.
            var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsDueDateForReceivingGen@")
            {
                Controller = this, 
                Id = String.Format("spnTheRequestsDueDateForReceivingGen_{0}", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                HelpText = expression, 
                Title = expression, 
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The request\'s due date for receiving clarifications was changed to {0}"),
                    Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {
                            FormatToHowLongDateTimePattern(item.Value.NewValue)})
                }
            };
            if ((result.Text is StringFormatValueWrapper))
            {
                // One key/value pair per placeholder, each with an empty key; the value is the
                // formatted date's string, or an empty string when it has no value, so the list
                // always holds exactly one entry.
                List<object> toEvaluateSentenceValues = new List<object>() {
                        new KeyValuePair<string, string>( String.Empty, (FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue? (FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : String.Empty ),};
                // The pairs are serialized by JsonHelper for use inside an HTML attribute, so the
                // markup carries the raw placeholder values next to the rendered sentence.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(toEvaluateSentenceValues);
            }
            // The span is returned without being added to parent; ParentElement only sets the
            // upward link, and the callers shown here add each child to their own collection.
            return result;
        }
        #endregion
        #region InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceElement
    
        /// <summary>
        /// Initializes the different expressions associated with "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For row index 2 the id ends in "_trChangedLotBasePrice_2"; Cells starts as an empty
            // collection and is filled below.
            var result = new MVCViewTableRow()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                Cells = new MVCViewTableCellCollection()
            };
            // The first cell is built with this row as its parent and holds the change icon;
            // adding it first places the icon column before the text column.
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            // The second cell holds the sentence describing the new base price.
            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_cell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell id extends the row id with "_tdCell1", so row index 4 gives
            // "..._trChangedLotBasePrice_4_tdCell1", keeping ids unique per repeater row.
            var result = new MVCViewTableCell()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell1", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The icon is built with this cell as its parent and becomes the cell's only child.
            MVCViewImage childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childImgChange);
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "imgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image id extends the cell id with "_imgImgChange"; the icon path goes through
            // GenerateContentUrl and is wrapped as the image source, and the same icon marks every
            // change row shown here.
            var result = new MVCViewImage()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            // The image carries no text or title of its own; the sentence beside it explains the
            // change.
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_cell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id suffix "_tdCell2" distinguishes this cell from the icon cell in the same row.
            var result = new MVCViewTableCell()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell2", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The span is built with this cell as parent and the same row index, so its id becomes
            // "spnChangedLotBasePrice_{index}".
            MVCViewSpan childChangedLotBasePrice = InitializeChangedLotBasePriceElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childChangedLotBasePrice);
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "spnChangedLotBasePrice". <p />
        /// 
        /// Original text: <c>The base price of the lot \'{0}\' was changed to \'{1}\'</c>. <p />
        /// 
        /// Original description: <c>The description of the changes that are detected for the last amendment to the lot base price.</c>
        /// </summary>
        public virtual MVCViewSpan InitializeChangedLotBasePriceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Two placeholders: {0} is the lot, taken from AuxiliaryText, and {1} is the new
            // value; with "Lot A" and "1000" the sentence reads "The base price of the lot 'Lot A'
            // was changed to '1000'".
            var expression = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The base price of the lot \'{0}\' was changed to \'{1}\'"),
                Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {
                        item.Value.AuxiliaryText, 
                        item.Value.NewValue})
            };
            
            // As with the due date span, HelpText and Title share the expression above while Text
            // gets a separate wrapper built from the same two values.
            var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedLotBasePrice@")
            {
                Controller = this, 
                Id = String.Format("spnChangedLotBasePrice_{0}", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                HelpText = expression, 
                Title = expression, 
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The base price of the lot \'{0}\' was changed to \'{1}\'"),
                    Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] {
                            item.Value.AuxiliaryText, 
                            item.Value.NewValue})
                }
            };
            // Sentence values are written only when Text holds a format wrapper, which the
            // assignment above ensures here.
            if ((result.Text is StringFormatValueWrapper))
            {
                // Pairs follow placeholder order, AuxiliaryText first and NewValue second, and a
                // missing value becomes an empty string, so the list always has two entries
                // matching {0} and {1}.
                List<object> toEvaluateSentenceValues = new List<object>() {
                        new KeyValuePair<string, string>( String.Empty, (item.Value.AuxiliaryText).HasValue? (item.Value.AuxiliaryText).Value.ToString() : String.Empty ),new KeyValuePair<string, string>( String.Empty, (item.Value.NewValue).HasValue? (item.Value.NewValue).Value.ToString() : String.Empty ),};
                // Stored under the same data-sentencevalues attribute name as the due date span,
                // so both sentences expose their values the same way.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(toEvaluateSentenceValues);
            }
            // Returned to the second cell builder, which adds it as that cell's only child.
            return result;
        }
        #endregion
        #region InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesElement
    
        /// <summary>
        /// Initializes the different expressions associated with "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same structure as the base price row; for row index 1 the id ends in
            // "_trChangedLotLimitRepliesToSmallCompanies_1".
            var result = new MVCViewTableRow()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                Cells = new MVCViewTableCellCollection()
            };
            // The icon cell is built and added first, matching the column order of the base price
            // row.
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            // The second cell is built with this row as parent and added after the icon cell.
            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            // The row is returned with its cells in place; the caller attaches it to its own
            // parent.
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_cell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell id extends the row id with "_tdCell1" so it stays unique for each repeater
            // row.
            var result = new MVCViewTableCell()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}_tdCell1", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The icon is built with this cell as parent and added as its only child.
            MVCViewImage childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childImgChange);
            return result;
        }

        /// <summary>
        /// Initializes the different expressions associated with "imgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The id ends in "_tdCell1_imgImgChange" after the row part, and the source is the
            // same change icon used in the base price row.
            var result = new MVCViewImage()
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                ParentElement = parent, 
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            // Returned to the cell builder, which adds the image to the cell's children.
            return result;
        }
        #endregion
    }
}
#pragma warning restore 1591
