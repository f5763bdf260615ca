/*
 * Builds and drives the tendering announcements widget on top of its generated base controller: it
 * styles the widget title, hides the See More control when there are no announcements, and gives
 * each announcement row an options menu. That menu offers a Send Objection link only for a sent
 * announcement that is the latest for its reference and has no received counterpart, and the link
 * calls CreateAwardObjectionMessage through Ajax. That action checks the contract notice's
 * objections due date through one tendering service, creates the objection message through
 * another, and writes a redirect to the message editor. RefreshWidget reloads the model through
 * the init service and re-renders the whole container.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetAnnouncementsController : WidgetAnnouncementsControllerGenerated
    {
        #region Widget Title CSS


        /// <summary>
        /// Both classes are applied together, joined by a space, giving the widget title the class
        /// value "img_format img_megaphone".
        /// </summary>
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_megaphone";

        #endregion

        public override void InitializeWidgetAnnouncementsContainerAnnouncementsElement()
        {
            // The base initializer is called before the title class is set, so the custom classes
            // are the last value assigned.
            base.InitializeWidgetAnnouncementsContainerAnnouncementsElement();

            _divWidgetAnnouncementsContainerSumAnnouncements.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        public override void OnAfterInitializeElements()
        {
            // A missing announcements value and an empty list are treated alike and both hide See
            // More; when announcements exist, its visibility is left untouched.
            if (!Model.Announcements.HasValue || (Model.Announcements.Value.Count() == 0))
            {
                _divWidgetAnnouncementsContainerSumAnnouncements.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        protected override void AddAnnouncementOptions(MVCViewContentZone element)
        {
            // The cast assumes the content zone is bound to a row of the
            // GetMessagesByMessageBoxAddress result set, and that row's value feeds the menu built
            // below.
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode hnOption = (GetMessagesByMessageBoxAddressQueryResultSetModelValueNode)element.ValueNode();

            // Any existing children of the zone are replaced by a single SummaryWidgetOptions div
            // that holds only this row's options menu.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>
            {
                new MVCViewDiv(null)
                {
                    Controller = this,
                    CssClass = "SummaryWidgetOptions",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                        CreateAnnouncementsOptionsMenu(hnOption.Value)
                    }
                }
            };
        }

        private MVCViewContextMenu CreateAnnouncementsOptionsMenu(GetMessagesByMessageBoxAddressQueryResultSetModel announcement)
        {
            // The menu id embeds the announcement Id, so Id 42 gives AnnouncementOptionsMenu_42
            // and rows with different Ids get different menu ids.
            MVCViewContextMenu menu = new MVCViewContextMenu(null)
            {
                Id = string.Format("AnnouncementOptionsMenu_{0}", announcement.Id.Value),

                CssClass = "ContextMenu",
                Controller = this,

                ButtonTitle = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsOptionsText
            };

            // The link is offered only when all of these hold: the announcement has a message type
            // and a non-empty ObjectReference, its type is SentAnnouncementMessage, no
            // announcement in the list with the same reference has a strictly later MessageDate,
            // and none with that reference is a ReceivedAnnouncementMessage. Example: two sent
            // announcements for reference R dated day 1 and day 3 mean only the day 3 one gets the
            // link, and one received announcement for R removes it from both. Equal dates do not
            // block, so an announcement never excludes itself.
            if (announcement.MessageType.HasValue && ( (announcement.MessageType.Value.HasValue && (!string.IsNullOrEmpty( announcement.ObjectReference.Value))) ) &&
                ( announcement.MessageType.Value.Value == MessageTypeDataContract.SentAnnouncementMessage ) && (!Model.Announcements.Value.ChildNodes.Any( item => ( ( (item.Value.ObjectReference.HasValue) && (item.Value.ObjectReference.Value == announcement.ObjectReference.Value) ) && ( DateTime.Compare( item.Value.MessageDate.Value.Value, announcement.MessageDate.Value.Value ) > 0))) ) &&
                                                    (!Model.Announcements.Value.ChildNodes.Any( item => ( (item.Value.ObjectReference.HasValue) && (item.Value.ObjectReference.Value.Equals( announcement.ObjectReference.Value )) && (item.Value.MessageType.Value.Value == MessageTypeDataContract.ReceivedAnnouncementMessage ) )) ))
            {
                MVCViewLink linkVision = new MVCViewLink(null)
                {
                    Id = string.Format( "SendObjection_{0}", announcement.ObjectReference.Value.Replace( ".", "_" )),
                    Controller = this,

                    Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText,
                };
                // The click calls this controller's CreateAwardObjectionMessage action through
                // Ajax, passing the announcement's ObjectReference as the award identifier, its
                // DocumentRefID and the label for returning to the previous context.
                linkVision.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "WidgetAnnouncements",
                    ActionName = "CreateAwardObjectionMessage",
                    Arguments = new MVCViewArgumentCollection
                    { 
                        new MVCViewArgument { Name = "AwardUniqueIdentifier", Value = announcement.ObjectReference },
                        new MVCViewArgument { Name = "DocumentRefID", Value = announcement.DocumentRefID },
                        new MVCViewArgument { Name = "PrevCtxLbl", Value = new StringValueWrapper( BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl.Value ) }
                    },
                    UseAjax = true
                });

                menu.Links.Add(linkVision);
            }
            else
            {
                // Rows that fail any condition still get a menu element, but it is hidden instead
                // of being left out.
                menu.IsVisible = BooleanValueWrapper.FALSE;
            }

            return menu;
        }

        private void CallInitTransactionToFillModel(string dossierUniqueIdentifier, string requestUniqueIdentifier, string ppiUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            // When AvoidCallingInitTransaction is set, nothing happens: no service call is made
            // and the model keeps its current content.
            if (!AvoidCallingInitTransaction)
            {
                // Announcements is cleared before the call, so FillModel starts without the
                // previous list.
                Model.Announcements.Value = null;

                InitWidgetAnnouncementsModelResponseMessage initAnnouncementsResponseMessage = null;

                // The client is disposed as soon as the response arrives, and FillModel runs after
                // the using block with that response.
                using (TenderingServiceClient initTransactionClient = new TenderingServiceClient())
                {
                    InitWidgetAnnouncementsModelRequestMessage initAnnouncementsRequestMessage = new InitWidgetAnnouncementsModelRequestMessage(CurrentUserContext)
                    {
                        DossierUniqueIdentifier = dossierUniqueIdentifier,
                        RequestUniqueIdentifier = requestUniqueIdentifier,
                        PPIUniqueIdentifier = ppiUniqueIdentifier,
                        ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier
                    };

                    initAnnouncementsResponseMessage = initTransactionClient.InitWidgetAnnouncementsModel(initAnnouncementsRequestMessage);
                }

                FillModel(initAnnouncementsResponseMessage);
            }

        }

        public void RefreshWidget(string dossierUniqueIdentifier, string requestUniqueIdentifier, string ppiUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            // The order matters: the model is refilled first, then the announcements element is
            // initialized again and reapplies its title classes, and only then is the container
            // rendered to the writer.
            CallInitTransactionToFillModel(dossierUniqueIdentifier, requestUniqueIdentifier, ppiUniqueIdentifier, contractNoticeUniqueIdentifier);
            InitializeWidgetAnnouncementsContainerAnnouncementsElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _divWidgetAnnouncementsContainer.Render(writer);
            }
        }

        /// <summary>
        /// Called to create an objection message to an award report while the objections 
        /// due date is still open, and then redirect to the edition of the new message
        /// </summary>
        protected override System.Web.Mvc.ActionResult CreateAwardObjectionMessageInternal()
        {
            // Creation is allowed by default and is turned off only when the dates query returns a
            // result whose objections due date is missing, MinValue or already past; a null
            // QueryResult leaves creation allowed.
            bool showObjectionCreation = true;
            DateTime? objectionDueDate = default(DateTime?);

            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierRequestMessage dateRequest = new AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(CurrentUserContext);
                dateRequest.UniqueIdentifier = this.Model.CurrentContractNotice.Value.UniqueIdentifier;

                AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierResponseMessage response = client.GetContractNoticeDatesByContractUniqueIdentifier(dateRequest);

                if (response.QueryResult != null)
                {
                    objectionDueDate = response.QueryResult.PreliminarReportObjectionsDueDate;

                    // The due date counts as open up to and including the current UTC time, so a
                    // due date one hour ahead allows creation and one an hour ago does not, while
                    // MinValue is treated like no date.
                    if (objectionDueDate.HasValue && objectionDueDate.Value != DateTime.MinValue && objectionDueDate.Value >= DateTime.UtcNow)
                    {
                        showObjectionCreation = true;

                    }
                    else
                    {
                        showObjectionCreation = false;
                    }
                }
            }

            if (showObjectionCreation)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // Buyer, request and procedure data come from the current contract notice, and
                    // the opportunity data from the current dossier. The award and document
                    // identifiers come from the action's CreateAwardObjectionMessage properties,
                    // whose names match the arguments sent by the Send Objection link.
                    CreateAwardReportObjectionMessageRequestMessage request = new CreateAwardReportObjectionMessageRequestMessage(CurrentUserContext)
                    {
                        BuyerPPIUniqueIdentifier = this.Model.CurrentContractNotice.Value.PPI.Value,
                        RequestUniqueIdentifier = this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value,
                        AwardUniqueIdentifier = this.CreateAwardObjectionMessageAwardUniqueIdentifier,
                        PPIUniqueIdentifier = this.Model.CurrentDossier.Value.PPI.Value,
                        OpportunityUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
                        ProcedureReference = this.Model.CurrentContractNotice.Value.RequestReference.Value,
                        ProcedureDescrition = this.Model.CurrentContractNotice.Value.RequestName.Value,
                        MessageSide = MessageOriginSideDataContract.Buyer,
                        DocumentRefID = this.CreateAwardObjectionMessageDocumentRefID
                    };

                    var response = client.CreateAwardReportObjectionMessage(request);
                    
                    // redirect to the edition of the created message
                    using (var writer = base.CreateHtmlTextWriter())
                    {
                        // The editor receives the new message's Id and unique identifier, plus the
                        // label and current URL for navigating back, and the dossier identifier.
                        base.WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit", new Dictionary<string, object>
                        {
                            { "Id", response.MessageId },
                            { "UniqueIdentifier", response.MessageUniqueIdentifier },
                            { "PrevCtxLbl", CreateAwardObjectionMessagePrevCtxLbl },
                            { "PrevCtxUrl", this.Model.CurrentUrl.Value },
                            { "OpportunityDossierUniqueIdentifier", this.Model.CurrentDossier.Value.UniqueIdentifier.Value }
                        }, false);
                    }
                }
            }
            else
            {
                // The warning fills the sentence with the due date in the "how long ago" pattern,
                // using the current culture and the model's time zone; with no due date an empty
                // string is inserted.
                this.AddMessageToPanel(MessageType.Warning, string.Format(BusinessLineSentences.TenderingMessages.CannotCreateObjection.Value ,
                        objectionDueDate.HasValue ? 
                        DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern( objectionDueDate.Value , MvcCultureHelper.Current.Name , Model.TimeZoneCode.Value) :
                        string.Empty));
            }

            // return avoid having outputed HTML empty in a JsonResult
            return new EmptyResult();
        }

    }
}
