/*
 * Builds the per-row view elements of a clarification message list that sits inside a widget
 * repeater: three status icons (read reply, sent, draft) and a detail cell holding a subject link,
 * a no-subject link, a break line and a message date. Every element takes the widget row index and
 * the clarification row index, and formats both into its Id in that order, so ids stay distinct
 * across the nested repeaters. The icon visibility and the subject link visibility are deferred
 * delegates over the captured clarificationsItem. The subject link's redirect is chosen once, at
 * construction, from the message state: drafts open ProcedureMessage.Edit and every other state
 * opens ProcedureMessageDisplay.Index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Enums;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    #endregion;

    /// <summary>
    ///   Generated MVC controller base class.
    ///   <para>Defines editing and usage of OpportunityDossierWorkArea.</para>
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Returns the icon for a reply that has been read. It is visible only when the message
        /// state equals Read and the inner IsReply value is true, so a read message that is not a
        /// reply gets no icon from this method.
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageReplyIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, Int32 rowIdxClarifications, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewImage a;
            // One wrapper instance is assigned to both HelpText and Title, so the tooltip and the
            // help text always carry the same label.
            StringValueWrapper temp_label = new StringValueWrapper("Read Reply");
            MVCViewImage temp = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageReplyIcon2P2Gen@@Alt");
            temp.Controller = this;
            // For example, widget row 2 and clarification row 5 give
            // "imgReadMessageReplyIcon2P2Gen_2_5"; the widget index comes first.
            temp.Id = string.Format("imgReadMessageReplyIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            temp.CssClass = "WidgetIcon";
            // The lambda captures clarificationsItem and runs each time the wrapper is read, so
            // visibility follows the row's values when the view is rendered rather than when the
            // element is built.
            temp.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
            {
                return (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Read) && clarificationsItem.Value.IsReply.Value.Value);
            });
            temp.Alt = new StringValueWrapper("Read Reply");
            temp.ParentElement = parent;
            temp.HelpText = temp_label;
            temp.Title = temp_label;
            // The backslash-separated relative path is handed to GenerateContentUrl and the
            // resulting URL is wrapped as the image source.
            temp.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\readReply.png"));
            a = temp as MVCViewImage;
            return a;
        }

        /// <summary>
        /// Returns the sent-state icon. It tests only the message state and never IsReply, so it
        /// shows for every sent message, reply or not.
        /// </summary>
        public virtual MVCViewImage InitializeSentMessageIcon1P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, Int32 rowIdxClarifications, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewImage a;
            StringValueWrapper temp_label = new StringValueWrapper("Sent");
            MVCViewImage temp = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgSentMessageIcon1P2Gen@@Alt");
            temp.Controller = this;
            temp.Id = string.Format("imgSentMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            temp.CssClass = "WidgetIcon";
            // Evaluated lazily like the read-reply icon. For a given row it is true only for the
            // Sent state, so it never shows together with the draft icon.
            temp.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
            {
                return (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Sent));
            });
            temp.Alt = new StringValueWrapper("Sent");
            temp.ParentElement = parent;
            temp.HelpText = temp_label;
            temp.Title = temp_label;
            temp.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\sent.png"));
            a = temp as MVCViewImage;
            return a;
        }

        /// <summary>
        /// Returns the draft-state icon, visible only when the row's message state equals Draft. It
        /// uses the same Id pattern and label sharing as the other two icons.
        /// </summary>
        public virtual MVCViewImage InitializeDraftMessageIcon1P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, Int32 rowIdxClarifications, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewImage a;
            StringValueWrapper temp_label = new StringValueWrapper("Draft");
            MVCViewImage temp = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgDraftMessageIcon1P2Gen@@Alt");
            temp.Controller = this;
            temp.Id = string.Format("imgDraftMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            temp.CssClass = "WidgetIcon";
            temp.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
            {
                return (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Draft));
            });
            temp.Alt = new StringValueWrapper("Draft");
            temp.ParentElement = parent;
            temp.HelpText = temp_label;
            temp.Title = temp_label;
            temp.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\draft.png"));
            a = temp as MVCViewImage;
            return a;
        }

        /// <summary>
        /// Builds the table cell for one message row. It creates the child collection, then asks
        /// one initializer per child for its element, passing the cell itself as parent, and
        /// appends the results.
        /// </summary>
        public virtual MVCViewTableCell InitializeClarificationConditionalElementsMessageRowDetailCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, Int32 rowIdxClarifications, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTableCell a;
            MVCViewLink temp_detailLinkSubject;
            MVCViewLink temp_detailLinkNoSubject1P3Gen;
            MVCViewBreakline temp_breakLine;
            MVCViewDateTimeBox temp_messageDate2Gen;

            MVCViewTableCell temp = new MVCViewTableCell(null);
            temp.Controller = this;
            temp.Id = string.Format("rpteClarificationConditionalElements_{0}_trMessageRow_{1}_tdDetailCell", rowIdxWidgets, rowIdxClarifications);
            temp.ParentElement = parent;
            a = temp as MVCViewTableCell;
            // The collection must exist before the Add calls below. A new one is always assigned
            // here, so any children already on the cell are replaced.
            a.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Children are appended in a fixed order (subject link, no-subject link, break line,
            // date box), and that order is the order they are added to the cell.
            temp_detailLinkSubject = InitializeClarificationConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(a, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            a.ChildElements.Add(temp_detailLinkSubject);
            temp_detailLinkNoSubject1P3Gen = InitializeDetailLinkNoSubject1P3GenElement(a, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            a.ChildElements.Add(temp_detailLinkNoSubject1P3Gen);
            temp_breakLine = InitializeClarificationConditionalElementsMessageRowDetailCellBreakLineElement(a, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            a.ChildElements.Add(temp_breakLine);
            temp_messageDate2Gen = InitializeMessageDate2GenElement(a, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            a.ChildElements.Add(temp_messageDate2Gen);
            return a;
        }

        /// <summary>
        /// Builds the clickable subject link for a message row. The text comes from the subject,
        /// the click target depends on whether the message is a draft, and the link never opens in
        /// a new window.
        /// </summary>
        public virtual MVCViewLink InitializeClarificationConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, Int32 rowIdxClarifications, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewLink a;
            MVCViewLink temp = new MVCViewLink(null);
            temp.Controller = this;
            temp.Id = string.Format("rpteClarificationConditionalElements_{0}_trMessageRow_{1}_tdDetailCell_lnkDetailLinkSubject", rowIdxWidgets, rowIdxClarifications);
            temp.CssClass = "FenlalioBlueButton";
            temp.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
            {
                // Visible only when Subject is non-null. The check is deferred like the icon
                // checks.
                return (!(clarificationsItem.Value.Subject == null));
            });
            temp.ParentElement = parent;
            // The Subject wrapper itself becomes the link text, with no copy or formatting applied
            // here.
            temp.Text = clarificationsItem.Value.Subject;
            temp.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
            {
                return false;
            });
            a = temp;
            // When the text is a format wrapper, its values are serialized into a
            // data-sentencevalues attribute. Each entry gets an empty val and the value, or an
            // empty string when the value is absent. For example, values "A" and one without a
            // value give [{val:"",value:"A"},{val:"",value:""}].
            if (((a.Text is StringFormatValueWrapper)))
            {
                var l = new List<object>();
                var v = a.Text as StringFormatValueWrapper;
                foreach (var val in v.Values)
                {
                    l.Add(new { val = "", value = val.HasValue ? val.Value : string.Empty });
                }
                a.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l);
            }
            // This test and the next are exact complements and are both evaluated now, not
            // deferred. Exactly one redirect trigger is attached, based on the state at
            // construction time.
            if (!object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Draft))
            {
                // Non-draft messages open the display action. The dossier key is named
                // opDossierUniqueIdentifier here, while the edit target below uses
                // opportunityDossierUniqueIdentifier. The current URL and page name are also
                // passed so the target can return to this page.
                a.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessageDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "id", Value = clarificationsItem.Value.Id },
                        new MVCViewArgument { Name = "opDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName })
                });
            }
            if (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Draft))
            {
                // Draft messages open the edit action with the same message id, the dossier
                // identifier and the same return context as the display redirect.
                a.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessage",
                    ActionName = "Edit",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "id", Value = clarificationsItem.Value.Id },
                        new MVCViewArgument { Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName })
                });
            }
            // Both possible targets are passed together with the link, whichever trigger was
            // actually attached above.
            GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index","ProcedureMessage.Edit"}, a);
            return a;
        }
    }
}
