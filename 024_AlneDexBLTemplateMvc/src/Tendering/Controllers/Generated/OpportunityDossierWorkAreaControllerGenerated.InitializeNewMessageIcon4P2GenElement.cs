/*
 * Builds the view elements for one message row inside a per-widget repeater: six status icons and
 * the subject cell. Each icon method creates an MVCViewImage and gives it an id built from the
 * widget row index and the message row index. It also sets a shared CSS class, tooltip, alt text
 * and image URL, plus a deferred visibility predicate that reads the message state and reply flag
 * of objectionsItem. The subject cell method creates a table cell and fills it with two links
 * built by other methods of the class, passing the cell as their parent. Every method here is
 * public virtual, so a derived controller can replace any single element.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.Entities;
using AlneDex.BusinessItemLibrary.MvcLib;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Procedures;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Entities;
using AlneDex.BusinessItemLibrary;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;
using Fenlalio.Translator.Entities;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// BusinessLine.Tendering.OpportunityDossierWorkArea generated base class (Generated)
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel> {
        
        /// <summary>
        /// InitializeNewMessageIcon4P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageIcon4P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One wrapper instance is created here and assigned to both HelpText and Title below,
            // so the two always show the same text; Alt gets its own wrapper with the same
            // literal.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            // The constructor argument is a fixed key combining the view path and the image id;
            // the code only passes it through to MVCViewImage.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageIcon4P2Gen@@Alt");
            result.Controller = this;
            // The widget row index comes first and the message row index second, so ids stay
            // distinct across both repeaters; for example, widget row 2 and message row 5 give
            // "imgNewMessageIcon4P2Gen_2_5".
            result.Id = string.Format("imgNewMessageIcon4P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // The lambda captures objectionsItem, and the check runs only when the wrapper is
            // evaluated, not when the element is built. It is true only for a New message that is
            // not a reply. If IsReply holds no value, its inner .Value throws at that point, but
            // only after MessageState has matched New, because && short-circuits.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && !objectionsItem.Value.IsReply.Value.Value);
            // Alt repeats the tooltip text as a separate wrapper, so changing one does not change
            // the other.
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            result.ParentElement = parent;
            // HelpText and Title share the same wrapper created at the start of the method.
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\new.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeNewMessageReplyIcon4P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeNewMessageReplyIcon4P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Same construction as the New icon; only the text, key, id prefix, image and the
            // reply test differ.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageReplyIcon4P2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgNewMessageReplyIcon4P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // This is the counterpart of the New icon's predicate: the state must be New and
            // IsReply must be true. For any one message with state New, exactly one of these two
            // icons is visible.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New) && objectionsItem.Value.IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
            result.ParentElement = parent;
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\newReply.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeReadMessageIcon4P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageIcon4P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Tooltip and alt text "Read" mark an opened message that is not a reply.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageIcon4P2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgReadMessageIcon4P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // True only when the state is Read and IsReply is false. As with the New icons,
            // IsReply is read only after the state test passes.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && !objectionsItem.Value.IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
            result.ParentElement = parent;
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\read.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeReadMessageReplyIcon4P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeReadMessageReplyIcon4P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Fourth icon of the New/Read × original/reply grid; the remaining setup follows the
            // same pattern as the other icons.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageReplyIcon4P2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgReadMessageReplyIcon4P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // True only when the state is Read and IsReply is true, which pairs it with the Read
            // icon so that one of the two shows for a Read message.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read) && objectionsItem.Value.IsReply.Value.Value);
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
            result.ParentElement = parent;
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\readReply.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeSentMessageIcon3P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeSentMessageIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // The Sent and Draft icons use a "3P2Gen" id suffix, while the four New/Read icons use
            // "4P2Gen"; the code uses these suffixes only as part of the element id and key.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgSentMessageIcon3P2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgSentMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // Only MessageState is compared here, and IsReply is never read, so a sent reply and a
            // sent original show the same icon. Because IsReply is never read, this predicate does
            // not depend on IsReply having a value.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent));
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
            result.ParentElement = parent;
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\sent.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeDraftMessageIcon3P2GenElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIcon3P2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Draft icon; built exactly like the Sent icon apart from its text, key, id and image.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgDraftMessageIcon3P2Gen@@Alt");
            result.Controller = this;
            result.Id = string.Format("imgDraftMessageIcon3P2Gen_{0}_{1}", rowIdxWidgets, rowIdxObjections);
            result.CssClass = "WidgetIcon";
            // Depends on MessageState alone. A message whose state is none of New, Read, Sent or
            // Draft matches none of the six predicates, so no icon shows for it.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () => objectionsItem.Value.MessageState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft));
            result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            result.ParentElement = parent;
            result.HelpText = tooltip;
            result.Title = tooltip;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)(result)).Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\Mail\\draft.png"));
            return result;
        }
        
        /// <summary>
        /// InitializeMessageObjectionsElementsMessageRowSubjectCellElement (Generated)
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageObjectionsElementsMessageRowSubjectCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the subject cell of one message row and fills it with its child links before
            // returning it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdSubjectCell;
            // The cell is constructed with a null argument, unlike the images, which receive a key
            // string.
            tdSubjectCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdSubjectCell.Controller = this;
            // For widget row 2 and message row 5 the id becomes
            // "rpteMessageObjectionsElements_2_trMessageRow_5_tdSubjectCell". This nests the
            // repeater, row and cell names, with both indexes in the same order as the icon ids.
            tdSubjectCell.Id = string.Format("rpteMessageObjectionsElements_{0}_trMessageRow_{1}_tdSubjectCell", rowIdxWidgets, rowIdxObjections);
            tdSubjectCell.ParentElement = parent;
            // The child collection must exist before the Add calls below; the cell's own
            // constructor is not relied on to create it.
            tdSubjectCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkElement;
            // The child builder receives the cell as its parent and the same row context (message,
            // both indexes and widget item), so it can build its own indexed ids and bindings.
            detailLinkElement = InitializeMessageObjectionsElementsMessageRowSubjectCellDetailLinkElement(tdSubjectCell, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
            tdSubjectCell.ChildElements.Add(detailLinkElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkNoSubjectElement;
            // The second link is built and added after the detail link, so the collection holds
            // the detail link first. Both links are always added; the code here sets no visibility
            // on either.
            detailLinkNoSubjectElement = InitializeDetailLinkNoSubject3P3GenElement(tdSubjectCell, objectionsItem, rowIdxObjections, item, rowIdxWidgets);
            tdSubjectCell.ChildElements.Add(detailLinkNoSubjectElement);
            // The caller receives the finished cell with its parent and both children already
            // linked, and adds it to its own row.
            return tdSubjectCell;
        }
    }
}
