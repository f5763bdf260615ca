/*
 * Builds the view-element trees that show one changed field of an amendment for one row of a
 * changes repeater. A row builder creates a table row, gives it a fresh cell collection and adds
 * two cells, each made by its own method with the row as parent: the first holds a change icon,
 * the second a description span. A description span renders "The field … was changed from “old” to
 * “new”" from the item's old and new values, and also stores those values as a JSON attribute.
 * Every element gets this controller, its parent and an Id that ends in, or carries, the row
 * index, so repeated rows stay distinct.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        
        #region Controls Initialization functions
        
        /// <summary>
        /// Builds the description span for an Only Give Publicity change. The item supplies the old
        /// and new values, and the row index keeps the Id unique. Because the method is virtual, an
        /// override in a derived controller replaces only this span.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionOnlyPublicityElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Title and HelpText share this one wrapper instance, so a change to it shows in both.
            // Text gets its own wrapper with the same format and values.
            StringFormatValueWrapper titleValueWrapper = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The field Only Give Publicity was changed from “{0}” to “{1}”."),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})};
            // The string passed to the constructor is used as given. Id example: row index 3 gives
            // "spnDescriptionOnlyPublicity_3". Placeholders {0} and {1} take OldValue and NewValue
            // in that order, matching the order of the Values list.
            MVCViewSpan DescriptionOnlyPublicityElement = new MVCViewSpan(
                        "Community.Tendering.RequestAmendmentView.spnDescriptionOnlyPublicity@")
            {
                Controller = this, 
                Id = String.Format("spnDescriptionOnlyPublicity_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, 
                HelpText = titleValueWrapper, 
                Title = titleValueWrapper, 
                Text = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The field Only Give Publicity was changed from “{0}” to “{1}”."),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})}};
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs for
            // each span this method builds. If Text is ever set to another wrapper type, the
            // data-sentencevalues attribute is no longer added.
            if ((DescriptionOnlyPublicityElement.Text is StringFormatValueWrapper))
            {
                // Each entry pairs an empty Type with the value as a string, and an absent value
                // becomes an empty string. Example: old value present as Yes and new value absent
                // gives [{Type:"",Value:"Yes"},{Type:"",Value:""}]. The order, old then new,
                // matches {0} and {1} in the format string.
                List<object> sentenceValues = new List<object>() {new { Type = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { Type = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
                // The list is serialized through JsonHelper for use as an HTML attribute and is
                // stored under data-sentencevalues. An existing attribute with that key is
                // replaced.
                DescriptionOnlyPublicityElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return DescriptionOnlyPublicityElement;
        }
        
        /// <summary>
        /// Builds the table row for an Awarded Company change: cell 1 holds the change icon and
        /// cell 2 holds the description span. The row index is passed down so the Ids of every
        /// nested element stay unique per repeater row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row's Id is the prefix that its cells and icon extend, for example
            // "…_trChangedAwardedCompany_2" becomes "…_trChangedAwardedCompany_2_tdCell1".
            MVCViewTableRow ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement = new MVCViewTableRow(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection must exist before the Add calls below. Each call to this method
            // builds a new row with a new collection, so no cells are shared between rows.
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement.Cells = new MVCViewTableCellCollection();
            // The row is passed as parent before being returned, so each cell's ParentElement
            // points at the row that also holds it in Cells.
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement, item, rowIdxRepeaterChanges);
            // Cells are added in call order, which puts the icon cell first and the description
            // cell second.
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement.Cells.Add(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element);
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement.Cells.Add(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element);
            return ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyElement;
        }
        
        /// <summary>
        /// Builds the first cell of an Awarded Company row, holding only the change icon. The item
        /// is passed on to the icon builder, although the icon built in this file does not read it.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the row's Id with "_tdCell1" appended, so a cell stays tied to its row
            // index.
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // A new child collection is created for each cell, and it must exist before the icon
            // is added.
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element.ChildElements.Add(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement);
            return ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1Element;
        }
        
        /// <summary>
        /// Builds the change icon. Its Source is the content URL that the controller generates for
        /// a fixed image path, so every changed-field row shown here uses the same icon.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The backslashes in the path are escaped C# string characters. GenerateContentUrl on
            // this controller turns the path into the URL.
            MVCViewImage ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement = new MVCViewImage(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent, 
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell1ImgChangeElement;
        }
        
        /// <summary>
        /// Builds the second cell of an Awarded Company row. It holds only the description span
        /// made by InitializeDescriptionAwardedCompanyElement, passing this cell as parent and the
        /// same item and row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the row's Id with "_tdCell2" appended, parallel to cell 1.
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAwardedCompanyField_trChangedAwardedCompany_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The call goes through the virtual method, so an override of the span builder in a
            // derived controller is used here without changing this cell builder.
            MVCViewSpan ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2DescriptionAwardedCompanyElement = this.InitializeDescriptionAwardedCompanyElement(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element.ChildElements.Add(ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2DescriptionAwardedCompanyElement);
            return ChangesP2GenTableChangesRepeaterChangesChangedAwardedCompanyFieldChangedAwardedCompanyCell2Element;
        }
        
        /// <summary>
        /// Builds the description span for an Awarded Company change in the same way as the Only
        /// Give Publicity span, differing only in the field name in the sentence, the constructor
        /// string and the Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionAwardedCompanyElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same wrapper instance serves as Title and HelpText. Text below gets a separate
            // wrapper built from the same format and values.
            StringFormatValueWrapper titleValueWrapper = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The field Awarded Company was changed from “{0}” to “{1}”."),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})};
            // Example Id for row index 0: "spnDescriptionAwardedCompany_0". The format string
            // expects exactly two values, and the Values list supplies old then new.
            MVCViewSpan DescriptionAwardedCompanyElement = new MVCViewSpan(
                        "Community.Tendering.RequestAmendmentView.spnDescriptionAwardedCompany@")
            {
                Controller = this, 
                Id = String.Format("spnDescriptionAwardedCompany_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, 
                HelpText = titleValueWrapper, 
                Title = titleValueWrapper, 
                Text = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The field Awarded Company was changed from “{0}” to “{1}”."),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})}};
            // This branch is always taken here because Text was just set to a
            // StringFormatValueWrapper. The attribute depends on Text keeping that type.
            if ((DescriptionAwardedCompanyElement.Text is StringFormatValueWrapper))
            {
                // HasValue is checked before Value is read, so a missing old or new value becomes
                // an empty string instead of being read. Example: old "Company A" and new "Company
                // B" give two entries with those strings and an empty Type.
                List<object> sentenceValues = new List<object>() {new { Type = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { Type = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
                // The JSON is stored under data-sentencevalues, keeping the raw old and new values
                // next to the formatted sentence.
                DescriptionAwardedCompanyElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return DescriptionAwardedCompanyElement;
        }
        
        /// <summary>
        /// Builds the table row for a change of the date for receiving replies. It follows the same
        /// two-cell layout as the Awarded Company row: icon first, description second.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id embeds the row index and serves as the prefix for the cell Ids and the icon
            // Id built below.
            MVCViewTableRow ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement = new MVCViewTableRow(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection is created before the cells are built and added in order.
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement.Cells.Add(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element);
            // The second cell is built with the row as parent and the same item and row index, so
            // its description reads the same change entry.
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement.Cells.Add(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element);
            return ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesElement;
        }
        
        /// <summary>
        /// Builds the icon cell of the reply-date row. Its Id is the row Id with "_tdCell1"
        /// appended.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The child collection must be set before the icon is added to it.
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element.ChildElements.Add(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement);
            return ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1Element;
        }
        
        /// <summary>
        /// Builds the reply-date change icon. It uses the same image path as the Awarded Company
        /// icon, and only the Id differs by row type and index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement = new MVCViewImage(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent, 
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell1ImgChangeElement;
        }
        
        /// <summary>
        /// Builds the second cell of the reply-date row. Its child span comes from
        /// InitializeTheRequestsLimitDateForReceiviGenElement, which is called with this cell as
        /// parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForReceivingReplies_trChangedDateForReceivingReplies_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // A new child collection is created for each cell, so spans from different rows are
            // never mixed.
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The item and row index are passed through unchanged, so the span describes the same
            // change entry as the row and can build an Id for the same row index.
            MVCViewSpan ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2TheRequestsLimitDateForReceiviGenElement = this.InitializeTheRequestsLimitDateForReceiviGenElement(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element, item, rowIdxRepeaterChanges);
            ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element.ChildElements.Add(ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2TheRequestsLimitDateForReceiviGenElement);
            return ChangesP2GenTableChangesRepeaterChangesChangedDateForReceivingRepliesChangedDateForReceivingRepliesCell2Element;
        }
        #endregion
    }
}
