/*
 * Builds the view elements for the rows of a changes table: each change item becomes a table row
 * with an icon cell and a text cell, and the text cell holds a span whose sentence is filled from
 * the item's values. Control flows top-down: a row initializer creates the row, then calls the
 * cell initializers with that row as parent, and each cell calls an image or span initializer with
 * itself as parent. The rowIdxRepeaterChanges index is appended to every element Id, so repeated
 * rows get distinct ids. Each sentence span carries a format wrapper in HelpText, Title and Text,
 * and also stores its placeholder values as JSON in a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region Initialize Methods

        /// <summary>
        /// Produces the sentence span for a change to a lot's small-company limit, with
        /// placeholders {0}, {1} and {2} filled in that order from AuxiliaryText, OldValue and
        /// NewValue of item.Value.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionLotLimitRepliesToSmallCompaniesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The single val0 instance is assigned to both HelpText and Title, while Text receives
            // a separate wrapper built from the same format string and values.
            StringFormatValueWrapper val0 = new StringFormatValueWrapper()
            {FormatString = new StringValueWrapper("The field 'Limit this lot to mipymes' of the lot “{0}” was changed from “{1}” to “{2}”."), Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.AuxiliaryText, item.Value.OldValue, item.Value.NewValue})};

            // The Id suffix keeps spans from different repeater rows apart, e.g.
            // rowIdxRepeaterChanges 2 gives "spnDescriptionLotLimitRepliesToSmallCompanies_2".
            MVCViewSpan result = new MVCViewSpan(
            "Community.Tendering.RequestAmendmentView.spnDescriptionLotLimitRepliesToSmallCompanies@")
             { Controller = this, Id = string.Format ("spnDescriptionLotLimitRepliesToSmallCompanies_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText=val0, Title=val0, Text =new StringFormatValueWrapper()
            {FormatString = new StringValueWrapper("The field 'Limit this lot to mipymes' of the lot “{0}” was changed from “{1}” to “{2}”."), Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.AuxiliaryText, item.Value.OldValue, item.Value.NewValue})}
            };

            List<Object>valueSentences;
            // Text has just been set to a StringFormatValueWrapper, so this branch runs on every
            // call of this method; the attribute is written only for spans whose Text is a format
            // wrapper.
            if (result.Text is StringFormatValueWrapper) 
            {
                // One entry per placeholder, in placeholder order, each with an empty Format; a
                // value without HasValue becomes an empty Data string, e.g. a missing OldValue
                // yields Data "" for {1} while {0} and {2} keep their text.
                valueSentences = new List<object>()
                {
                new { Format = string.Empty, Data = (item.Value.AuxiliaryText.HasValue ? item.Value.AuxiliaryText.Value.ToString() : string.Empty)},
                new { Format = string.Empty, Data = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)},
                new { Format = string.Empty, Data = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)}
                };
                // The list is serialized by JsonHelper for use as an HTML attribute value and
                // stored on the span under the data-sentencevalues key, replacing any earlier
                // entry with that key.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueSentences);
            }


            return result;
        }

        /// <summary>
        /// Builds one table row for a change of the due date for receiving objections, holding
        /// exactly two cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection must exist before the Add calls below, since the row is created
            // without one here.
            result.Cells = new MVCViewTableCellCollection();

            // Each cell receives the row as its parent; the order of the Add calls fixes the
            // column order, icon cell first and text cell second.
            MVCViewTableCell childCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(childCell1);

            MVCViewTableCell childCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(childCell2);

            return result;
        }

        /// <summary>
        /// Creates the first cell of the objections-date row, which holds only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
                 };
            // ChildElements is created here so the image can be added to it on the next step.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            MVCViewImage childChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChange );


            return result;
        }

        /// <summary>
        /// Creates the change icon; its Id extends the cell's Id, e.g. row index 3 ends in
        /// "_3_tdCell1_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source is resolved through GenerateContentUrl from a relative content path written
            // with backslashes.
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
                , Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};

            return result;
        }

        /// <summary>
        /// Creates the second cell of the objections-date row, holding the span that describes the
        /// new date.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingOjections_trChangedDueForReceivingOjections_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
                 };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            // The span is parented to this cell and is the cell's only child.
            MVCViewSpan childChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Span = this.InitializeTheRequestsDueDateForReceiving1GenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childChangedDueForReceivingOjectionsChangedDueForReceivingOjectionsCell2Span );


            return result;
        }

        /// <summary>
        /// Produces the sentence span for the new objections due date, whose single placeholder {0}
        /// is the result of FormatToHowLongDateTimePattern applied to item.Value.NewValue.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsDueDateForReceiving1GenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // FormatToHowLongDateTimePattern is called four times for one span: once here, once
            // for Text, and twice while building the attribute value.
            StringFormatValueWrapper val0 = new StringFormatValueWrapper()
            {FormatString = new StringValueWrapper("The request's due date for receiving objections was changed to {0}"), Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{FormatToHowLongDateTimePattern(item.Value.NewValue)})};

            MVCViewSpan result = new MVCViewSpan(
            "Community.Tendering.RequestAmendmentView.spnTheRequestsDueDateForReceiving1Gen@")
             { Controller = this, Id = string.Format ("spnTheRequestsDueDateForReceiving1Gen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText=val0, Title=val0, Text =new StringFormatValueWrapper()
            {FormatString = new StringValueWrapper("The request's due date for receiving objections was changed to {0}"), Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{FormatToHowLongDateTimePattern(item.Value.NewValue)})}
            };

            List<Object>valueSentences;
            // As in the lot-limit span, Text was assigned a format wrapper just above, so the
            // attribute is always written by this method.
            if (result.Text is StringFormatValueWrapper) 
            {
                // The cast requires FormatToHowLongDateTimePattern to return a
                // ValueWrapper<string>; any other wrapper type makes the cast throw
                // InvalidCastException, and a result without HasValue gives an empty Data string.
                valueSentences = new List<object>()
                {
                new { Format = string.Empty, Data = (((ValueWrapper<string>)FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? ((ValueWrapper<string>)FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty)}
                };
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueSentences);
            }


            return result;
        }

        /// <summary>
        /// Builds one table row for a change of the JOUE date, with the same two-cell layout as the
        /// objections-date row but its own Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection is created before the cells are added, since the row is
            // constructed with a null argument and no cells.
            result.Cells = new MVCViewTableCellCollection();

            // The row is passed as parent to both cell initializers, and adding the icon cell
            // first keeps it in the first column.
            MVCViewTableCell childCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(childCell1);

            MVCViewTableCell childCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(childCell2);

            return result;
        }

        /// <summary>
        /// Creates the first cell of the JOUE-date row, containing only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
                 };
            // The child collection must be set before the icon is added below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            MVCViewImage childChangedJoueDateChangedJoueDateCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childChangedJoueDateChangedJoueDateCell1ImgChange );


            return result;
        }

        /// <summary>
        /// Creates the change icon for the JOUE-date row using the same image path as the
        /// objections-date icon, with an Id derived from this row's cell Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
                , Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};

            return result;
        }

        /// <summary>
        /// Creates the second cell of the JOUE-date row, which hosts the descriptive span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
                 };
            // ChildElements is initialized here so the span can be added as the cell's only child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            // The span initializer receives this cell as parent along with the same item and row
            // index, so its Id can carry the same row suffix.
            MVCViewSpan childChangedJoueDateChangedJoueDateCell2Span = this.InitializeTheRequestsInternationalPublisGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(childChangedJoueDateChangedJoueDateCell2Span );


            return result;
        }
        #endregion
    }
}
