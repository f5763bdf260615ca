/*
 * Builds the view elements that show one entry of the changes repeater: table rows whose first
 * cell holds a change icon and whose second cell holds a sentence describing the change. Each
 * Initialize method creates one element, links it to this controller and to the parent passed in,
 * and gives it an id that embeds the repeater row index. It then calls the next-level initializer
 * with itself as parent, so a row builds its cells and each cell builds its single child. The same
 * item and row index are passed unchanged down every level. Span initializers fill sentence
 * placeholders from the item's values and also store those values in a JSON attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Common.Extensions;
using AlneDex.Mvc.Marketplace.BLogic;
using AlneDex.Mvc.Marketplace.Managers;
using AlneDex.Mvc.Marketplace.Tendering.BLogic;
using AlneDex.Mvc.Marketplace.Tendering.Managers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {

        /// <summary>
        /// Builds the first cell of the awarded-company change row. The cell's only child is the
        /// change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell newElement = new MVCViewTableCell();
            newElement.Controller = this;
            // The id follows the element nesting path with the row index inserted, so ids stay
            // distinct across repeater rows; for rowIdxRepeaterChanges = 3 the id ends in
            // "_3_tdCell1".
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell1", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            // The collection must exist before the icon is added below; the child initializer
            // receives this cell as its parent, so the cell is fully identified first.
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage img = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement(newElement, item, rowIdxRepeaterChanges);
            newElement.ChildElements.Add(img);

            return newElement;
        }

        /// <summary>
        /// Creates the pencil icon that marks the row as a change; the id is the parent cell's id
        /// plus "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage newElement = new MVCViewImage();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;

            // The relative content path is resolved through GenerateContentUrl rather than used as
            // a literal URL; the date row below uses the same icon.
            newElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

            return newElement;
        }

        /// <summary>
        /// Builds the second cell of the awarded-company row, whose only child is the description
        /// span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell newElement = new MVCViewTableCell();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell2", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan span = this.InitializeDescriptionAwardedCompanyElement(newElement, item, rowIdxRepeaterChanges);
            newElement.ChildElements.Add(span);

            return newElement;
        }

        /// <summary>
        /// Builds the span describing an awarded-company change. The same format string and old/new
        /// values feed three properties and a data attribute, so a change to the sentence must be
        /// made in every place.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionAwardedCompanyElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title both receive this single wrapper instance, while Text gets its
            // own wrapper with identical content. Placeholder {0} takes the old value and {1} the
            // new value.
            var helpTextTitleFormatValue = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field Awarded Company was changed from “{0}” to “{1}”."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
            };
            // The span id uses only the span name and row index, not the full nesting path used
            // for the table elements.
            var newElement = new MVCViewSpan(resourceExpression: "BusinessLine.Tendering.RequestAmendmentView.spnDescriptionAwardedCompany@")
            {
                Controller = this,
                Id = String.Format("spnDescriptionAwardedCompany_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpTextTitleFormatValue,
                Title = helpTextTitleFormatValue,
                Text = new StringFormatValueWrapper()
                {
					FormatString = new StringValueWrapper("The field Awarded Company was changed from “{0}” to “{1}”."),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
				}
            };
            // Text is assigned a StringFormatValueWrapper just above, so this block runs and adds
            // the placeholder values as an attribute.
            if (newElement.Text is StringFormatValueWrapper)
            {
                // One entry per placeholder in the same order as the format values: index 0 is the
                // old value and index 1 is the new value. Labels are left empty.
                var elementValue = new List<object>()
                {
                    new
                    {
                        // A value without HasValue becomes an empty string rather than being left
                        // out, so the list always has two entries and their positions still match
                        // {0} and {1}.
                        label = string.Empty,
                        value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                    },
                    new
                    {
                        label = string.Empty,
                        value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                    }
                };
                // The list is serialized with a helper meant for HTML attribute values, so the
                // JSON can be placed inside the attribute markup.
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementValue);
            }

            return newElement;
        }

        /// <summary>
        /// Builds the table row for a change to the limit date for receiving replies. The cells are
        /// added in order, icon cell first and description cell second, which sets their column
        /// order in the row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow newElement = new MVCViewTableRow();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            // The cell collection is created before any cell is built; each cell receives this row
            // as its parent.
            newElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell Cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element(newElement, item, rowIdxRepeaterChanges);
            newElement.Cells.Add(Cell1);
            MVCViewTableCell Cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element(newElement, item, rowIdxRepeaterChanges);
            newElement.Cells.Add(Cell2);

            return newElement;
        }

        /// <summary>
        /// First cell of the receiving-replies date row, holding only the change icon; it follows
        /// the same pattern as the awarded-company icon cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell newElement = new MVCViewTableCell();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell1", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage img = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement(newElement, item, rowIdxRepeaterChanges);
            newElement.ChildElements.Add(img);

            return newElement;
        }

        /// <summary>
        /// Creates the change icon for the receiving-replies date row. Its id extends the cell id
        /// with "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage newElement = new MVCViewImage();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;

            newElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

            return newElement;
        }

        /// <summary>
        /// Second cell of the receiving-replies date row, holding only the description span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell newElement = new MVCViewTableCell();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell2", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            newElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan span = this.InitializeTheRequestsLimitDateForReceiviGenElement(newElement, item, rowIdxRepeaterChanges);
            newElement.ChildElements.Add(span);

            return newElement;
        }

        /// <summary>
        /// Builds the span for a limit-date change. Unlike the awarded-company sentence, it has one
        /// placeholder and shows only the new value, formatted by FormatToHowLongDateTimePattern.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsLimitDateForReceiviGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper; Text below builds its own wrapper with the
            // same format and the same formatted value.
            var helpTextTitleFormatValue = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The request's limit date for receiving replies was changed to {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
            };
            // As with the awarded-company span, the id is the span name plus the row index.
            var newElement = new MVCViewSpan(resourceExpression: "BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsLimitDateForReceiviGen@")
            {
                Controller = this,
                Id = String.Format("spnTheRequestsLimitDateForReceiviGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpTextTitleFormatValue,
                Title = helpTextTitleFormatValue,
                Text = new StringFormatValueWrapper()
                {
					FormatString = new StringValueWrapper("The request's limit date for receiving replies was changed to {0}"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
				}
            };
            // Text was just set to a StringFormatValueWrapper, so the data attribute is written
            // here as well.
            if (newElement.Text is StringFormatValueWrapper)
            {
                // A single entry matching the single placeholder {0}.
                var elementValue = new List<object>()
                {
                    new
                    {
                        // FormatToHowLongDateTimePattern is called again for the HasValue test and
                        // again for the value, on the same NewValue used for the placeholder. When
                        // there is no value, the entry becomes an empty string.
                        label = string.Empty,
                        value = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty
                    }
                };
                // Written under the same attribute name as the awarded-company span, so both kinds
                // of change expose their placeholder values in one shape.
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementValue);
            }

            return newElement;
        }

        /// <summary>
        /// Builds the table row for a change to the open-replies date. It follows the same two-cell
        /// pattern: a change-icon cell first, then a description cell, each built with this row as
        /// parent and the same item and row index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow newElement = new MVCViewTableRow();
            newElement.Controller = this;
            newElement.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_trChangedDateForOpenReplies_{0}", rowIdxRepeaterChanges);
            newElement.ParentElement = parent;
            // The collection is created before the cells are added; Cell1 is added before Cell2,
            // which keeps the icon in the first column.
            newElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell Cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1Element(newElement, item, rowIdxRepeaterChanges);
            newElement.Cells.Add(Cell1);
            MVCViewTableCell Cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell2Element(newElement, item, rowIdxRepeaterChanges);
            newElement.Cells.Add(Cell2);

            return newElement;
        }

    }
}
