/*
 * Builds the view-element tree for three kinds of row in a repeater of amendment changes: a cell
 * holding a due-date sentence, and two-cell rows for a changed lot base price and a changed lot
 * limit for replies to small companies. Each method creates one element, sets this controller on
 * it, gives it an Id that embeds the repeater row index, links it to the parent passed in, and
 * adds the children built by the next Initialize call down. Rows add the icon cell first and the
 * text cell second. Sentence spans carry a format string with its values, and also write the
 * resolved values as JSON into a data-sentencevalues attribute. Every method is virtual, so a
 * subclass can replace any single piece while the rest of the chain stays the same.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel> {
        
        /// <summary>
        /// Builds the second cell of a due-date-for-clarifications row and fills it with the
        /// sentence span. The row item and the row index pass through unchanged, so the span reads
        /// the same change entry and gets an Id suffix that matches this cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            // The row index keeps Ids unique across repeater rows; for row 3 the Id ends in
            // "_3_tdCell2".
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent before it is added to ChildElements,
            // so its ParentElement is already set when it joins the collection.
            MVCViewSpan spnTheRequestsDueDateForReceivingGen = this.InitializeTheRequestsDueDateForReceivingGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheRequestsDueDateForReceivingGen);
            return result;
        }
        
        /// <summary>
        /// Builds the span that states the new due date for receiving clarifications. The one
        /// placeholder is filled with the change's NewValue after it passes through
        /// FormatToHowLongDateTimePattern. The same format string is used three times: for a
        /// help-text wrapper, for Text, and for the JSON attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsDueDateForReceivingGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            StringFormatValueWrapper should__GenForm__kkej_theRequestSDueDateForReceivingGenHelpText = new StringFormatValueWrapper();
            should__GenForm__kkej_theRequestSDueDateForReceivingGenHelpText.FormatString = new StringValueWrapper("The request\'s due date for receiving clarifications was changed to {0}");
            // The array holds one value, matching the single {0} placeholder in the format string.
            should__GenForm__kkej_theRequestSDueDateForReceivingGenHelpText.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                    this.FormatToHowLongDateTimePattern(item.Value.NewValue)});
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsDueDateForReceivingGen@");
            result.Controller = this;
            result.Id = string.Format("spnTheRequestsDueDateForReceivingGen_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // HelpText and Title get the same wrapper instance, so a later change to its
            // FormatString or Values shows up in both.
            result.HelpText = should__GenForm__kkej_theRequestSDueDateForReceivingGenHelpText;
            result.Title = should__GenForm__kkej_theRequestSDueDateForReceivingGenHelpText;
            // Text gets its own wrapper instance with the same content, so changing it leaves
            // HelpText and Title as they are.
            result.Text = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper("The request\'s due date for receiving clarifications was changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        this.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            List<object> result_Text__Darvin2Me_Values_ObjRes;
            // Text was assigned a StringFormatValueWrapper just above, so within this method the
            // branch always runs and the attribute is always written.
            if (result.Text is StringFormatValueWrapper) {
                result_Text__Darvin2Me_Values_ObjRes = new List<object>();
                // The formatted value is cast to ValueWrapper<string>; a different wrapper type
                // would throw InvalidCastException here. A wrapper with no value gives an empty
                // string, so the list always has exactly one entry, with an empty Key.
                result_Text__Darvin2Me_Values_ObjRes.Add(new { Key = string.Empty, Value = ((ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).HasValue ? ((string)(((ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).Value)) : string.Empty });
                // The values list is stored under the data-sentencevalues attribute, in
                // placeholder order, using the helper that serializes for use inside an HTML
                // attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(result_Text__Darvin2Me_Values_ObjRes);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the table row for a changed lot base price. Both cells are created with this row
        /// as parent and are added icon first, text second.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // Each row gets a new cell collection, so rows built for different repeater indexes
            // never share cells.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of the base-price row, whose only child is the change icon image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell1", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChange);
            return result;
        }
        
        /// <summary>
        /// Builds the change icon image. Source is the content URL that GenerateContentUrl returns
        /// for the relative icon path. The same icon path is used in the lot-limit row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of the base-price row and fills it with the sentence span for the
        /// changed price.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotBasePriceChangedLotBasePriceCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotBasePrice_trChangedLotBasePrice_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnChangedLotBasePrice = this.InitializeChangedLotBasePriceElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnChangedLotBasePrice);
            return result;
        }
        
        /// <summary>
        /// Builds the span that states the lot's new base price. {0} is filled from AuxiliaryText
        /// and {1} from NewValue, in that order; unlike the due-date span, neither value is passed
        /// through a date formatter. HelpText and Title share one wrapper, and Text gets a separate
        /// one with the same content.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedLotBasePriceElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            StringFormatValueWrapper should__GenForm__kkej_changedLotBasePriceHelpText = new StringFormatValueWrapper();
            should__GenForm__kkej_changedLotBasePriceHelpText.FormatString = new StringValueWrapper("The base price of the lot \'{0}\' was changed to \'{1}\'");
            should__GenForm__kkej_changedLotBasePriceHelpText.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                    item.Value.AuxiliaryText,
                    item.Value.NewValue});
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedLotBasePrice@");
            result.Controller = this;
            result.Id = string.Format("spnChangedLotBasePrice_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // Assigning the same wrapper object to HelpText and Title means the two always show
            // identical text.
            result.HelpText = should__GenForm__kkej_changedLotBasePriceHelpText;
            result.Title = should__GenForm__kkej_changedLotBasePriceHelpText;
            result.Text = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper("The base price of the lot \'{0}\' was changed to \'{1}\'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        item.Value.AuxiliaryText,
                        item.Value.NewValue})};
            List<object> result_Text__Darvin2Me_Values_ObjRes;
            // As in the due-date span, this check always passes because Text was just set to a
            // StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper) {
                result_Text__Darvin2Me_Values_ObjRes = new List<object>();
                // Both values are cast to ValueNodeBase<string, INode>; a node of another type
                // would throw InvalidCastException. A node without a value contributes an empty
                // string, so the list always has two entries in placeholder order: AuxiliaryText,
                // then NewValue.
                result_Text__Darvin2Me_Values_ObjRes.Add(new { Key = string.Empty, Value = ((ValueNodeBase<string, INode>)(item.Value.AuxiliaryText)).HasValue ? ((string)(((ValueNodeBase<string, INode>)(item.Value.AuxiliaryText)).Value)) : string.Empty });
                result_Text__Darvin2Me_Values_ObjRes.Add(new { Key = string.Empty, Value = ((ValueNodeBase<string, INode>)(item.Value.NewValue)).HasValue ? ((string)(((ValueNodeBase<string, INode>)(item.Value.NewValue)).Value)) : string.Empty });
                // The JSON is written under the same attribute key used by the due-date span, so
                // both spans present their values in one shape.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(result_Text__Darvin2Me_Values_ObjRes);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the table row for a changed lot limit on replies to small companies. It has the
        /// same two-cell layout as the base-price row, and its Ids use the
        /// rpteChangedLotLimitRepliesToSmallCompaniesField segment.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableRow result = new MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // A new cell collection is created for this row before any cell is added.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of the lot-limit row, holding only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}_tdCell1", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChange);
            return result;
        }
        
        /// <summary>
        /// Same icon and URL handling as the base-price row; only the Id differs, so each image
        /// stays unique per row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage result = new MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of the lot-limit row. Its span comes from
        /// InitializeDescriptionLotLimitRepliesToSmallCompaniesElement, which receives this cell as
        /// parent along with the same item and row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLotLimitRepliesToSmallCompaniesFieldChangedLotLimitRepliesToSmallCompaniesCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell result = new MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLotLimitRepliesToSmallCompaniesField_trChangedLotLimitRepliesToSmallCompanies_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span's Id suffix comes from the row index passed here, so it stays aligned with
            // this cell's "_{index}_tdCell2" Id.
            MVCViewSpan spnDescriptionLotLimitRepliesToSmallCompanies = this.InitializeDescriptionLotLimitRepliesToSmallCompaniesElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnDescriptionLotLimitRepliesToSmallCompanies);
            return result;
        }
    }
}
