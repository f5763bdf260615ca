/*
 * Drives the errors-and-omissions widget of a tendering procedure. It fills the model from the
 * tendering service, renders the widget container, and lets a user start a new procedure message.
 * RefreshWidget runs four steps in this order: the init call, the post-fill hook, container
 * initialization, then rendering. PrintAll swaps the loaded list for every message in the buyer's
 * errors-and-omissions box once the list reaches the grid page size. Creating a message first
 * checks the due date, on the supplier side only, then writes a redirect to the new message's edit
 * page.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.BaseView;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetErrorsAndOmissionsController : Generated.WidgetErrorsAndOmissionsControllerGenerated
    {

        /// <summary>
        /// Both classes are combined into one space-separated value, giving "img_format
        /// img_exclamation-red-frame" as the widget title class.
        /// </summary>
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_exclamation-red-frame";
        /// <summary>
        /// Initializes the Widget ErrorsAndOmissions container element.
        /// </summary>
        public override void InitializeWidgetErrorsAndOmissionsContainerElement()
        {

            base.InitializeWidgetErrorsAndOmissionsContainerElement();

            // Set after the base initialization so it applies to the container that the base call
            // sets up.
            _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.WidgetTitleCssClass = $"{WIDGET_TITLE_FORMAT_CSS} {WIDGET_TITLE_ICON_CSS}";
        }

        public override void OnAfterInitializeElements()
        {
            // The "see more" link is hidden when the list has no value or holds zero items; a list
            // with at least one item keeps it visible.
            if (!Model.ErrorsAndOmissions.HasValue || Model.ErrorsAndOmissions.HasValue && Model.ErrorsAndOmissions?.Count() == 0)
            {
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissions.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        #region Private Methods
        /// <summary>
        /// Calls the init transaction to fill the model.
        /// </summary>
        private void CallInitTransactionToFillModel(string opportunityDossierUniqueIdentifier, string buyerPPIUniqueIdentifier, string supplierPPIUniqueIdentifier
            , string RequestUniqueIdentifier, bool IsBuyerSide)
        {

            // When AvoidCallingInitTransaction is set, the model is left as it is and no service
            // call is made.
            if (!AvoidCallingInitTransaction)
            {
                // Cleared before the call, so the list stays null if the service call throws.
                Model.ErrorsAndOmissions.Value = null;

                InitWidgetErrorsAndOmissionsModelResponseMessage response = null;

                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    InitWidgetErrorsAndOmissionsModelRequestMessage request = new InitWidgetErrorsAndOmissionsModelRequestMessage(CurrentUserContext);
                    request.DossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
                    request.BuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
                    request.SupplierPPIUniqueIdentifier = supplierPPIUniqueIdentifier;
                    request.RequestUniqueIdentifier = RequestUniqueIdentifier;
                    request.IsBuyerSide = IsBuyerSide;
                    response = service.InitWidgetErrorsAndOmissionsModel(request);
                }
                // Runs after the using block, so the client is already disposed when the response
                // is copied into the model.
                FillModel(response);

            }
        }

        /// <summary>
        /// Order matters: the model is filled and post-processed before the container is
        /// initialized, and the container is initialized before it is rendered, so the markup
        /// reflects the new data.
        /// </summary>
        public void RefreshWidget(string opportunityDossierUniqueIdentifier, string buyerPPIUniqueIdentifier, string supplierPPIUniqueIdentifier
            , string RequestUniqueIdentifier, bool IsBuyerSide)
        {
            CallInitTransactionToFillModel(opportunityDossierUniqueIdentifier, buyerPPIUniqueIdentifier, supplierPPIUniqueIdentifier, RequestUniqueIdentifier, IsBuyerSide);
            OnAfterFillModel();
            InitializeWidgetErrorsAndOmissionsContainerElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                _divWidgetErrorsAndOmissionsContainer.Render(writer);
        }

        public void PrintAll()
        {
            // Only runs on the buyer side and only once the loaded list holds at least
            // DEFAULT_GRID_PAGE_SIZE nodes; with fewer nodes the current list is kept.
            if (Model.IsBuyerSide.Value == true
                && Model.ErrorsAndOmissions != null
                && Model.ErrorsAndOmissions.ChildNodesCount >= DEFAULT_GRID_PAGE_SIZE)
            {
                GetMessagesByMessageBoxAddressResponseMessage response = null;
                using (MessagesServiceClient service = new MessagesServiceClient())
                {
                    GetMessagesByMessageBoxAddressRequestMessage request = new GetMessagesByMessageBoxAddressRequestMessage(CurrentUserContext);
                    request.QueryParameters = new GetMessagesByMessageBoxAddressQueryParametersDataContract();

                    // The message box name is the text of the ErrorsAndOmissions message type enum
                    // value.
                    var MessageBoxUniqueNames = new string[] { Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.ErrorsAndOmissions.ToString() };

                    // The MarketPlaceName app setting must exist, otherwise ToUpper throws a
                    // NullReferenceException.
                    request.QueryParameters.MessageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(
                        ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(),
                        Model.BuyerPPIUniqueIdentifier,
                        Model.RequestUniqueIdentifier, MessageBoxUniqueNames);

                    response = service.GetMessagesByMessageBoxAddress(request);
                }
                // The fetched messages are merged into the existing list value through the
                // adapter.
                Model.ErrorsAndOmissions.Value = MessagesModelsAdapter.Transform(Model.ErrorsAndOmissions.Value, response.QueryResult);

                // The repeater collection is cleared before InitializeElements, so the elements
                // are rebuilt from the updated model instead of being added to the old rows.
                _divWidgetErrorsAndOmissionsContainerSumErrorsAndOmissionsDivPaddingTblErrorsAndOmissionsListRptErrorsAndOmissions.ResetCollection();
                InitializeElements();
            }
        }

        protected override TranslatorValueWrapper GetErrorsAndOmissionsUserAndCompanyName(object arg0, object arg1)
        {
            // Loads the comment user full name
            TranslatorValueWrapper result = null;
            String user = null;
            String company = null;
            // The user branch is taken when a user code is given and the company code is either
            // missing or equal to the current company. For example, with company "C1" as the
            // current company, arg0 "C1" and arg1 "U7" choose the user branch, while arg0 "C2"
            // chooses the company branch.
            if (arg1 != null
            && (arg0 == null || arg0 != null && this.CurrentUserContext.CurrentCompanyCode == arg0.ToString()))
            {
                // Loads by User code
                user = GetUserByCode(arg1.ToString());
            }
            else if (arg0 != null)
            {
                // Loads by Company code
                company = GetCompanyByCode(arg0.ToString());
            }

            // Only one of user and company is set, and concatenating with a null string yields the
            // other, so DefaultValue holds the single name found. The method returns null when
            // neither lookup gave a name.
            if (user != null || company != null)
            {
                result = new TranslatorValueWrapper()
                {
                    ScopeCode = SentenceTypeDataContract.Description
                ,
                    DefaultValue = new StringValueWrapper(user + company),
                    ScreenCode = "ErrorAndOmissions.UserAndCompanyNames"
                };
            }

            return result;
        }

        private String GetUserByCode(String UserCode)
        {
            AlneDex.Services.Community.Contracts.Users.LoadCommunityUserContextResponseMessage result = null;
            // The name comes from the community user context built from the current user context
            // and the request's language list, and the method returns its DisplayName.
            result = AlneDexApplicationBase.LoadCommunityUserContext(CurrentUserContext, Request.UserLanguages);
            return result.DisplayName;
        }

        private String GetCompanyByCode(String CompanyCode)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesResponseMessage response = null;
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient service = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesRequestMessage(CurrentUserContext);
                AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesQueryParametersDataContract queryParameters = new AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesQueryParametersDataContract();
                queryParameters.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(new String[] { CompanyCode });
                request.QueryParameters = queryParameters;
                response = service.GetCompanyNamesByCodes(request);
            }

            String result = null;
            // A null response, a null result or an empty result all yield null; otherwise the
            // first item's name is used.
            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                result = response.QueryResult.Items[0].Name;
            }

            return result;
        }

        protected override ActionResult CreateMessageInternal()
        {
            IMessage message = null;

            // The due-date check runs only on the supplier side; on the buyer side message stays
            // null and creation always proceeds.
            if (Model.IsBuyerSide.Value == false)
                message = ValidateIfCanCreateMessage(CreateMessageMessageBoxName, Model.SupplierPPIUniqueIdentifier, Model.RequestUniqueIdentifier);

            if (message == null)
            {
                Int64 formParamenter1;
                Guid formParamenter2;
                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    CreateMessageRequestMessage request = new CreateMessageRequestMessage(CurrentUserContext);
                    request.RequestUniqueIdentifier = Model.RequestUniqueIdentifier;
                    request.SupplierPPI = Model.SupplierPPIUniqueIdentifier;
                    request.BuyerPPI = Model.BuyerPPIUniqueIdentifier;
                    // The message is tagged Buyer or Supplier based on the same flag that decides
                    // the redirect parameter name below.
                    request.MessageSide = Model.IsBuyerSide.Value == true ? MessageOriginSideDataContract.Buyer : MessageOriginSideDataContract.Supplier;
                    request.OpportunityUniqueIdentifier = Model.DossierUniqueIdentifier;
                    request.MessageBoxUniqueName = CreateMessageMessageBoxName;
                    request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                    request.UserCode = CurrentUserContext.UserCode;
                    request.EnableAttachments = true;
                    request.ProcedureReference = Model.RequestReference.Value;
                    request.ProcedureDescrition = Model.DossierName.Value;
                    request.ProcedureLink = Request.RawUrl;

                    CreateMessageRequestMessage localrequest = request;
                    CreateMessageResponseMessage response = service.CreateMessage(localrequest);
                    formParamenter1 = response.MessageId;
                    formParamenter2 = response.MessageUniqueIdentifier;
                }
                // Buyer pages expect the dossier identifier under "BuyerDossierUniqueIdentifier",
                // while supplier pages use the shared opportunity dossier parameter name.
                string uniqueIdentifierParameterName = Model.IsBuyerSide.Value == true ? "BuyerDossierUniqueIdentifier" : BaseViewParametersDefinition.ParamNames.OpportunityDossierUniqueIdentifier;

                // The redirect is written straight to the response through the writer. This is why
                // the method returns an EmptyResult rather than a redirect result.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", BaseViewParametersDefinition.ActionNames.edit, new Dictionary<String, Object>{
                { BaseViewParametersDefinition.ParamNames.id, formParamenter1 },
                { BaseViewParametersDefinition.ParamNames.UniqueIdentifier, formParamenter2 },
                { BaseViewParametersDefinition.ParamNames.PrevCtxLbl, CreateMessagePrevCtxLbl },
                { BaseViewParametersDefinition.ParamNames.PrevCtxUrl, Model.CurrentUrl.Value },
                { uniqueIdentifierParameterName, Model.DossierUniqueIdentifier.Value },

            }, false);
            }
            else
                AddMessageToPanel(message.MessageType, message.Text);

            return new EmptyResult();
        }

        private IMessage ValidateIfCanCreateMessage(string messageBoxName, string ppiNumber, string requestUID)
        {
            // The address includes the dossier identifier and the box name as name parts, next to
            // the marketplace, PPI and request identifiers.
            String messageBoxAddress = MessageBoxHelper.BuildMessageBoxAddress(
                                    ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(),
                                    ppiNumber,
                                    requestUID,
                                    new String[] { Model.DossierUniqueIdentifier.Value, messageBoxName });
            MessageBoxDataContract messageBox = null;

            using (TenderingServiceClient messagingService = new TenderingServiceClient())
            {
                var request = new GetMessageBoxByMessageBoxAddressRequestMessage(CurrentUserContext);
                request.MessageBoxUniqueIdentifier = messageBoxAddress;
                request.MessageBoxType = MessageBoxTypeDataContract.Opportunity;
                request.ReadType = ReadTypeDataContract.Read;
                GetMessageBoxByMessageBoxAddressRequestMessage localrequest = request;
                GetMessageBoxByMessageBoxAddressResponseMessage response = messagingService.GetMessageBoxByMessageBoxAddress(localrequest);

                if (response.MessageBox != null)
                    messageBox = response.MessageBox;
            }
            // Only a found box whose default type is ErrorsAndOmissions, and a due date that has a
            // value, can block creation; a missing box lets creation go ahead.
            if (messageBox != null
             && messageBox.DefaultMessageType == MessageTypeDataContract.ErrorsAndOmissions
             && Model.ErrorsAndOmissionsDueDate.HasValue)
            {

                // The due date is compared with UtcNow, and a due date equal to the current time
                // already blocks. For example, a due date of 10:00 UTC checked at 10:05 UTC
                // returns the error.
                if (Model.ErrorsAndOmissionsDueDate.Value != null && Model.ErrorsAndOmissionsDueDate.Value <= DateTime.UtcNow)
                {
                    TranslatorValueWrapper cannotCreateErrorAndOmissionsAfterDueDateError = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Messages.CannotCreateErrorsAndOmissionsAfterDueDate",
                        ScopeCode = SentenceTypeDataContract.Error,
                        DefaultValue = new StringValueWrapper("Cannot create errors and omissions after due date: {0}.")
                    };

                    // The translated text's {0} is filled with the due date, formatted for the
                    // current culture and the model's time zone.
                    return new MVCViewMessage { MessageType = MessageType.Error, Text = string.Format(cannotCreateErrorAndOmissionsAfterDueDateError.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ErrorsAndOmissionsDueDate.Value.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value)) };
                }
            }
            return null;
        }

        #endregion
    }
}
