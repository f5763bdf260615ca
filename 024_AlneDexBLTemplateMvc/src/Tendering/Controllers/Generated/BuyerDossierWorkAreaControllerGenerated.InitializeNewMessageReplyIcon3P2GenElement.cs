/*
 * Builds the view elements for one message row in the errors-and-omissions message list inside a
 * widget row of the buyer dossier work area. Five methods each create a status icon image, and
 * each icon's visibility is computed from the message's state and, for New and Received, its reply
 * flag. Within one row at most one of the five is visible. A sixth method creates the row's detail
 * table cell and fills it with child elements produced by other Initialize methods of this
 * controller. Every method takes the parent element, the message node, its row index, the widget
 * node and the widget row index, and builds element ids from both indices. All are virtual, so a
 * derived controller can override any single element.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Common.Utils;
using CommonBusiness = AlneDex.CommonBusiness.Mvc;
using Community = AlneDex.Mvc.Community;
using CommunityContracts = AlneDex.Services.Community.Contracts;
using DocumentsManager = AlneDex.DataSheetManager.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using MarketplaceContracts = AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates the icon for a new reply. It is visible only when the message state equals New
        /// and the reply flag is true. With rowIdxWidgets 2 and rowIdxErrorsAndOmissions 5 the id
        /// is "imgNewMessageReplyIcon3P2Gen_2_5", so each icon stays distinct across both nested
        /// repeaters.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageReplyIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText and Title below, while Alt gets its own
            // wrapper with the same text, so changing the label means editing both literals.
            var v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen_Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            // The lambda in IsVisible captures errorsAndOmissionsItem and runs only when the
            // wrapper invokes it, so it reads the row's state at that moment rather than at
            // construction. Because && short-circuits, the reply flag is not read unless the state
            // is New.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageReplyIcon3P2Gen@@Alt") ?? ("@@"))
            {
                Controller = this
                , Id = string.Format("imgNewMessageReplyIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , CssClass = "WidgetIcon"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                { var r = (object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && errorsAndOmissionsItem.Value.IsReply.Value.Value); return r; })
                , Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply")
                , ParentElement = parent
                , HelpText = v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen_Alt
                , Title = v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen_Alt
                , Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(("Images\\Mail\\newReply.png") ?? ("@@")))
            };
            // The _modified variable refers to the same object as the image built above, so the
            // method returns that instance unchanged.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen_modified = v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen;

            // The cast is to the type the variable already has, so it does not convert anything.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(v_BusinessLineTendering_BuyerDossierWorkArea_imgNewMessageReplyIcon3P2Gen_modified);
        }
        
        /// <summary>
        /// Creates the icon for a received message that is not a reply. It is visible only when the
        /// state equals Received and the reply flag is false. It is the counterpart of the
        /// read-reply icon, which covers Received with the flag true, so a received row shows
        /// exactly one of the two.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // HelpText and Title share this "Read" wrapper, and Alt is set separately to the same
            // text.
            var v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen_Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            // The visibility check compares the state with Received first, and the negated reply
            // flag is evaluated only when that comparison succeeds.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageIcon3P2Gen@@Alt") ?? ("@@"))
            {
                Controller = this
                , Id = string.Format("imgReadMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , CssClass = "WidgetIcon"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
{ var r = (object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Received) && !errorsAndOmissionsItem.Value.IsReply.Value.Value); return r; })
                , Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read")
                , ParentElement = parent
                , HelpText = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen_Alt
                , Title = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen_Alt
                , Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(("Images\\Mail\\read.png") ?? ("@@")))
            };
            // The alias is the same instance, so nothing is altered between construction and
            // return.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen_modified = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen;

            // The element returned here is the one whose Id embeds the widget index first and the
            // message index second.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageIcon3P2Gen_modified);
        }
        
        /// <summary>
        /// Creates the icon for a received reply. It is visible only when the state equals Received
        /// and the reply flag is true. Together with the read icon, it splits Received rows by the
        /// reply flag.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The "Read Reply" wrapper is shared by HelpText and Title, and Alt repeats the same
            // text in its own wrapper.
            var v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen_Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            // The id pattern "imgReadMessageReplyIcon3P2Gen_{0}_{1}" takes rowIdxWidgets, then
            // rowIdxErrorsAndOmissions. Swapping the arguments would give different rows colliding
            // ids, for example widget 1 with message 2 and widget 2 with message 1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageReplyIcon3P2Gen@@Alt") ?? ("@@"))
            {
                Controller = this
                , Id = string.Format("imgReadMessageReplyIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , CssClass = "WidgetIcon"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
{ var r = (object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Received) && errorsAndOmissionsItem.Value.IsReply.Value.Value); return r; })
                , Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply")
                , ParentElement = parent
                , HelpText = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen_Alt
                , Title = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen_Alt
                , Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(("Images\\Mail\\readReply.png") ?? ("@@")))
            };
            // The alias holds the same reference as the constructed image.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen_modified = v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen;

            // The returned image is attached to parent only through ParentElement. Adding it to
            // the parent's child collection is left to the caller.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(v_BusinessLineTendering_BuyerDossierWorkArea_imgReadMessageReplyIcon3P2Gen_modified);
        }
        
        /// <summary>
        /// Creates the icon for a sent message. Visibility depends only on the state equaling Sent,
        /// and the reply flag is never read, so sent replies and sent originals show the same icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The "Sent" wrapper serves as both HelpText and Title.
            var v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen_Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            // Source is the result of GenerateContentUrl on the relative path
            // "Images\\Mail\\sent.png", wrapped as a string value. Each icon differs only in the
            // file name passed here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(("BusinessLine.Tendering.BuyerDossierWorkArea.imgSentMessageIcon3P2Gen@@Alt") ?? ("@@"))
            {
                Controller = this
                , Id = string.Format("imgSentMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , CssClass = "WidgetIcon"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
{ var r = (object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent)); return r; })
                , Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent")
                , ParentElement = parent
                , HelpText = v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen_Alt
                , Title = v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen_Alt
                , Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(("Images\\Mail\\sent.png") ?? ("@@")))
            };
            // The alias is the same object as the image above.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen_modified = v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen;

            // The image returned here carries CssClass "WidgetIcon", like the other four icons, so
            // all five share one style.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(v_BusinessLineTendering_BuyerDossierWorkArea_imgSentMessageIcon3P2Gen_modified);
        }
        
        /// <summary>
        /// Creates the icon for a draft message. It is visible when the state equals Draft,
        /// whatever the reply flag holds. Among the five icons here, a message in state New that is
        /// not a reply matches none and shows no icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The "Draft" wrapper is shared by HelpText and Title.
            var v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen_Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            // The state comparison uses object.Equals, so a null state value yields false and
            // hides the icon rather than throwing at the comparison.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(("BusinessLine.Tendering.BuyerDossierWorkArea.imgDraftMessageIcon3P2Gen@@Alt") ?? ("@@"))
            {
                Controller = this
                , Id = string.Format("imgDraftMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , CssClass = "WidgetIcon"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
{ var r = (object.Equals(errorsAndOmissionsItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft)); return r; })
                , Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft")
                , ParentElement = parent
                , HelpText = v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen_Alt
                , Title = v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen_Alt
                , Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(("Images\\Mail\\draft.png") ?? ("@@")))
            };
            // The alias refers to the constructed draft image.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen_modified = v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen;

            // This returns the draft image as built, with Controller set to this controller.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(v_BusinessLineTendering_BuyerDossierWorkArea_imgDraftMessageIcon3P2Gen_modified);
        }
        
        /// <summary>
        /// Builds the detail cell of a message row and populates it with six child elements. Each
        /// child receives the cell as its parent and the same two row indices. With rowIdxWidgets 2
        /// and rowIdxErrorsAndOmissions 5 the cell id is
        /// "rpteMessageErrorsAndOmissionsElements_2_trMessageRow_5_tdDetailCell".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The cell is created with a null constructor argument and no children. ChildElements
            // is assigned in a separate statement because the children need this cell variable as
            // their parent, and a variable cannot be referenced inside its own object initializer.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this
                , Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell", rowIdxWidgets, rowIdxErrorsAndOmissions)
                , ParentElement = parent
            };
            // The children are created in the order the collection lists them: request
            // description, line break, subject link, no-subject link, a second line break, and the
            // date. Each Initialize call runs here, once per row, and passes along both the
            // message node and the widget node.
            v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
{ InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellRequestDescriptionElement(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
, InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
, InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellDetailLinkSubjectElement(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
, InitializeDetailLinkNoSubject2P3GenElement(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
, InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLine1Element(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
, InitializeMessageDate3GenElement(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell, errorsAndOmissionsItem, rowIdxErrorsAndOmissions, item, rowIdxWidgets)
		    };
            // The alias is the same cell, so its children are already set when it is returned.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell_modified = v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell;

            // The returned cell references parent through ParentElement, and its children
            // reference the cell, which gives a consistent parent chain for the row.
            return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)(v_BusinessLineTendering_BuyerDossierWorkArea_rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell_modified);
        }
    }
}
