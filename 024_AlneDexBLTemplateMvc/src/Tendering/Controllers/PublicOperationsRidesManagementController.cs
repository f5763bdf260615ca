/*
 * Implements the actions behind a page listing rides for a public-operations user: each action
 * works on a row of the cached search result in Model.MatchingResult, picked by unique identifier,
 * and writes its output straight into the response through an HtmlTextWriter before returning an
 * EmptyResult. Viewing a ride fetches its questionnaire file from the archive, turns it into a
 * PDF, registers it as a temporary document and redirects to it. Detail and request actions call
 * the tendering, rides and opportunity-budget services, either redirecting to the ride display
 * page or updating the row and re-rendering the grid. The remaining actions fill the
 * search-criteria lookups (PO company, ride company, category), and
 * ProcessAdvancedSearchAjaxBoundArguments re-runs the same lookups to rebuild their display texts
 * when criteria are bound again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    //=========================================================================
    /// <summary>
    /// Type <c>PublicOperationsRidesManagementController</c> defines all action methods associated with page
    /// which allows <b>PO to manage ride</b>. <br/>
    /// Namespaces :  AlneDex.BusinessItemLibrary.Mvc - Mvc framework based custom security model;  AlneDex.BLTemplate.Mvc - Mvc framework based MP Templates;  AlneDex.Mvc.Marketplace - Mvc framework based MP extensions; 
    /// Entities :  Tendering.Ride
    /// </summary>
    public class PublicOperationsRidesManagementController : PublicOperationsRidesManagementControllerGenerated
    {
        //---------------------------------------------------------------------
        // CREATION ACTIONS
        //---------------------------------------------------------------------

        //---------------------------------------------------------------------
        /// <summary>
        /// Method <c>InitModelInternal</c> is responsible to initialize business information.
        /// </summary>
        /// This causes every time you call this action that the model is rebuilt, creating a new instance of
        /// the model being displayed in the page controlled by this action.
        ///
        /// The setting of certain model attributes can be carried out in a more consensual way from a graphic
        /// point of view, since with a single call (without redirect) changes are made to the model and the
        /// entire page is updated. A clear and straigh forward example is page navigation between step. In
        /// that cases, a simple call to the model initialization method (the one being called or a partner) and
        /// a call to the RenderPartialView function automatically refreshes the user interface in a consistent
        /// and optimized way. See the RenderPartialView in InitModel.cs class.
        protected override void InitModelInternal()
        {
            // Initialize the model
            base.InitModelInternal();

            // Setting up default values when status show up
            Model.RideProfileName.Value = "RideProposal";
            // Set after base.InitModelInternal so these defaults replace whatever the base
            // initialization left; RideProfileName is later sent as ProfileName in every
            // CreateReplyAnalysisFromRide request.
            Model.RideProfileVersion.Value = 1;
        }

        //---------------------------------------------------------------------
        // ACTIONS
        //---------------------------------------------------------------------

        //---------------------------------------------------------------------
        private void EnsureModel()
        {
            // Builds a model only when model storage is disabled and none exists yet; when storage
            // is enabled and Model is still null, nothing happens here and callers that write to
            // Model go ahead with it as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Method <c>RideViewInternal</c> is responsible to perform the actions associated with the partner customized action.
        /// </summary>
        /// <remarks>
        /// This method can be overriden in the partner
        /// controller so that it is possible to perform controller additional processing logic without affecting the generated artifacts.
        /// </remarks>
        protected override ActionResult RideViewInternal()
        {
            // Finds the grid row whose UniqueIdentifier matches the identifier bound for this
            // action; FirstOrDefault gives null when no row matches, and then the action writes
            // nothing and returns an empty result.
            var publicOperationRidesSearchQueryResultSetModelValueNode =
                Model.MatchingResult.Value.Where(o => o.Value.UniqueIdentifier == RideViewRideUniqueIdentifier).FirstOrDefault();

            if (publicOperationRidesSearchQueryResultSetModelValueNode != null)
            {
                // A single archive client is used both to read the questionnaire file and, further
                // down, to store the generated PDF as a temporary file.
                var clientArchive = new ClientArchive();
                // The questionnaire is fetched by the row's QuestionaireFileId; null or
                // zero-length content skips the whole conversion, so the response stays empty.
                var optAuthenticationDocument = clientArchive.RetrievePublicFileData(publicOperationRidesSearchQueryResultSetModelValueNode.Value.QuestionaireFileId.Value);

                if (optAuthenticationDocument != null && optAuthenticationDocument.Length > 0)
                {
                    // The stored bytes are read as UTF-8 text and handed to the converter as the
                    // HTML body of the PDF.
                    UTF8Encoding encoding = new UTF8Encoding();

                    using (Html2PdfConverter html2PdfConverter = new Html2PdfConverter(Request, ControllerContext, ViewData))
                    {
                        html2PdfConverter.AddToBody(encoding.GetString(optAuthenticationDocument));
                        // The PDF name comes from the ride identifier with every dot replaced by
                        // an underscore, e.g. "R.12.7" becomes "R_12_7.pdf".
                        string fileName = publicOperationRidesSearchQueryResultSetModelValueNode.Value.UniqueIdentifier.Value.Replace(".","_") + ".pdf";
                        // Only ArchiveClientException is caught, which covers storing the temp
                        // file; a failure in the documents service or in the redirect propagates
                        // out of the action.
                        try
                        {
                            // The PDF is rendered with the translation resources and stored as a
                            // temporary archive file tagged with the current user and company; the
                            // returned id links the archive file to the document created next.
                            var clientTempArchiveId = clientArchive.StoreTempFileFromByteArr(
                                    fileName,
                                    html2PdfConverter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()),
                                    CurrentUserContext.UserCode,
                                    CurrentUserContext.CurrentCompanyCode);
                            

                            long? tempDocumentId = null;

                            // The temporary document gets exactly one owner, the current user,
                            // typed as "User", taken from GetUserCode rather than the UserCode
                            // property used for the archive call above.
                            CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>()
                            {
                                new OwnerDataContract()
                                {
                                    Code = CurrentUserContext.GetUserCode(),
                                    OwnerType = "User"
                                }
                            };

                            CreateTempDocumentResponseMessage createTempDocumentResponseMessage;
                            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
                            {
                                // Registers the stored file as a temporary document with FileSize
                                // passed as 0; the DocumentID in the response is what the redirect
                                // URL needs.
                                createTempDocumentResponseMessage = documentsServiceClient.CreateTempDocument(
                                    new CreateTempDocumentRequestMessage(CurrentUserContext)
                                    {
                                        FileName = fileName,
                                        FileId = clientTempArchiveId,
                                        FileSize = 0,
                                        Owners = owners
                                    });
                                tempDocumentId = createTempDocumentResponseMessage.DocumentID;
                            }

                            // Without a document id no redirect is written, and the client
                            // receives an empty response.
                            if (tempDocumentId != null)
                            {
                                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                                {
                                    // Redirects the browser to the retrieve-file URL for the new
                                    // document, asking for the full file rather than a thumbnail
                                    // and for display instead of a forced download.
                                    WriteRedirectToUrl(
                                        writer,
                                        ArchiveHelper.GetRetrieveFileURL(
                                                tempDocumentId.Value,
                                                thumbnail: false,
                                                forceDownload: false),
                                        true);
                                }
                            }
                        }
                        catch (ArchiveClientException archiveClientException)
                        {
                            LogHelper.Instance.Error(archiveClientException);

                            // After logging the exception, the user sees a generic archive-storing
                            // error in the message panel instead of the PDF.
                            AddMessageToPanel(
                                MessageType.Error,
                                AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                        }
                    }
                }
            }
            

            // The real output is whatever was written through the HtmlTextWriter; the action
            // result itself is always empty.
            return new EmptyResult();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Method <c>RideDetailInternal</c> is responsible to perform the actions associated with the partner customized action.
        /// </summary>
        /// <remarks>
        /// This method can be overriden in the partner
        /// controller so that it is possible to perform controller additional processing logic without affecting the generated artifacts.
        /// </remarks>
        protected override ActionResult RideDetailInternal()
        {
            // Same row lookup as RideViewInternal, keyed by the identifier bound to the detail
            // action.
            var publicOperationRidesSearchQueryResultSetModelValueNode =
                Model.MatchingResult.Value.Where(o => o.Value.UniqueIdentifier == RideDetailRideUniqueIdentifier).FirstOrDefault();

            if (publicOperationRidesSearchQueryResultSetModelValueNode != null)
            {
                // Only fulfilled rides have detail to show; any other activation state produces a
                // validation error in the panel.
                if (publicOperationRidesSearchQueryResultSetModelValueNode.Value.ActivationState.Value == RideRequestStatusDataContract.FULFILLED)
                {
                    GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage getReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage;
                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        // Asks for an existing reply analysis for the ride with no budget
                        // identifier, so the lookup is by ride alone.
                        getReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage = tenderingServiceClient.GetReplyAnalysisByRideAndBudgetUniqueIdentifier(
                            new GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessage(CurrentUserContext)
                            {
                                BudgetUniqueIdentifier = null,
                                RideUniqueIdentifier = RideDetailRideUniqueIdentifier
                            }
                        );
                    }
                    // An analysis exists only when the response is present, Result is true and it
                    // carries a non-empty ReplyAnalysisUniqueIdentifier; failing any of the three
                    // falls to creating one.
                    if (getReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage != null &&
                        getReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage.Result &&
                        !string.IsNullOrEmpty(getReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage.ReplyAnalysisUniqueIdentifier))
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Redirects to the Tendering area, RideDisplay controller, View
                            // action, passing the ride identifier as the only route value.
                            WriteRedirectToAction(
                                writer,
                                "Tendering",
                                "RideDisplay",
                                "View",
                                new Dictionary<string, object>
                                {
                                    { "RideUniqueIdentifier", RideDetailRideUniqueIdentifier }
                                }
                            );
                        }
                    }
                    else
                    {
                        // No analysis found, so one is created from the ride; that method writes
                        // its own error or its own redirect into the response.
                        CreateReplyAnalysisFromRide(RideDetailRideUniqueIdentifier);
                    }
                }
                else
                {
                    // The ride exists but is not FULFILLED.
                    AddMessageToPanel(
                        MessageType.Error,
                        AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRideDetailErrorValidation.Value);
                }
            }
            else
            {
                // No row in the current result matches the identifier, for example when the grid
                // was refreshed after the user selected the row.
                AddMessageToPanel(
                    MessageType.Error,
                    AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRideDetailErrorData.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Asks the tendering service to create a reply analysis for the given ride using the
        /// model's profile name, with IgnorePPI false; on success it reports success and redirects
        /// to the ride display, otherwise it shows the service's error text.
        /// </summary>
        private ActionResult CreateReplyAnalysisFromRide(string RideRideUniqueIdentifier)
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                CreateReplyAnalysisFromRideRequestMessage createReplyAnalysisFromRideRequestMessage =
                    new CreateReplyAnalysisFromRideRequestMessage(CurrentUserContext)
                    {
                        ProfileName = Model.RideProfileName.Value,
                        IgnorePPI = false,
                        RideUniqueIdentifier = RideRideUniqueIdentifier
                    };

                var createReplyAnalysisFromRideResponseMessage = tenderingServiceClient.CreateReplyAnalysisFromRide(createReplyAnalysisFromRideRequestMessage);

                // A non-empty ErrorMessage is treated as failure and formatted into the localized
                // template; the response is not checked for null before this read.
                if (!string.IsNullOrEmpty(createReplyAnalysisFromRideResponseMessage.ErrorMessage))
                {
                    AddMessageToPanel(
                        MessageType.Error,
                        string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementCreateReplyAnalysisFromRideError.Value,
                            createReplyAnalysisFromRideResponseMessage.ErrorMessage));
                }
                else
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // The success message is queued before the redirect is written, so it is
                        // in the panel when the display page loads.
                        AddMessageToPanel(
                            MessageType.Success,
                            BuildEntitiesSuccessMessages("Community.Rides.Ride", "Ride", 2));

                        // Redirects using the ride identifier from the created reply, not the
                        // identifier passed in.
                        WriteRedirectToAction(
                            writer,
                            "Tendering",
                            "RideDisplay",
                            "View",
                            new Dictionary<string, object>
                            {
                                { "RideUniqueIdentifier", createReplyAnalysisFromRideResponseMessage.CreatedReply.RideUniqueIdentifier }
                            }
                        );
                    }
                }

                return new EmptyResult();
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Method <c>RequestRideInternal</c> is responsible to perform the actions associated with the partner customized action.
        /// </summary>
        /// <remarks>
        /// This method can be overriden in the partner
        /// controller so that it is possible to perform controller additional processing logic without affecting the generated artifacts.
        /// </remarks>
        protected override ActionResult RequestRideInternal()
        {
            // Row lookup for the ride being requested; without a match the final else branch
            // reports a selection error.
            var publicOperationRidesSearchQueryResultSetModelValueNode =
                Model.MatchingResult.Value.Where(o => o.Value.UniqueIdentifier == RequestRideRideUniqueIdentifier).FirstOrDefault();
            
            if (publicOperationRidesSearchQueryResultSetModelValueNode != null)
            {
                // Both flags stay false when the access-validation service returns null, which
                // sends the flow to the authorization request unless the direct path applies.
                bool ResultWaitingAuthorization = false;
                bool ResultWithAuthorization = false;

                using (RidesServiceClient ridesServiceClient = new RidesServiceClient())
                {
                    // Asks the rides service whether the current company already has access to the
                    // ride, or is waiting for it to be authorized.
                    ValidateCompanyAccessToRideRequestMessage validateCompanyAccessToRideRequestMessage =
                        new ValidateCompanyAccessToRideRequestMessage(CurrentUserContext)
                        {
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            RideUniqueIdentifier = RequestRideRideUniqueIdentifier
                        };

                    ValidateCompanyAccessToRideResponseMessage validateCompanyAccessToRideResponseMessage =
                        ridesServiceClient.ValidateCompanyAccessToRide(validateCompanyAccessToRideRequestMessage);

                    if (validateCompanyAccessToRideResponseMessage != null)
                    {
                        ResultWaitingAuthorization = validateCompanyAccessToRideResponseMessage.ResultWaitingAuthorization;
                        ResultWithAuthorization = validateCompanyAccessToRideResponseMessage.ResultWithAuthorization;
                    }
                }
                
                // The direct path is taken only when the row explicitly says authorization is not
                // required (a value node that is present, holds a value, and that value is false)
                // and the company does not already have authorized access. A null node, a node
                // without a value, or true all go to the authorization checks further down.
                if (publicOperationRidesSearchQueryResultSetModelValueNode.Value.RequiresAuthorization != null)
                {
                    var optionalRequiresAuthorization = publicOperationRidesSearchQueryResultSetModelValueNode.Value.RequiresAuthorization.Value;
                    if (optionalRequiresAuthorization.HasValue)
                    {
                        if (!(publicOperationRidesSearchQueryResultSetModelValueNode.Value.RequiresAuthorization.Value.Value))
                        {
                            // With RequiresAuthorization false but ResultWithAuthorization true
                            // the code does not return here and falls through to the waiting check
                            // and the authorization request.
                            if (!ResultWithAuthorization)
                            {
                                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                                {
                                    // Same request as CreateReplyAnalysisFromRide, but the
                                    // identifier is taken from the row, and the outcome is
                                    // reported through Messages instead of a redirect.
                                    CreateReplyAnalysisFromRideRequestMessage createReplyAnalysisFromRideRequestMessage =
                                        new CreateReplyAnalysisFromRideRequestMessage(CurrentUserContext)
                                        {
                                            ProfileName = Model.RideProfileName.Value,
                                            IgnorePPI = false,
                                            RideUniqueIdentifier = publicOperationRidesSearchQueryResultSetModelValueNode.Value.UniqueIdentifier
                                        };

                                    var createReplyAnalysisFromRideResponseMessage = tenderingServiceClient.CreateReplyAnalysisFromRide(createReplyAnalysisFromRideRequestMessage);

                                    // Three outcomes: an error message without a code gives a
                                    // generic warning; an error message with a code gives a
                                    // localized error built from the code and message; no error
                                    // message (whatever the code) marks the row FULFILLED.
                                    if ((!string.IsNullOrEmpty(createReplyAnalysisFromRideResponseMessage.ErrorMessage)) &&
                                        string.IsNullOrEmpty(createReplyAnalysisFromRideResponseMessage.ErrorMessageCode))
                                    {
                                        Messages.Add(
                                            new MVCViewMessage()
                                            {
                                                Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.OpportunityBudgetMessages.RequestRideErrorCreatingReply.Value,
                                                MessageType = MessageType.Warning
                                            }
                                        );
                                    }
                                    else if ((!string.IsNullOrEmpty(createReplyAnalysisFromRideResponseMessage.ErrorMessage)) &&
                                        (!string.IsNullOrEmpty(createReplyAnalysisFromRideResponseMessage.ErrorMessageCode)))
                                    {
                                        // GetGlobalSentenceValue receives the error code and the
                                        // service's message, so the text shown is resolved from
                                        // the code with the raw message supplied alongside.
                                        Messages.Add(
                                            new MVCViewMessage()
                                            {
                                                Text = GetGlobalSentenceValue(
                                                    createReplyAnalysisFromRideResponseMessage.ErrorMessageCode,
                                                    createReplyAnalysisFromRideResponseMessage.ErrorMessage),
                                                MessageType = MessageType.Error
                                            }
                                        );
                                    }
                                    else
                                    {
                                        // Only the cached row is changed here; the grid refresh
                                        // below re-renders the table so the new state shows.
                                        publicOperationRidesSearchQueryResultSetModelValueNode.Value.ActivationState.Value =
                                           RideRequestStatusDataContract.FULFILLED;
                                    }
                                }

                                // The direct path always ends with a grid refresh, whatever the
                                // outcome of the creation call.
                                return RefreshGrid();
                            }
                        }
                    }
                }
                
                // A company already waiting for authorization may not request it again; the error
                // is shown and the grid is left untouched.
                if (ResultWaitingAuthorization)
                {
                    AddMessageToPanel(
                        MessageType.Error,
                        AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRequestRideAuthorizationValidation.Value);
                    return new EmptyResult();
                }

                using (OpportunityBudgetServiceClient opportunityBudgetServiceClient = new OpportunityBudgetServiceClient())
                {
                    // The company and user codes are sent twice, in the Info block together with
                    // the application name and again on the message itself.
                    BusinessLineRideRequestAuthorizationRequestMessage businessLineRideRequestAuthorizationRequestMessage =
                        new BusinessLineRideRequestAuthorizationRequestMessage(CurrentUserContext)
                        {
                            Info = new RequestMessageInfo
                            {
                                CompanyCode = CurrentUserContext.CurrentCompanyCode,
                                UserCode = CurrentUserContext.UserCode,
                                ApplicationName = CommonSettings.ApplicationName,
                            },
                            
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            RideUniqueIdentifier = RequestRideRideUniqueIdentifier
                        };

                    BusinessLineRideRequestAuthorizationResponseMessage businessLineRideRequestAuthorizationResponseMessage =
                        opportunityBudgetServiceClient.BusinessLineRideRequestAuthorization(businessLineRideRequestAuthorizationRequestMessage);

                    // Success requires a non-null response with Result true; anything else shows
                    // the generic request error.
                    if (businessLineRideRequestAuthorizationResponseMessage != null &&
                        businessLineRideRequestAuthorizationResponseMessage.Result)
                    {
                        AddMessageToPanel(
                            MessageType.Success,
                            BuildEntitiesSuccessMessages("Global.Actions.RideRequest", "Ride Request", 2));

                        // The cached row is updated to match the request: it no longer requires
                        // authorization and its state becomes PRE_APPROVED, which the refreshed
                        // grid then displays.
                        publicOperationRidesSearchQueryResultSetModelValueNode.Value.RequiresAuthorization.Value = false;
                        publicOperationRidesSearchQueryResultSetModelValueNode.Value.ActivationState.Value =
                            RideRequestStatusDataContract.PRE_APPROVED;
                    }
                    else
                    {
                        AddMessageToPanel(
                                MessageType.Error,
                                AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRequestRideError.Value);
                    }

                    // After the authorization request the grid is re-rendered whether it succeeded
                    // or not.
                    return RefreshGrid();
                }
            }
            else
            {
                AddMessageToPanel(
                    MessageType.Error,
                    AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublicOperationsRidesManagementRequestRideSelectionValidation.Value);
                return new EmptyResult();
            }
        }

        //---------------------------------------------------------------------
        private ActionResult RefreshGrid()
        {
            // Rebuilds the main table element before rendering so it reflects the current model
            // rows, including any row changed by the calling action.
            InitializeMainTableElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblMainTable.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the chosen PO company code in the search criteria and looks up the company's name
        /// for the lookup's display text; an empty or null code returns without touching the model
        /// or calling the service.
        /// </summary>
        private void POCompanyUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // This method writes to Model without calling EnsureModel, so its callers prepare the
            // model first; the response and its QueryResult are read without null checks.
            using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
            {
                GetCompanyByCodeRequestMessage getCompanyByCodeRequestMessage =
                        new GetCompanyByCodeRequestMessage(CurrentUserContext)
                        {
                            Code = value
                        };

                GetCompanyByCodeResponseMessage getCompanyByCodeResponseMessage =
                    companiesServiceClient.GetCompanyByCode(getCompanyByCodeRequestMessage);

                Model.SearchCriteria.Value.POCompanyCode.Value = value;
                Model.POCompanyCodeText.Value = getCompanyByCodeResponseMessage.QueryResult.Name;
            }
        }

        /// <summary>
        /// Replaces the PO company auto-complete suggestions with companies matching the typed
        /// text; empty input returns early and leaves the previous suggestions as they are.
        /// </summary>
        private void POCompanyUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
            {
                // The trailing "%" turns the input into a prefix pattern, e.g. "Acm" is sent as
                // "Acm%".
                CompanySearchQueryRequestMessage companySearchQueryRequestMessage =
                        new CompanySearchQueryRequestMessage(CurrentUserContext)
                        {
                            QueryParameters =
                                new CompanySearchQueryQueryParametersDataContract()
                                {
                                    QuickSearch = value + "%"
                                }
                        };

                CompanySearchQueryResponseMessage companySearchQueryResponseMessage =
                    companiesServiceClient.CompanySearchQuery(companySearchQueryRequestMessage);

                // The raw query result is turned into result-set value nodes, which the loop reads
                // company names from.
                var companies = CompaniesModelsAdapter.Transform(null, companySearchQueryResponseMessage.QueryResult);

                List<KeyValuePairModelValueNode> companyKeyValuePair = new List<KeyValuePairModelValueNode>();

                foreach (CompanySearchQueryQueryResultSetModelValueNode companiesValueNode in companies)
                {
                    KeyValuePairModelValueNode POCompanyCodeAutoCompleteDatasourceValue = new KeyValuePairModelValueNode();
                    // Key and Value both hold the company name, not its code, so a chosen
                    // suggestion carries the name.
                    POCompanyCodeAutoCompleteDatasourceValue.Value = new KeyValuePairModel()
                    {
                        Key =
                        {
                            Value = companiesValueNode.Value.Name.Value
                        },
                        Value =
                        {
                            Value = companiesValueNode.Value.Name.Value
                        }
                    };

                    companyKeyValuePair.Add(POCompanyCodeAutoCompleteDatasourceValue);
                }

                // A new node replaces the old datasource on each call, so suggestions never build
                // up across keystrokes.
                Model.POCompanyCodeAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.POCompanyCodeAutoCompleteDatasource.Value.AddRange(companyKeyValuePair);
            }
        }

        /// <summary>
        /// Callback from the company search popup: the popup's model is fetched by key, and only a
        /// selected item updates the criteria and re-renders the PO company lookup.
        /// </summary>
        public ActionResult POCompanySingleSelected(string popupModelKey)
        {
            // Needed because POCompanyUpdateModel writes to Model without preparing it itself.
            EnsureModel();
            CompanySearchViewModel companySearchViewModel =
                    GetModelInstance<CompanySearchViewModel>(popupModelKey);

            if (companySearchViewModel != null &&
                companySearchViewModel.SelectedItem.HasValue)
            {
                POCompanyUpdateModel(companySearchViewModel.SelectedItem.Value);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The lookup element is rebuilt after the model update so the render shows the
                    // new code and name.
                    InitializePOCompanyCodeElement();
                    _lkpPOCompanyCode.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Auto-complete callback for the PO company lookup: refreshes the suggestions from the
        /// typed text and renders only the auto-complete part of the lookup.
        /// </summary>
        public ActionResult POCompanyCodeAutoCompleteAction(string inputString)
        {
            EnsureModel();
            POCompanyUpdateAutoCompleteDatasource(inputString);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializePOCompanyCodeElement();
                // Only the suggestion list is written back, not the whole lookup, so the text box
                // the user is typing in is not replaced.
                _lkpPOCompanyCode.AutoComplete.Render(writer);
            }

            return new EmptyResult();

        }

        /// <summary>
        /// Ride-company counterpart of POCompanyUpdateModel; this one calls EnsureModel itself, but
        /// only after the empty-value check, so an empty code touches neither the model nor the
        /// service.
        /// </summary>
        private void RideCompanyUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            EnsureModel();

            using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
            {
                GetCompanyByCodeRequestMessage getCompanyByCodeRequestMessage =
                        new GetCompanyByCodeRequestMessage(CurrentUserContext)
                        {
                            Code = value
                        };

                GetCompanyByCodeResponseMessage getCompanyByCodeResponseMessage =
                    companiesServiceClient.GetCompanyByCode(getCompanyByCodeRequestMessage);

                // Both the search criterion and its display text are written here; the display
                // text is the company name from the service, read without null checks.
                Model.SearchCriteria.Value.RideCompanyCode.Value = value;
                Model.RideCompanyCodeText.Value = getCompanyByCodeResponseMessage.QueryResult.Name;
            }
        }

        /// <summary>
        /// Ride-company counterpart of POCompanyUpdateAutoCompleteDatasource, with the same "%"
        /// prefix search and name-for-key mapping.
        /// </summary>
        private void RideCompanyUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage companySearchQueryRequestMessage =
                        new CompanySearchQueryRequestMessage(CurrentUserContext)
                        {
                            QueryParameters =
                                new CompanySearchQueryQueryParametersDataContract()
                                {
                                    QuickSearch = value + "%"
                                }
                        };

                CompanySearchQueryResponseMessage companySearchQueryResponseMessage =
                    companiesServiceClient.CompanySearchQuery(companySearchQueryRequestMessage);

                var companies = CompaniesModelsAdapter.Transform(null, companySearchQueryResponseMessage.QueryResult);

                List<KeyValuePairModelValueNode> companyKeyValuePair = new List<KeyValuePairModelValueNode>();

                foreach (CompanySearchQueryQueryResultSetModelValueNode companiesValueNode in companies)
                {
                    KeyValuePairModelValueNode RideCompanyCodeAutoCompleteDatasourceValue = new KeyValuePairModelValueNode();
                    RideCompanyCodeAutoCompleteDatasourceValue.Value = new KeyValuePairModel()
                    {
                        Key =
                        {
                            Value = companiesValueNode.Value.Name.Value
                        },
                        Value =
                        {
                            Value = companiesValueNode.Value.Name.Value
                        }
                    };

                    companyKeyValuePair.Add(RideCompanyCodeAutoCompleteDatasourceValue);
                }

                // The suggestion list is replaced on each call, so only results for the latest
                // input remain.
                Model.RideCompanyCodeAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.RideCompanyCodeAutoCompleteDatasource.Value.AddRange(companyKeyValuePair);
            }
        }

        /// <summary>
        /// Popup callback for the ride company; EnsureModel is not called here because
        /// RideCompanyUpdateModel does it before touching the model.
        /// </summary>
        public ActionResult RideCompanySingleSelected(string popupModelKey)
        {
            CompanySearchViewModel companySearchViewModel =
                    GetModelInstance<CompanySearchViewModel>(popupModelKey);

            if (companySearchViewModel != null &&
                companySearchViewModel.SelectedItem.HasValue)
            {
                RideCompanyUpdateModel(companySearchViewModel.SelectedItem.Value);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Re-initialized after the update so the rendered lookup shows the new code
                    // and name.
                    InitializeRideCompanyCodeElement();
                    _lkpRideCompanyCode.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Auto-complete callback for the ride company lookup, rendering only the suggestion list.
        /// </summary>
        public ActionResult RideCompanyCodeAutoCompleteAction(string inputString)
        {
            EnsureModel();
            RideCompanyUpdateAutoCompleteDatasource(inputString);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeRideCompanyCodeElement();
                _lkpRideCompanyCode.AutoComplete.Render(writer);
            }

            return new EmptyResult();

        }

        /// <summary>
        /// Holds the categories chosen in the last tree-popup callback; it is reset at the start of
        /// each call, so nothing carries over from earlier selections.
        /// </summary>
        StringValueNode selection = new StringValueNode();

        /// <summary>
        /// Despite its name this handles the category tree popup's selection: it reads the popup
        /// model by key, keeps only the first selected category, and applies it to the search
        /// criteria.
        /// </summary>
        public ActionResult CategoryCodeAutoCompleteAction(string popupModelKey)
        {
            AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel categoryTreeViewModel =
                GetModelInstance<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>(popupModelKey);

            selection = new StringValueNode();

            // If the popup model is missing or has no selection, the field stays empty and the
            // count check below returns early.
            if (categoryTreeViewModel != null && categoryTreeViewModel.SelectedCategories.HasValue)
            {
                categoryTreeViewModel.SelectedCategories.Value.Each(item => selection.AddChildNode(item));
            }

            // Reaching past this point means categoryTreeViewModel is not null, since the
            // selection can only be filled from it.
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }

            // Only the CALVALIO tree is supported. Any other callback argument throws, which fails
            // the AJAX request.
            if (categoryTreeViewModel.ExtraCallBackArgument.Value == "CALVALIO")
            {
                // When several categories are selected only the first is used, e.g. selecting A
                // and B sets the criterion to A.
                SelectMainObjectCALVALIO(selection[0].ToString(), categoryTreeViewModel.ExtraCallBackArgument.Value);
            }
            else
            {
                throw new Exception("Not Implemented! Only CALVALIO Tree allowed!");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Looks up a category by code and tree type in the reference-data cache, writes its code
        /// and description into the model, and renders the category lookup into the response.
        /// </summary>
        private void SelectMainObjectCALVALIO(string selection, string categoryType)
        {
            // Called before any model write because this method is reached both from the popup
            // callback and while rebinding search arguments.
            EnsureModel();

            // The cache result is used without a null check, so a code missing from the cache
            // fails on the next line.
            CategoryRefDataModel categoryRefDataModelValueNode = CategoryRefDataCache.Instance.Get(selection, categoryType);

            // Display text joins code and description with " - ", e.g. code "0301" and description
            // "Widgets" give "0301 - Widgets"; only the code goes into the search criteria.
            Model.CategoryCodeText.Value = categoryRefDataModelValueNode.Code.Value + " - " + categoryRefDataModelValueNode.Description.Value;
            Model.SearchCriteria.Value.CategoryCode.Value = categoryRefDataModelValueNode.Code.Value;

            // The lookup element is built only when it does not exist yet, so an existing instance
            // is reused for rendering.
            if (_lkpCategoryCode == null)
            {
                InitializeCategoryCodeElement();
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpCategoryCode.Render(writer);
            }
        }

        /// <summary>
        /// Runs after the base class binds the advanced-search arguments and rebuilds the display
        /// text for each bound code, since the binding restores the codes but not the names shown
        /// beside them.
        /// </summary>
        protected override void ProcessAdvancedSearchAjaxBoundArguments()
        {
            base.ProcessAdvancedSearchAjaxBoundArguments();

            // Each criterion is handled only when it holds a value, so a search without a PO
            // company makes no company service call for it.
            if (Model.SearchCriteria.Value.POCompanyCode.HasValue)
            {
                POCompanyUpdateModel(Model.SearchCriteria.Value.POCompanyCode.Value);
            }

            if (Model.SearchCriteria.Value.RideCompanyCode.HasValue)
            {
                // RideCompanyUpdateModel also calls EnsureModel, unlike the PO company update
                // above.
                RideCompanyUpdateModel(Model.SearchCriteria.Value.RideCompanyCode.Value);
            }

            if (Model.SearchCriteria.Value.CategoryCode.HasValue)
            {
                // Restored category codes are always looked up in the CALVALIO tree, the only tree
                // CategoryCodeAutoCompleteAction accepts. This also renders the category lookup
                // into the response.
                SelectMainObjectCALVALIO(Model.SearchCriteria.Value.CategoryCode.Value, "CALVALIO");
            }
        }
    }
}
