/*
 * Builds the view elements for one row of a clarification message list: three state icons and the
 * detail table cell. Each method takes the parent element, the row's message node and the row
 * index, sets the element's controller, a row-indexed Id, a CSS class and its parent, and returns
 * the element without adding it to the parent's child list. The icons get visibility delegates
 * that capture the row's item, so the message state is read when the delegate runs rather than
 * when the icon is built. The detail cell method calls further initializers for its children and
 * appends them in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class WidgetClarificationsControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel>
    {
        /// <summary>
        /// Builds the read-reply icon for one row. The row index is formatted into the Id, so row 3
        /// gives "imgReadMessageReplyIcon2P2Gen_3"; Ids are distinct across rows only as long as
        /// the caller passes distinct indexes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIcon2P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result;
            // HelpText and Title are both set to this one wrapper instance, so they always carry
            // the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");;
            // The constructor receives a key ending in "@Alt", and the Alt property is still set
            // to a literal text further down.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage readMessageReplyIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetClarifications.imgReadMessageReplyIcon2P2Gen@Alt");
            readMessageReplyIcon.Controller = this;
            readMessageReplyIcon.Id = string.Format("imgReadMessageReplyIcon2P2Gen_{0}", rowIdxClarifications);
            readMessageReplyIcon.CssClass = "WidgetIcon";
            // Shown only for a processed message that is also a reply. A reply flag with no value
            // counts as not a reply.
            readMessageReplyIcon.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(item.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Processed) && item.Value.IsReply.Value == true);
            // The Alt literal matches the help and title text, so all three show "Read Reply".
            readMessageReplyIcon.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            readMessageReplyIcon.ParentElement = parent;
            readMessageReplyIcon.HelpText = helpAndTitle;
            readMessageReplyIcon.Title = helpAndTitle;
            // The relative image path goes through the controller's GenerateContentUrl, and Source
            // holds whatever that call returns.
            readMessageReplyIcon.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\readReply.png"));
            result = readMessageReplyIcon;
            return result;
        }
        
        /// <summary>
        /// Builds the sent icon. It follows the same pattern as the read-reply icon, with its own
        /// Id prefix, text and image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage sentMessageIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetClarifications.imgSentMessageIcon1P2Gen@Alt");
            sentMessageIcon.Controller = this;
            sentMessageIcon.Id = string.Format("imgSentMessageIcon1P2Gen_{0}", rowIdxClarifications);
            sentMessageIcon.CssClass = "WidgetIcon";
            // Visible whenever the state equals Sent. There is no reply check here, so a sent
            // reply still shows this icon. Static object.Equals returns false when the state value
            // is null, so a row with no state keeps the icon hidden.
            sentMessageIcon.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(item.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent));
            sentMessageIcon.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            sentMessageIcon.ParentElement = parent;
            sentMessageIcon.HelpText = helpAndTitle;
            sentMessageIcon.Title = helpAndTitle;
            // The file name here is what sets this icon apart from the others in the row.
            sentMessageIcon.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\sent.png"));
            result = sentMessageIcon;
            return result;
        }
        
        /// <summary>
        /// Builds the draft icon in the same way as the sent icon, with the Draft state, text and
        /// image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIcon1P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage draftMessageIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.WidgetClarifications.imgDraftMessageIcon1P2Gen@Alt");
            draftMessageIcon.Controller = this;
            draftMessageIcon.Id = string.Format("imgDraftMessageIcon1P2Gen_{0}", rowIdxClarifications);
            draftMessageIcon.CssClass = "WidgetIcon";
            // Like the sent check, this only compares the state value, and a null state leaves the
            // icon hidden.
            draftMessageIcon.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(item.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft));
            draftMessageIcon.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            draftMessageIcon.ParentElement = parent;
            draftMessageIcon.HelpText = helpAndTitle;
            draftMessageIcon.Title = helpAndTitle;
            draftMessageIcon.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\draft.png"));
            result = draftMessageIcon;
            return result;
        }
        
        /// <summary>
        /// Builds the detail cell of one message row. Here the row index sits in the middle of the
        /// Id, so row 0 gives "rpteClarificationsConditionalElements_trMessageRow_0_tdDetailCell".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeClarificationsConditionalElementsMessageRowDetailCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            // Unlike the icons, the cell is constructed with null instead of a key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rpteClarificationsConditionalElements_trMessageRow_tdDetailCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.Controller = this;
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.Id = string.Format("rpteClarificationsConditionalElements_trMessageRow_{0}_tdDetailCell", rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.CssClass = "PaddingBottom5";
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ParentElement = parent;
            // result points to the same cell object before its children are built, so the children
            // added below still appear in the returned cell.
            result = rpteClarificationsConditionalElements_trMessageRow_tdDetailCell;
            // The child collection is created here, before any of the Add calls below use it.
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each child initializer receives this cell as its parent, plus the same item and row
            // index, so the children's Ids and data line up with this row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkSubject = InitializeClarificationsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(rpteClarificationsConditionalElements_trMessageRow_tdDetailCell, item, rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements.Add(detailLinkSubject);
            // Both the subject link and the no-subject link are added to every cell. Which one
            // displays is left to their own initializers.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkNoSubject1P3Gen = InitializeDetailLinkNoSubject1P3GenElement(rpteClarificationsConditionalElements_trMessageRow_tdDetailCell, item, rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements.Add(detailLinkNoSubject1P3Gen);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline breakLine = InitializeClarificationsConditionalElementsMessageRowDetailCellBreakLineElement(rpteClarificationsConditionalElements_trMessageRow_tdDetailCell, item, rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements.Add(breakLine);
            // The Add calls run in a fixed order: subject link, no-subject link, break line,
            // company span, date box. That is the order of the elements in ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan userCompanySpan = InitializeClarificationsUserCompanySpanElement(rpteClarificationsConditionalElements_trMessageRow_tdDetailCell, item, rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements.Add(userCompanySpan);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox messageDate2Gen = InitializeMessageDate2GenElement(rpteClarificationsConditionalElements_trMessageRow_tdDetailCell, item, rowIdxClarifications);
            rpteClarificationsConditionalElements_trMessageRow_tdDetailCell.ChildElements.Add(messageDate2Gen);
            // The cell is returned with all five children attached but is not added to the
            // parent's children here.
            return result;
        }
    }
}
