/*
 * Drives a buyer-side messages widget for one dossier. It shows either the general messages or a
 * print list, fetches every normal-type message from the dossier's message box when printing, and
 * sends new general messages through the tendering service. The model's CurrentPerspective is
 * shared state: PrintAll sets it to Print and loads the print list, then re-runs element
 * initialization so InitializePaddingTableElement copies the print list into the display list.
 * PrintPDFCleanup sets it back to Index and empties both lists. RefreshWidget stores new request
 * values on the model and re-renders the widget container.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Translator.Services.Contracts.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetMessagesForBuyerController : WidgetMessagesForBuyerControllerGenerated
    {
        /// <summary>
        /// Builds the request with the current user context and calls the messages service. The
        /// client is created for this call only and disposed by the using block before the response
        /// is returned.
        /// </summary>
        Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressResponseMessage CallGetMessagesByMessageBoxAddress(Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryParametersDataContract queryParameters)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressResponseMessage response = null;
            using (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient context = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressRequestMessage(this.CurrentUserContext);
                request.QueryParameters = queryParameters;

                response = context.GetMessagesByMessageBoxAddress(request);
            }

            return response;
        }

        /// <summary>
        /// Rebuilds the print list from the dossier's message box. The address combines the
        /// upper-cased marketplace name, the dossier PPI, the dossier unique identifier and a
        /// single qualifier, the name of the Normal message type.
        /// </summary>
        private void RetrieveMessagesToPrint()
        {
            String requestMessageBoxAddress;
            string[] messageBoxQualifiers = new string[] { Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Normal.ToString() };
            String peratl = CommonSettings.MarketPlaceName.ToUpper();
            requestMessageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(peratl, Model.CurrentDossier.Value.PPI, Model.CurrentDossier.Value.UniqueIdentifier, messageBoxQualifiers);
            Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressResponseMessage response;
            Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryParametersDataContract queryParameters = new Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryParametersDataContract();
            // An index range from 1 to long.MaxValue asks for the whole box in one call rather
            // than a page, so the printout holds every message.
            queryParameters.StartIdx = 1;
            queryParameters.EndIdx = long.MaxValue;
            queryParameters.MessageBoxAddress = requestMessageBoxAddress;
            response = CallGetMessagesByMessageBoxAddress(queryParameters);


            // Clearing first keeps repeated print requests from adding the same messages twice. If
            // the query returns null or an empty result, the print list is left empty.
            Model.GeneralMessagesToPrint.Value.ClearChildNodes();

            if (response.QueryResult != null && response.QueryResult.Count > 0)
            {
                Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.GeneralMessagesToPrint.Value, response.QueryResult);
            }
        }

        #region Events
        #region ExtendedElementsListenersExtendedElementsListeners
        #endregion ExtendedElementsListenersExtendedElementsListeners

        #region NodesEventListeners
        #endregion NodesEventListeners

        #region ValueExpressionProcessorListeners
        #endregion ValueExpressionProcessorListeners

        #region LocalCollectionsListeners
        #endregion LocalCollectionsListeners

        #region ValueExpressionsListeners
        #endregion ValueExpressionsListeners

        #region ExtendedControllerListeners
        #endregion ExtendedControllerListeners

        #region GridDataSourceListeners
        #endregion GridDataSourceListeners

        #region OtherListeners
        #endregion OtherListeners

        #region ViewElementsEventsListeners

        /// <summary>
        /// Called just after already defined elements initializer(s) are called.
        /// Use This method to set elements property.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            // Hides the "see more" link when general messages are missing or have no child nodes.
            // Otherwise the link keeps whatever visibility the element initializers gave it.
            if (!Model.GeneralMessages.HasValue || Model.GeneralMessages.Value.ChildNodesCount==0)
            {
                _divWidgetBuyerMessagesContainerSumMessageWidget.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }

        }



        public override void InitializeWidgetBuyerMessagesContainerMessageWidgetElement()
        {
            // The base initializer runs first, so the icon CSS class assigned next replaces any
            // title class the base set.
            base.InitializeWidgetBuyerMessagesContainerMessageWidgetElement();

            //Icon
            _divWidgetBuyerMessagesContainerSumMessageWidget.WidgetTitleCssClass = "img_format img_mail";
        }
      
        public override void InitializePaddingTableElement()
        {
            // The display list is cleared and then refilled according to the perspective. Under
            // any perspective other than Index or Print it stays empty.
            Model.GeneralMessagesToDisplay.Value.ClearChildNodes();

            if (Model.CurrentPerspective == WidgetMessagesForBuyerPerspectiveEnum.Index)
            {
                Model.GeneralMessagesToDisplay.Value.AddChildNodes(Model.GeneralMessages.Value);
            }
            else if (Model.CurrentPerspective == WidgetMessagesForBuyerPerspectiveEnum.Print)
            {
                Model.GeneralMessagesToDisplay.Value.AddChildNodes(Model.GeneralMessagesToPrint.Value);
            }


            // The base initializer is called last so the table element is built from the display
            // list that was just filled.
            base.InitializePaddingTableElement();
        }


      

        #endregion ViewElementsEventsListeners

        #region OtherEventsListeners

        #region UserActionsEventsListeners

        internal void PrintAll()
        {
            // The perspective must be set before InitializeElements, because
            // InitializePaddingTableElement reads it to choose the print list over the general
            // messages.
            Model.CurrentPerspective = WidgetMessagesForBuyerPerspectiveEnum.Print;
            this.RetrieveMessagesToPrint();
            InitializeElements();
        }

        internal void PrintPDFCleanup()
        {
            // Restores the Index perspective and drops the print and display nodes. The next
            // initialization then rebuilds the display list from the general messages only.
            Model.CurrentPerspective = WidgetMessagesForBuyerPerspectiveEnum.Index;
            Model.GeneralMessagesToPrint.Value.ClearChildNodes();
            Model.GeneralMessagesToDisplay.Value.ClearChildNodes();
        }



        /// <summary>
        /// Copies process and document details into the request's Info block. DocumentType is the
        /// full runtime type name of the document model. The PPI numbers are filled only for
        /// BuyerSide; for any other side both process codes are written as null.
        /// </summary>
        public void FillBusinessTransactionProcessInfo(Fenlalio.CommonLibrary.SOA.RequestMessageDataContract requestMessage,
                 ProcedureOriginSideDataContract side, IProcedureDocumentModel doc, string otherSidePPINumber)
        {
            string buyerSidePPINumber = null;
            string supplierSidePPINumber = null;
            string docId = doc != null ? doc.UniqueIdentifier.Value : null;
            string docType = doc != null ? doc.GetType().FullName : null;

            if (side == ProcedureOriginSideDataContract.BuyerSide)
            {
                buyerSidePPINumber = doc.PPI.Value;
                supplierSidePPINumber = otherSidePPINumber;
            }

            requestMessage.Info.ProcessCodeBuyerSide = buyerSidePPINumber;
            requestMessage.Info.ProcessCodeSupplierSide = supplierSidePPINumber;
            requestMessage.Info.DocumentIdentifier = docId;
            requestMessage.Info.DocumentType = docType;

        }

        protected override ActionResult SendMessageInternal()
        {
            SelectMessageRecipientsModel selectMessageRecipientsModel = GetModelInstance<SelectMessageRecipientsModel>(SendMessagePopUpModelKey);
            BuyerDossierWorkAreaCreateGeneralMessageRequestMessage req = new BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(this.CurrentUserContext);

            // No supplier-side PPI is passed, so ProcessCodeSupplierSide is set to null.
            FillBusinessTransactionProcessInfo(req, ProcedureOriginSideDataContract.BuyerSide, Model.CurrentDossier.Value, null);

            bool createPublicMessages = false;
            
            // Messages are flagged as public only when the selected recipient group equals the
            // value of the public recipient group sentence. Any other selection keeps the flag
            // false.
            if (selectMessageRecipientsModel.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
            {
                createPublicMessages = true;
            }
                

            // The label "Buyer WorkArea", the current URL and the model key are passed along as
            // the previous context for the edit page. The name of the dossier PPI node's id is
            // passed as the key the edit page uses to read the PPI.
            return SendGeneralMessage(req, Model.CurrentDossier.Value.PPI.Value, Model.CurrentDossier.Value.UniqueIdentifier.Value,
                selectMessageRecipientsModel.CompaniesMessageRecipients.Value, selectMessageRecipientsModel.MessageRecipientsGroup,
                Model.CurrentUrl.Value, "Buyer WorkArea", Model.ModelKey.Value, Model.CurrentDossier.Value.PPI.NodeId.Name, createPublicMessages);
        }

        /// <summary>
        /// Fills the create request, calls the tendering service, and on success writes a redirect
        /// to the procedure message edit page. The createPublicMessages flag is not sent to the
        /// service; it is only forwarded in the redirect query values.
        /// </summary>
        public ActionResult SendGeneralMessage(Services.Contracts.Tendering.BuyerDossierWorkAreaCreateGeneralMessageRequestMessage req, String ppi, String buyerDossierUniqueIdentifier, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode> companiesMessageRecipients, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientsGroupValueNode MessageRecipientsGroupValue, String prevCtxUrl, string prevCtxLbl, string modelKey, string modelKeyChildNodeIdToGetPPI, Boolean createPublicMessages = false)
        {
            Services.Contracts.Tendering.BuyerDossierWorkAreaCreateGeneralMessageResponseMessage response = null;
            using (Services.Contracts.Tendering.TenderingServiceClient context = new Services.Contracts.Tendering.TenderingServiceClient())
            {
                req.BuyerPPI = ppi;
                req.Dossier = buyerDossierUniqueIdentifier;
                req.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                req.UserCode = this.CurrentUserContext.UserCode;

                req.EnableAttachments = true;
                // Each selected recipient node is reduced to its company code, so the request
                // carries a flat list of company codes.
                req.CompaniesRecipients = new CustomListDataContract<string>(new CustomList<String>(companiesMessageRecipients.ChildNodes.ToList().ConvertAll<String>(item => item.Value.CompanyCode.Value)));
                // The procedure link stored with the message is the raw URL of the current
                // request, not the prevCtxUrl argument.
                req.ProcedureLink = Request.RawUrl;
                req.MessageRecipientGroup = MessageRecipientsGroupValue.Value;

                req.ActiveRequestUniqueIdentifier = Model.RequestUniqueIdentifier.Value;

                response = context.BuyerDossierWorkAreaCreateGeneralMessage(req);
            }

            // A redirect is written only when the service returns a message id greater than zero.
            // A null response or a zero id writes nothing, and the method still returns an empty
            // result.
            if (response != null && response.MessageId > 0)
            {
                Dictionary<String, Object> queryValuePairs = new Dictionary<string, object>();
                queryValuePairs.Add("Id", response.MessageId);
                queryValuePairs.Add("CreateContractNoticePublicMessage", createPublicMessages);
                queryValuePairs.Add("PrevCtxLbl", prevCtxLbl);
                queryValuePairs.Add("PrevCtxUrl", prevCtxUrl);
                queryValuePairs.Add("PrevModelKey", modelKey);
                queryValuePairs.Add("ModelKeyChildNodeIdToGetPPI", modelKeyChildNodeIdToGetPPI);
                queryValuePairs.Add("BuyerDossierUniqueIdentifier", buyerDossierUniqueIdentifier);


                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The redirect targets Tendering/ProcedureMessage/Edit with the query values
                    // above. For example, a new message id of 42 sends Id=42 together with the
                    // public flag and the previous-context values.
                    WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit", queryValuePairs, false);
                }
            }

            
            // An empty result is returned on both paths, because any redirect has already been
            // written through the HTML writer.
            return new EmptyResult();
        }


        /// <summary>
        /// Stores the request identifier and the create permission on the model before rendering,
        /// so the re-rendered container reflects the new values.
        /// </summary>
        public void RefreshWidget(string requestUniqueIdentifier, bool canCreateMessage)
        {

           
            Model.RequestUniqueIdentifier.Value = requestUniqueIdentifier;
            Model.CanCreateMessage.Value = canCreateMessage;

            using (var writer = CreateHtmlTextWriter())
            {
                _divWidgetBuyerMessagesContainer.Render(writer);
            }
          
        }

        #endregion UserActionsEventsListeners

        #endregion OtherEventsListeners
        #endregion Events

    }
}
