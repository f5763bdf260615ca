/*
 * Loads data for the buyer's dossier work area, refreshes its embedded widgets and handles its
 * actions: team change, sending a message, creating a clarification and creating an amendment.
 * Every refresh method reads identifiers from the shared Model (CurrentPPI, CurrentDossier,
 * SelectedRequest) and calls the widget's IncludedController only when both the widget and that
 * controller are present. The negotiation refresh queries the tendering service, fills the list
 * and grid models, then renders the central widgets table straight into an HTML writer. The action
 * handlers call SetCurrentUrl first, build a request message filled as the buyer side and pass it
 * to a shared helper.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translations;
using DataSheetManager;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {

        #region Document & Step

        #endregion

        #region Widgets Refresh Method

        /// <summary>
        /// Sets the replies, amendments and suppliers-interested lists (both the plain and the All
        /// variants) and the procedure requests to null, leaving each list with no value.
        /// </summary>
        private void ResetLists()
        {
            Model.RepliesGridList.Value = null;
            Model.AmendmentsList.Value = null;
            Model.AmendmentsListAll.Value = null;

            Model.SuppliersInterestedInReplyingList.Value = null;
            Model.SuppliersInterestedInReplyingListAll.Value = null;

            Model.ProceduresRequests.Value = null;
        }

        /// <summary>
        /// Assigns the replies list's current value back to itself, so the data is unchanged and
        /// any effect comes only from the Value setter.
        /// </summary>
        private void SetLists()
        {
            Model.RepliesGridList.Value = Model.RepliesGridList.Value;
        }

        private void RefreshInterestedWidget()
        {
            // Refreshes nothing when the widget or its included controller is null.
            // CurrentPPI.Value and SelectedRequest.Value are dereferenced without checks, so both
            // must be set first.
            if (this.InterestedWidget != null &&
                this.InterestedWidget.IncludedController != null)
            {
                this.InterestedWidget.IncludedController.RefreshWidget(
                    ppi: Model.CurrentPPI.Value.UniqueIdentifier,
                    requestUniqueIdentifier: Model.SelectedRequest.Value.UniqueIdentifier);
            }
        }

        private void RefreshMessagesWidget()
        {
            if (this.MessagesWidget != null &&
                this.MessagesWidget.IncludedController != null)
            {
                // CanCreateMessage is unwrapped twice, so its inner value must be set before this
                // call.
                this.MessagesWidget.IncludedController.RefreshWidget(
                    requestUniqueIdentifier: Model.SelectedRequestUniqueIdentifier.Value,
                    canCreateMessage: Model.CanCreateMessage.Value.Value);
            }
        }

        private void RefreshClarificationsWidget()
        {
            if (this.ClarificationsWidget != null &&
                this.ClarificationsWidget.IncludedController != null)
            {
                // The refresh runs from the buyer side, so no supplier PPI is passed and
                // isBuyerSide is fixed to true.
                this.ClarificationsWidget.IncludedController.RefreshWidget(
                    dossierUniqueIdentifier: Model.CurrentDossier.Value.UniqueIdentifier,
                    requestUniqueIdentifier: Model.SelectedRequest.Value.UniqueIdentifier,
                    buyerPPIUniqueIdentifier: Model.CurrentPPI.Value.UniqueIdentifier,
                    supplierPPIUniqueIdentifier: null,
                    isBuyerSide: true);
            }
        }

        private void RefreshErrorsAndOmissionsWidget()
        {
            if (this.ErrorsOmissionsWidget != null &&
                this.ErrorsOmissionsWidget.IncludedController != null)
            {
                // As with clarifications, this is a buyer-side refresh: the supplier PPI is null
                // and IsBuyerSide is true.
                this.ErrorsOmissionsWidget.IncludedController.RefreshWidget(
                    opportunityDossierUniqueIdentifier: Model.CurrentDossier.Value.UniqueIdentifier,
                    buyerPPIUniqueIdentifier: Model.CurrentPPI.Value.UniqueIdentifier,
                    supplierPPIUniqueIdentifier: null,
                    RequestUniqueIdentifier: Model.SelectedRequest.Value.UniqueIdentifier,
                    IsBuyerSide: true);
            }
        }

        /// <summary>
        /// Refresh method for SuppliersDocumentsdWidget
        /// </summary>
        private void RefreshSupplierDocumentsdWidget()
        {
            if (this.SuppliersDocumentsdWidget != null &&
                this.SuppliersDocumentsdWidget.IncludedController != null)
            {
                // Unlike the other widgets, this one receives the unwrapped PPI identifier value
                // along with the buyer dossier identifier and the time zone code.
                this.SuppliersDocumentsdWidget.IncludedController.RefreshWidget(
                    BuyerDossierUniqueIdentifier: Model.BuyerDossierUniqueIdentifier,
                    BuyerSide: true,
                    TimeZoneCode: Model.TimeZoneCode,
                    ppi: Model.CurrentPPI.Value.UniqueIdentifier.Value);
            }
        }
        #endregion

        #region Widgets Initialization

        #region Negotiation EBU

        /// <summary>
        /// Clears the negotiation list and grid, loads negotiation requests for the current PPI and
        /// selected request, rebuilds the grid and renders the central widgets table. It returns an
        /// empty result because the markup goes out through the writer.
        /// </summary>
        protected override ActionResult RefreshNegotiationWidgetInternal()
        {
            Model.NegotiationRequestList.Value = null;
            this.Model.NegotiationGrid.ResetValue();

            // The client is disposed when the using block ends, after the single service call.
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                GetNegotiationRequestsByPPIRequestMessage getNegotiationRequestsByPPIRequestMessage = new GetNegotiationRequestsByPPIRequestMessage(CurrentUserContext);

                //PPI Unique Identifier
                getNegotiationRequestsByPPIRequestMessage.PPI = Model.CurrentPPI.Value.UniqueIdentifier;

                // Both the PPI and the selected request filter the query, so switching requests
                // changes which negotiations are returned.
                getNegotiationRequestsByPPIRequestMessage.RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier.Value;

                GetNegotiationRequestsByPPIResponseMessage getNegotiationRequestsByPPIResponseMessage = tenderingServiceClient.GetNegotiationRequestsByPPI(getNegotiationRequestsByPPIRequestMessage);

                // The query result is transformed into the list model that was just cleared. The
                // same list is then stored as OriginalValue, so the loaded state becomes the
                // baseline.
                Model.NegotiationRequestList.Value = TenderingModelsAdapter.Transform(Model.NegotiationRequestList.Value, getNegotiationRequestsByPPIResponseMessage.QueryResult);
                Model.NegotiationRequestList.OriginalValue = Model.NegotiationRequestList.Value;

                CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> customListDataContracts = new CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract>();
                // The grid receives at most the first five requests. For example, 12 returned
                // requests put 5 rows in the grid, and 3 put all 3.
                Model.NegotiationGrid.AddRange(Model.NegotiationRequestList.Take(5));
                // The grid value is set by transforming the full list together with an empty
                // custom list contract created just above.
                Model.NegotiationGrid.Value = TenderingModelsAdapter.Transform(
                                    Model.NegotiationRequestList.Value,
                                    customListDataContracts);
            }
            // The context URL is updated and the form element initialized before rendering,
            // because the render uses that element.
            this.UpdateCurrentContextUrl();
            InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormElement();
            using (HtmlTextWriter DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormHTMLWriter = CreateHtmlTextWriter())
            {
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.Render(DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormHTMLWriter);
            }
            return new EmptyResult();
        }
        #endregion Negotiation EBU
        #endregion

        #region BreadCrumbsChanges

        #region WorkArea Requests

        /// <summary>
        /// A team change reloads the work area by redirecting to this page's Index action.
        /// </summary>
        protected override ActionResult OnTeamChangedInternal()
        {
            RedirectToThisPage();
            return new EmptyResult();
        }

        private void RedirectToThisPage()
        {
            // The redirect parameters are the dossier identifier and, when present, one success
            // message.
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            // The current dossier's identifier is unwrapped here, so the dossier must be loaded.
            parameters.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);

            // Only the first message is carried over, and only when it is a success. For example,
            // text "Saved" becomes "Saved|Success|Success".
            if (Messages != null && Messages.Count > 0 && Messages.First().MessageType == MessageType.Success)
            {
                parameters.Add("Messages", Messages.First().Text + "|Success|Success");
            }

            using (HtmlTextWriter DossierMainInfoDetailBoxContainerTopRightAreaTopHTMLWriter = CreateHtmlTextWriter())
            {
                // The redirect targets the Tendering area, the BuyerWorkArea controller and the
                // Index action, and is written through an HTML writer.
                WriteRedirectToAction(DossierMainInfoDetailBoxContainerTopRightAreaTopHTMLWriter, "Tendering", "BuyerWorkArea", "Index", parameters, false);
            }
        }
        #endregion

        #endregion

        #region Send Message

        protected override ActionResult SendMessageInternal()
        {
            // SetCurrentUrl runs before Model.CurrentUrl.Value is read as the message's context
            // URL.
            SetCurrentUrl();

            // Recipient choices come from the send-message popup model, looked up by its model
            // key.
            var selectMessageRecipientsModel = GetModelInstance<SelectMessageRecipientsModel>(SendMessagePopUpModelKey);
            BuyerDossierWorkAreaCreateGeneralMessageRequestMessage buyerDossierWorkAreaCreateGeneralMessageRequestMessage = new BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(CurrentUserContext);
            // Fills the request's business transaction details for the buyer side from the current
            // document.
            AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(
                buyerDossierWorkAreaCreateGeneralMessageRequestMessage,
                ProcedureOriginSideDataContract.Buyer,
                CurrentDocument,
                null);

            bool visibleToPublic = false;

            // The message is public only when the selected recipient group equals the public group
            // sentence value. Any other selection keeps it private.
            if (selectMessageRecipientsModel.SelectedRecipientGroup.Value == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
            {
                visibleToPublic = true;
            }

            // Passes the PPI and dossier identifiers, the recipients, the page name and the model
            // key. It also passes the name of the dossier's PPI node so the helper can find the
            // PPI in the model.
            return SendGeneralMessage(buyerDossierWorkAreaCreateGeneralMessageRequestMessage,
                ppiUniqueIdentifier: Model.CurrentPPI.Value.UniqueIdentifier.Value,
                dossierUniqueIdentifier: Model.CurrentDossier.Value.UniqueIdentifier.Value,
                recipients: selectMessageRecipientsModel.CompaniesMessageRecipients.Value,
                recipientsGroup: selectMessageRecipientsModel.MessageRecipientsGroup,
                contextUrl: Model.CurrentUrl.Value,
                pageName: "Buyer Dossier WorkArea",
                modelKey: this.Model.ModelKey.Value,
                modelKeyChildNodeIdToGetPPI: Model.CurrentDossier.Value.PPI.NodeId.Name,
                createPublicMessages: visibleToPublic);
        }

        #endregion Send message

        #region Clarification
        /// <summary>
        /// Sets the current URL, then creates the clarification from the
        /// CreateClarification-prefixed values, the current user's company and user codes, the
        /// dossier name, the raw request URL, the context URL and the page name.
        /// </summary>
        protected override ActionResult CreateClarificationInternal()
        {
            SetCurrentUrl();

            return CreateClarificationForBuyer(
            dossierUniqueIdentifier: CreateClarificationBuyerDossierUniqueIdentifier,
            ppiUniqueIdentifier: CreateClarificationPPI,
            messageBoxName: CreateClarificationMessageBoxName,
            companyCode: this.CurrentUserContext.CurrentCompanyCode,
            userCode: this.CurrentUserContext.UserCode,
            dossierName: Model.CurrentDossier.Value.Name.Value,
            rawUrl: Request.RawUrl,
            contextUrl: this.CurrentContextUrl.Value,
            pageName: this.Model.CurrentPageName.Value);
        }
        #endregion Clarification

        #region Amendment

        /// <summary>
        /// Creates an amendment only when IsAmendmentCreationAllowed returns true.
        /// </summary>
        protected override ActionResult CreateAmendmentInternal()
        {
            SetCurrentUrl();

            if (!IsAmendmentCreationAllowed())
            {
                // When amendment creation is not allowed, the user gets a warning in the message
                // panel and nothing is committed.
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.EditIntenalInformationNotPossibelToCreateAmendment.Value);
                return new EmptyResult();
            }

            // The change takes effect at the current UTC time. The current document and step are
            // converted into service contracts for the commit request.
            var commitDocumentInstanceChangeRequestMessage = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
            {
                ChangeEffectiveDate = DateTime.UtcNow,
                Document = ProcedureProfileModelsAdapter.Transform(CurrentDocument),
                CurrentStep = ProcedureProfileModelsAdapter.Transform(CurrentStep)
            };

            AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocumentInstanceChangeRequestMessage, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

            // The PPI comes from the current dossier's PPI value, whereas the message and widget
            // paths use CurrentPPI.
            return CreateAmendmentForBuyer(
                commitDocumentInstanceChangeRequestMessage,
                ppiUniqueIdentifier: Model.CurrentDossier.Value.PPI.Value,
                contextUrl: Model.CurrentUrl.Value,
                pageName: Model.CurrentPageName.Value);
        }

        #endregion Amendment
    }
}
