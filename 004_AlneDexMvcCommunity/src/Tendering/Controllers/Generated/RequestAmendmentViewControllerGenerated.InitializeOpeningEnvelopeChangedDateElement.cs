/*
 * Builds the view elements that show one entry of an amendment notice's change list: spans holding
 * a formatted sentence about a changed date, and table rows made of an icon cell and a text cell.
 * Every builder takes the parent element, the change item and the repeater row index, sets
 * Controller and ParentElement, and appends the row index to the element Id so each repeater row
 * gets its own Id. Row builders call cell builders, which call image or span builders, and each
 * caller adds the returned child to its own collection. Span builders put one formatted sentence
 * into help text, title and text, and copy the sentence's argument values into a
 * data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;

    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the sentence for an opening date change tied to a named item, with AuxiliaryText
        /// as the name and the formatted NewValue as the date. It is visible only when
        /// AuxiliaryText is not null. InitializeTheRequestsDateForOpeningEnvelGenElement uses the
        /// opposite test, so for any item at most one of the two spans is visible.
        /// </summary>
        public virtual MVCViewSpan InitializeOpeningEnvelopeChangedDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same helpText object backs both HelpText and Title. Text gets its own wrapper
            // built from the same format string and values, so both render the same sentence.
            StringFormatValueWrapper helpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The opening date of \'{0}\' was changed to \'{1}\'."), Values = new CustomList<IValueWrapper<string>> { item.Value.AuxiliaryText, this.FormatToHowLongDateTimePattern(item.Value.NewValue) } };
            MVCViewSpan viewOpeningEnvelopeChangedDate = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnOpeningEnvelopeChangedDate@") { Controller = this, Id = string.Format("spnOpeningEnvelopeChangedDate_{0}", rowIdxRepeaterChanges), IsVisible = new DelegateValueWrapper<bool?>(() =>  {
                    // The test sits in a lambda that captures item, so it reads
                    // item.Value.AuxiliaryText each time the wrapper is evaluated rather than once
                    // while the span is built.
                    return (bool?)(!(item.Value.AuxiliaryText == default(string)));
                }), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The opening date of \'{0}\' was changed to \'{1}\'."), Values = new CustomList<IValueWrapper<string>> { item.Value.AuxiliaryText, this.FormatToHowLongDateTimePattern(item.Value.NewValue) } } };
            // Text was assigned a StringFormatValueWrapper just above, so this block runs for
            // every span this method builds.
            if ((viewOpeningEnvelopeChangedDate.Text is StringFormatValueWrapper))
            {
                // There is one token per placeholder, in placeholder order: the first fills {0}
                // (AuxiliaryText) and the second fills {1} (the formatted date). A wrapper without
                // a value gives an empty string, so a missing date still yields two tokens with
                // the second value "". FormatToHowLongDateTimePattern is called again for the
                // HasValue check and again for the value.
                var tokens = new List<object> { new { key = string.Empty, value = ((item.Value.AuxiliaryText).HasValue ? (item.Value.AuxiliaryText).Value.ToString() : string.Empty) }, new { key = string.Empty, value = ((this.FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? (this.FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty) } };
                // The token list is serialized to JSON in attribute form, so the sentence's
                // argument values reach the rendered span separately from its text.
                viewOpeningEnvelopeChangedDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
            }
            return viewOpeningEnvelopeChangedDate;
        }
        /// <summary>
        /// Builds the sentence for a change to the request-wide opening date, which has only a date
        /// placeholder. It is visible only when AuxiliaryText is null, which is the complement of
        /// InitializeOpeningEnvelopeChangedDateElement.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsDateForOpeningEnvelGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            StringFormatValueWrapper helpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's date for opening envelopes was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { this.FormatToHowLongDateTimePattern(item.Value.NewValue) } };
            MVCViewSpan viewTheRequestsDateForOpeningEnvelGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsDateForOpeningEnvelGen@") { Controller = this, Id = string.Format("spnTheRequestsDateForOpeningEnvelGen_{0}", rowIdxRepeaterChanges), IsVisible = new DelegateValueWrapper<bool?>(() =>  {
                    // This is the exact negation of the visibility test in
                    // InitializeOpeningEnvelopeChangedDateElement. Changing one test without the
                    // other could show both sentences, or neither, for the same item.
                    return (bool?)(item.Value.AuxiliaryText == default(string));
                }), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's date for opening envelopes was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { this.FormatToHowLongDateTimePattern(item.Value.NewValue) } } };
            if ((viewTheRequestsDateForOpeningEnvelGen.Text is StringFormatValueWrapper))
            {
                // The sentence has a single placeholder, so there is one token, holding the
                // formatted NewValue or an empty string when it has no value.
                var tokens = new List<object> { new { key = string.Empty, value = ((this.FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? (this.FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty) } };
                viewTheRequestsDateForOpeningEnvelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
            }
            return viewTheRequestsDateForOpeningEnvelGen;
        }
        /// <summary>
        /// Builds the table row for a changed request start date, with an icon cell first and then
        /// a text cell. The order of the Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id follows the element path from the fieldset down to the row and ends with the
            // row index. The cell and image Ids below extend this Id with suffixes, so they stay
            // unique per row.
            MVCViewTableRow TrChangedRequestStartDate = new MVCViewTableRow(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // The cells collection is created before the cell builders run, because their results
            // are added to it straight away.
            TrChangedRequestStartDate.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1Element(TrChangedRequestStartDate, item, rowIdxRepeaterChanges);
            TrChangedRequestStartDate.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell2Element(TrChangedRequestStartDate, item, rowIdxRepeaterChanges);
            TrChangedRequestStartDate.Cells.Add(cell2);
            return TrChangedRequestStartDate;
        }
        /// <summary>
        /// Builds the first cell, which holds only the change icon. The cell passes itself as the
        /// image's parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell TdCell1 = new MVCViewTableCell(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
            TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1ImgChangeElement(TdCell1, item, rowIdxRepeaterChanges);
            TdCell1.ChildElements.Add(ImgChange);
            return TdCell1;
        }
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The icon path is fixed, so every row gets the same image whatever the item holds.
            // GenerateContentUrl turns the relative content path into the Source URL.
            MVCViewImage imgImgChange = new MVCViewImage(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
            return imgImgChange;
        }
        /// <summary>
        /// Builds the second cell, which holds the start-date sentence span. The cell passes itself
        /// as the span's parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell TdCell2 = new MVCViewTableCell(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent };
            TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnTheRequestsStartDateWasChangedGen = this.InitializeTheRequestsStartDateWasChangedGenElement(TdCell2, item, rowIdxRepeaterChanges);
            TdCell2.ChildElements.Add(spnTheRequestsStartDateWasChangedGen);
            return TdCell2;
        }
        /// <summary>
        /// Unlike the two opening-date spans, this span sets no IsVisible, so its visibility does
        /// not depend on AuxiliaryText.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsStartDateWasChangedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // NewValue is formatted by FormatToHowLongDateTimePattern and fills the single {0}
            // placeholder.
            StringFormatValueWrapper helpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { this.FormatToHowLongDateTimePattern(item.Value.NewValue) } };
            MVCViewSpan viewTheRequestsStartDateWasChangedGen = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsStartDateWasChangedGen@") { Controller = this, Id = string.Format("spnTheRequestsStartDateWasChangedGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { this.FormatToHowLongDateTimePattern(item.Value.NewValue) } } };
            if ((viewTheRequestsStartDateWasChangedGen.Text is StringFormatValueWrapper))
            {
                // There is one token for the single placeholder, with an empty string when the
                // formatted date has no value.
                var tokens = new List<object> { new { key = string.Empty, value = ((this.FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? (this.FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty) } };
                viewTheRequestsStartDateWasChangedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
            }
            return viewTheRequestsStartDateWasChangedGen;
        }
        /// <summary>
        /// Builds the table row for a changed clarification due date in the same shape as the
        /// start-date row: an icon cell, then a cell from the Cell2 builder.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id uses the ChangedDueForReceivingClarifications path segments, which keeps it
            // apart from the start-date row built for the same repeater index.
            MVCViewTableRow TrChangedDueForReceivingClarifications = new MVCViewTableRow(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            TrChangedDueForReceivingClarifications.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1Element(TrChangedDueForReceivingClarifications, item, rowIdxRepeaterChanges);
            TrChangedDueForReceivingClarifications.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell2Element(TrChangedDueForReceivingClarifications, item, rowIdxRepeaterChanges);
            TrChangedDueForReceivingClarifications.Cells.Add(cell2);
            return TrChangedDueForReceivingClarifications;
        }
        /// <summary>
        /// Builds the first cell of the clarification row, holding only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell TdCell1 = new MVCViewTableCell(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent };
            TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1ImgChangeElement(TdCell1, item, rowIdxRepeaterChanges);
            TdCell1.ChildElements.Add(ImgChange);
            return TdCell1;
        }
        /// <summary>
        /// Uses the same fixed icon path as the start-date row, so both change types show the same
        /// image.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgImgChange = new MVCViewImage(default(String)) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
            return imgImgChange;
        }
    }
}
