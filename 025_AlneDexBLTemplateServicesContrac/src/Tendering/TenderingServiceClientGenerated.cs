/*
 * Implements ITenderingService operations as client-side wrappers that forward each call to
 * Channel.Service, which comes from ServiceClientBase. Every wrapper runs the same sequence:
 * Channel.BeforeRequest with an operation key and the request, then the service call, then
 * Channel.OnError and a rethrow if anything in the try block fails, and finally
 * Channel.AfterRequest on every path. The key is the literal "BusinessLine.Tendering." followed by
 * the method name, and all three hooks of one wrapper receive the same key and request. The class
 * is abstract and partial, so a derived class provides the concrete client, and it can override
 * any wrapper because every wrapper is virtual. The wrappers never inspect, alter or cache
 * requests or responses; they only bracket the call with the hooks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
    {
        /// <summary>
        /// Parameterless constructor that sets nothing up here; choosing the endpoint is left
        /// entirely to the ServiceClientBase default constructor.
        /// </summary>
        public TenderingServiceClientGenerated()
        {
        }
        /// <summary>
        /// Hands the endpoint configuration name to the base constructor unchanged; this class adds
        /// no checks, so ServiceClientBase alone decides what an empty or unknown name leads to.
        /// </summary>
        public TenderingServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// Forwards an explicit WCF EndpointAddress to the base constructor without validation;
        /// this overload names no binding, so that choice stays with the base class.
        /// </summary>
        public TenderingServiceClientGenerated(EndpointAddress address) :
            base(address)
        {
        }
        /// <summary>
        /// Pairs a named endpoint with an explicit address; both go untouched to the matching base
        /// constructor, and this class does not reconcile them.
        /// </summary>
        public TenderingServiceClientGenerated(string endpointName, EndpointAddress address) :
            base(endpointName, address)
        {
        }
        /// <summary>
        /// Overload for callers that build the address and Binding in code rather than naming an
        /// endpoint; both arguments pass unchanged to the base constructor.
        /// </summary>
        public TenderingServiceClientGenerated(EndpointAddress address, Binding binding) :
            base(address, binding)
        {
        }
        #region Services wrappers
        /// <summary>
        /// Initializes a model for the item line map manager
        /// </summary>
        public virtual InitBusinessItemLineMapModelResponseMessage InitBusinessItemLineMapModel(InitBusinessItemLineMapModelRequestMessage request)
        {
            // BeforeRequest sits inside the try block, so if that hook throws, the failure is also
            // reported through OnError and still followed by AfterRequest, exactly as if the
            // service had failed.
            try
            {
                // The key passed to all three hooks must stay identical; changing the literal in
                // only one place would make BeforeRequest, OnError and AfterRequest report the
                // same call under different names.
                Channel.BeforeRequest("BusinessLine.Tendering.InitBusinessItemLineMapModel", request);
                // The return value is computed here, but the finally block runs AfterRequest
                // before the caller actually receives it.
                return Channel.Service.InitBusinessItemLineMapModel(request);
            }
            catch (System.Exception e)
            {
                // Catching System.Exception means every exception from the hook or the service,
                // WCF communication and fault errors included, reaches OnError together with the
                // request that caused it.
                Channel.OnError("BusinessLine.Tendering.InitBusinessItemLineMapModel", request, e);
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service failure itself and not a new exception raised by this
                // wrapper.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, and on failure it runs after OnError. An
                // exception thrown from this hook would replace either the pending result or the
                // pending exception.
                Channel.AfterRequest("BusinessLine.Tendering.InitBusinessItemLineMapModel", request);
            }
        
        }
        /// <summary>
        /// Returns the search information of the answers, both general and comparative map
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchResponseMessage ProcedureReplyIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchRequestMessage request)
        {
            try
            {
                // The request and response types here come from the Marketplace contracts
                // namespace, yet the key still uses the BusinessLine.Tendering prefix, so anything
                // grouping calls by key prefix treats this as a tendering call.
                Channel.BeforeRequest("BusinessLine.Tendering.ProcedureReplyIndexedSearch", request);
                return Channel.Service.ProcedureReplyIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                // If OnError itself throws, its exception replaces the original one, the rethrow
                // below is never reached, and AfterRequest in the finally block still runs.
                Channel.OnError("BusinessLine.Tendering.ProcedureReplyIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ProcedureReplyIndexedSearch", request);
            }
        
        }
        /// <summary>
        /// Gets the total contract value by approved replies.
        /// </summary>
        public virtual GetTotalContractResponseMessage GetTotalContract(GetTotalContractRequestMessage request)
        {
            try
            {
                // Trace of a failing call:
                // BeforeRequest("BusinessLine.Tendering.GetTotalContract"), the service throws,
                // OnError with the same key and the exception, AfterRequest, then the exception
                // reaches the caller. A successful call follows the same path minus the OnError
                // step.
                Channel.BeforeRequest("BusinessLine.Tendering.GetTotalContract", request);
                // No null check is made on request; a null value passes unchanged to the hooks and
                // to the service, which decide how to handle it.
                return Channel.Service.GetTotalContract(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.GetTotalContract", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetTotalContract", request);
            }
        
        }
        /// <summary>
        /// Procedure reply receipt emited
        /// </summary>
        public virtual ProcedureReplyReceiptEmitedResponseMessage ProcedureReplyReceiptEmited(ProcedureReplyReceiptEmitedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ProcedureReplyReceiptEmited", request);
                // The response object is handed back exactly as returned; the wrapper neither
                // reads nor changes it, so any status or error flag it carries must be checked by
                // the caller.
                return Channel.Service.ProcedureReplyReceiptEmited(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ProcedureReplyReceiptEmited", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ProcedureReplyReceiptEmited", request);
            }
        
        }
        /// <summary>
        /// Return the awards for contract management in procurement connect
        /// </summary>
        public virtual GetProcurementContractsConnectResponseMessage GetProcurementContractsConnect(GetProcurementContractsConnectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetProcurementContractsConnect", request);
                return Channel.Service.GetProcurementContractsConnect(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.GetProcurementContractsConnect", request, e);
                // Without this rethrow, control would leave the catch block and reach the end of a
                // method that must return a value, which does not compile; the rethrow also keeps
                // service errors visible to the caller instead of being swallowed.
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetProcurementContractsConnect", request);
            }
        
        }
        /// <summary>
        /// Validates if has any pending document, line or map
        /// </summary>
        public virtual ValidateAwardModificationResponseMessage ValidateAwardModification(ValidateAwardModificationRequestMessage request)
        {
            try
            {
                // The hooks only tell a returned outcome from a thrown one; whatever validation
                // result the response reports is invisible to OnError, which runs only when an
                // exception occurs.
                Channel.BeforeRequest("BusinessLine.Tendering.ValidateAwardModification", request);
                return Channel.Service.ValidateAwardModification(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ValidateAwardModification", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ValidateAwardModification", request);
            }
        
        }
        /// <summary>
        /// Search for Rides
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Rides.RidesSearchResponseMessage RidesSearch(AlneDex.Services.Community.Contracts.Rides.RidesSearchRequestMessage request)
        {
            try
            {
                // Uses the Community Rides contract types but the Tendering key prefix, as
                // ProcedureReplyIndexedSearch does, so hooks see it as part of this tendering
                // client.
                Channel.BeforeRequest("BusinessLine.Tendering.RidesSearch", request);
                return Channel.Service.RidesSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.RidesSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.RidesSearch", request);
            }
        
        }
        /// <summary>
        /// Changes the confidentiality status of The specified document or selects all documents if the parameter is not specified.
        /// </summary>
        public virtual ReplyAnalysisChangeDocumentConfidentialityResponseMessage ReplyAnalysisChangeDocumentConfidentiality(ReplyAnalysisChangeDocumentConfidentialityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ReplyAnalysisChangeDocumentConfidentiality", request);
                // Whether a single document is specified travels inside request; the wrapper
                // forwards it without looking, so the choice between one document and all
                // documents is made behind Channel.Service.
                return Channel.Service.ReplyAnalysisChangeDocumentConfidentiality(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ReplyAnalysisChangeDocumentConfidentiality", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ReplyAnalysisChangeDocumentConfidentiality", request);
            }
        
        }
        /// <summary>
        /// Removes the supplier reply item from the comparative analysis.
        /// </summary>
        public virtual ComparativeMapRemoveSelectionItemResponseMessage ComparativeMapRemoveSelectionItem(ComparativeMapRemoveSelectionItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionItem", request);
                return Channel.Service.ComparativeMapRemoveSelectionItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ComparativeMapRemoveSelectionItem", request, e);
                // After OnError the exception keeps propagating; the wrapper never retries or
                // swallows it, so any retry has to be done by the caller.
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionItem", request);
            }
        
        }
        /// <summary>
        /// Initializes the model for the reply analysis management
        /// </summary>
        public virtual InitReplyAnalysisManagementModelResponseMessage InitReplyAnalysisManagementModel(InitReplyAnalysisManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitReplyAnalysisManagementModel", request);
                return Channel.Service.InitReplyAnalysisManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitReplyAnalysisManagementModel", request, e);
                throw;
            }
            finally
            {
                // AfterRequest receives the request but neither the response nor the exception, so
                // a hook that needs the outcome must rely on whether OnError was called before it.
                Channel.AfterRequest("BusinessLine.Tendering.InitReplyAnalysisManagementModel", request);
            }
        
        }
        /// <summary>
        /// Initializes MessageRecipients model.
        /// </summary>
        public virtual InitSelectMessageRecipientsModelResponseMessage InitSelectMessageRecipientsModel(InitSelectMessageRecipientsModelRequestMessage request)
        {
            try
            {
                // Because this method is virtual, an override in a derived class replaces the
                // whole sequence; an override that does not call the base implementation also
                // skips all three hooks.
                Channel.BeforeRequest("BusinessLine.Tendering.InitSelectMessageRecipientsModel", request);
                return Channel.Service.InitSelectMessageRecipientsModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitSelectMessageRecipientsModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitSelectMessageRecipientsModel", request);
            }
        
        }
        /// <summary>
        /// Changes a given  reply's state according to the buyer actions and procedure settings.
        /// Example: If all documents forms are finished and all required documents were signed but the procedure is electronic and requires. A Proposal is created automatically and sent to his email...
        /// </summary>
        public virtual ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessage ChangeProcedureReplyComplexToStateAccordingToBuyerActions(ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeProcedureReplyComplexToStateAccordingToBuyerActions", request);
                // Any state change is made by the service; if the call throws, this wrapper runs
                // no compensation step and only reports the failure through OnError before
                // rethrowing.
                return Channel.Service.ChangeProcedureReplyComplexToStateAccordingToBuyerActions(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ChangeProcedureReplyComplexToStateAccordingToBuyerActions", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ChangeProcedureReplyComplexToStateAccordingToBuyerActions", request);
            }
        
        }
        /// <summary>
        /// Requests a change in schedule procedure.
        /// </summary>
        public virtual ChangeRequestScheduleAmendmentResponseMessage ChangeRequestScheduleAmendment(ChangeRequestScheduleAmendmentRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeRequestScheduleAmendment", request);
                // Same bracketing as every other wrapper; only the key literal and the message
                // types distinguish this operation for the hooks.
                return Channel.Service.ChangeRequestScheduleAmendment(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ChangeRequestScheduleAmendment", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ChangeRequestScheduleAmendment", request);
            }
        
        }
        /// <summary>
        /// Removes lots from buyer catalog
        /// </summary>
        public virtual RemoveLotsFromBuyerCatalogResponseMessage RemoveLotsFromBuyerCatalog(RemoveLotsFromBuyerCatalogRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.RemoveLotsFromBuyerCatalog", request);
                // Channel is read afresh on every call rather than kept in a field, so each
                // wrapper uses whatever channel the base class exposes at that moment.
                return Channel.Service.RemoveLotsFromBuyerCatalog(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.RemoveLotsFromBuyerCatalog", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.RemoveLotsFromBuyerCatalog", request);
            }
        
        }
        /// <summary>
        /// Validates all required negotiation request questionnaires.
        /// </summary>
        public virtual ValidateNegotiationRequestQuestionnaireResponseMessage ValidateNegotiationRequestQuestionnaire(ValidateNegotiationRequestQuestionnaireRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ValidateNegotiationRequestQuestionnaire", request);
                return Channel.Service.ValidateNegotiationRequestQuestionnaire(request);
            }
            catch (System.Exception e)
            {
                // The exception e is only handed to OnError; it is neither wrapped nor changed
                // here before the rethrow.
                Channel.OnError("BusinessLine.Tendering.ValidateNegotiationRequestQuestionnaire", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ValidateNegotiationRequestQuestionnaire", request);
            }
        
        }
        /// <summary>
        /// Initializes model to edit buyer catalog
        /// </summary>
        public virtual InitBuyerCatalogEditModelResponseMessage InitBuyerCatalogEditModel(InitBuyerCatalogEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogEditModel", request);
                // Nothing here caches the returned edit model; every call goes through the hooks
                // and on to the service again.
                return Channel.Service.InitBuyerCatalogEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogEditModel", request);
            }
        
        }
        /// <summary>
        /// Returns model for popup when opportunity dossier becomes canceled.
        /// </summary>
        public virtual InitOpportunityDossierRequestCancelationPopupModelResponseMessage InitOpportunityDossierRequestCancelationPopupModel(InitOpportunityDossierRequestCancelationPopupModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierRequestCancelationPopupModel", request);
                return Channel.Service.InitOpportunityDossierRequestCancelationPopupModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierRequestCancelationPopupModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierRequestCancelationPopupModel", request);
            }
        
        }
        /// <summary>
        /// Executed daily to update schedules and notifications about warranty expire for contracts.
        /// </summary>
        public virtual WarrantyExpireScheduleResponseMessage WarrantyExpireSchedule(WarrantyExpireScheduleRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.WarrantyExpireSchedule", request);
                // Although the summary describes a daily run, this wrapper has no scheduling of
                // its own; whatever triggers the daily run calls it like any other operation.
                return Channel.Service.WarrantyExpireSchedule(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.WarrantyExpireSchedule", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.WarrantyExpireSchedule", request);
            }
        
        }
        /// <summary>
        /// Retrieves and modifies, to suit the needs of the client, the question with the specified ID.
        /// </summary>
        public virtual GetQuestionByIdResponseMessage GetQuestionById(GetQuestionByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetQuestionById", request);
                // Any adjustment of the question that the summary mentions happens behind
                // Channel.Service; this method returns the response exactly as received.
                return Channel.Service.GetQuestionById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.GetQuestionById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetQuestionById", request);
            }
        
        }
        /// <summary>
        /// Includes a item from comparative analysis if not included
        /// </summary>
        public virtual ComparativeMapIncludeItemFromComparativeAnalysisResponseMessage ComparativeMapIncludeItemFromComparativeAnalysis(ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapIncludeItemFromComparativeAnalysis", request);
                // Calling this for an item that is already included still sends the request to the
                // service; the wrapper performs no duplicate check of its own.
                return Channel.Service.ComparativeMapIncludeItemFromComparativeAnalysis(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ComparativeMapIncludeItemFromComparativeAnalysis", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapIncludeItemFromComparativeAnalysis", request);
            }
        
        }
        /// <summary>
        /// Print the award with the corresponding settings
        /// </summary>
        public virtual AwardPrintReportResponseMessage AwardPrintReport(AwardPrintReportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AwardPrintReport", request);
                // The print settings travel inside request; the wrapper adds nothing to them and
                // returns the report response unchanged.
                return Channel.Service.AwardPrintReport(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.AwardPrintReport", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AwardPrintReport", request);
            }
        
        }
        /// <summary>
        /// Creates a reply analysis from a ride
        /// </summary>
        public virtual CreateReplyAnalysisFromRideResponseMessage CreateReplyAnalysisFromRide(CreateReplyAnalysisFromRideRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CreateReplyAnalysisFromRide", request);
                // The ride to build from is identified only inside request; an invalid reference
                // is not caught here and surfaces as the service's response or as an exception
                // through OnError.
                return Channel.Service.CreateReplyAnalysisFromRide(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.CreateReplyAnalysisFromRide", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CreateReplyAnalysisFromRide", request);
            }
        
        }
        /// <summary>
        /// Procedure can be canceled when:
        /// 1. Request is not cancelled    
        /// </summary>
        public virtual CancelProcedureRequestResponseMessage CancelProcedureRequest(CancelProcedureRequestRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CancelProcedureRequest", request);
                // The cancellation condition in the summary is not checked in this wrapper; a
                // request for an already cancelled procedure still reaches the service, and any
                // refusal comes back as its response or as an exception.
                return Channel.Service.CancelProcedureRequest(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.CancelProcedureRequest", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CancelProcedureRequest", request);
            }
        
        }
        /// <summary>
        /// Submits the final delivery receipt panel, effectively closing the purchase order.
        /// </summary>
        public virtual SubmitDeliveryPanelResponseMessage SubmitDeliveryPanel(SubmitDeliveryPanelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.SubmitDeliveryPanel", request);
                return Channel.Service.SubmitDeliveryPanel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.SubmitDeliveryPanel", request, e);
                throw;
            }
            finally
            {
                // AfterRequest also runs when the submit fails, so a hook must not take the mere
                // call to AfterRequest as proof that the purchase order was closed.
                Channel.AfterRequest("BusinessLine.Tendering.SubmitDeliveryPanel", request);
            }
        
        }
        /// <summary>
        /// Initializes the model for the envelope management
        /// </summary>
        public virtual InitReplyEnvelopeModelResponseMessage InitReplyEnvelopeModel(InitReplyEnvelopeModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitReplyEnvelopeModel", request);
                return Channel.Service.InitReplyEnvelopeModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitReplyEnvelopeModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitReplyEnvelopeModel", request);
            }
        
        }
        /// <summary>
        /// Initialized the procedure public message display.
        /// </summary>
        public virtual InitProcedurePublicMessageDisplayModelResponseMessage InitProcedurePublicMessageDisplayModel(InitProcedurePublicMessageDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitProcedurePublicMessageDisplayModel", request);
                // Like every wrapper, the call completes only when the service call returns; this
                // wrapper has no asynchronous path of its own.
                return Channel.Service.InitProcedurePublicMessageDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitProcedurePublicMessageDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitProcedurePublicMessageDisplayModel", request);
            }
        
        }
        /// <summary>
        /// Export the data table information for the bidders list
        /// </summary>
        public virtual BiddersListExportResponseMessage BiddersListExport(BiddersListExportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.BiddersListExport", request);
                // The exported data comes back inside the response message; the wrapper does not
                // page, stream or reshape it.
                return Channel.Service.BiddersListExport(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.BiddersListExport", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.BiddersListExport", request);
            }
        
        }
        /// <summary>
        /// Initializes the model for the SelectCompanyForProcedureReply
        /// </summary>
        public virtual InitSelectCompanyForProcedureReplyModelResponseMessage InitSelectCompanyForProcedureReplyModel(InitSelectCompanyForProcedureReplyModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitSelectCompanyForProcedureReplyModel", request);
                // The key string matches the method name exactly, which is the only link the hooks
                // have between a report and this operation.
                return Channel.Service.InitSelectCompanyForProcedureReplyModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitSelectCompanyForProcedureReplyModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitSelectCompanyForProcedureReplyModel", request);
            }
        
        }
        /// <summary>
        /// Links an event to a pot document.
        /// </summary>
        public virtual AddEventToPotResponseMessage AddEventToPot(AddEventToPotRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddEventToPot", request);
                // Linking is done by the service; the wrapper only passes the request, so a
                // repeated link request is sent again unchanged.
                return Channel.Service.AddEventToPot(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.AddEventToPot", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddEventToPot", request);
            }
        
        }
        /// <summary>
        /// Initializes a model for the bidders manager
        /// </summary>
        public virtual InitBiddersRepliesListItemsModelResponseMessage InitBiddersRepliesListItemsModel(InitBiddersRepliesListItemsModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitBiddersRepliesListItemsModel", request);
                // Exceptions from BeforeRequest, the service call and OnError all end up with
                // AfterRequest still being called, because the finally block covers the whole try
                // and catch.
                return Channel.Service.InitBiddersRepliesListItemsModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitBiddersRepliesListItemsModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitBiddersRepliesListItemsModel", request);
            }
        
        }
        /// <summary>
        /// Associates categories to opportunity invitations.
        /// </summary>
        public virtual AddSelectedCategoriesToInvitationResponseMessage AddSelectedCategoriesToInvitation(AddSelectedCategoriesToInvitationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddSelectedCategoriesToInvitation", request);
                // The categories to associate are read only by the service; an empty selection
                // inside request is forwarded as-is.
                return Channel.Service.AddSelectedCategoriesToInvitation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.AddSelectedCategoriesToInvitation", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddSelectedCategoriesToInvitation", request);
            }
        
        }
        /// <summary>
        /// Exports the comparative map.
        /// </summary>
        public virtual ComparativeMapExportResponseMessage ComparativeMapExport(ComparativeMapExportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapExport", request);
                // The exported map is returned as part of the response message without any
                // processing on this side.
                return Channel.Service.ComparativeMapExport(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.ComparativeMapExport", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapExport", request);
            }
        
        }
        /// <summary>
        /// Add lots to procedure request from buyer catalog
        /// </summary>
        public virtual AddLotToProcedureRequestFromBuyerCatalogResponseMessage AddLotToProcedureRequestFromBuyerCatalog(AddLotToProcedureRequestFromBuyerCatalogRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddLotToProcedureRequestFromBuyerCatalog", request);
                // Lots are chosen inside request; the wrapper neither checks that they exist in
                // the buyer catalog nor merges duplicates.
                return Channel.Service.AddLotToProcedureRequestFromBuyerCatalog(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.AddLotToProcedureRequestFromBuyerCatalog", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddLotToProcedureRequestFromBuyerCatalog", request);
            }
        
        }
        /// <summary>
        /// Creates a procedure report for the specified procedure. This service maps and report sheets, with their proper layout and centers all the information about technical proposals and comparative analysis.
        /// </summary>
        public virtual CreateEvaluationSheetResponseMessage CreateEvaluationSheet(CreateEvaluationSheetRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CreateEvaluationSheet", request);
                // Even for this report-building operation, the wrapper adds no timeout or retry of
                // its own; the call lasts as long as Channel.Service takes to return or throw.
                return Channel.Service.CreateEvaluationSheet(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.CreateEvaluationSheet", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CreateEvaluationSheet", request);
            }
        
        }
        /// <summary>
        /// Initializes the model for the reply edit page. Future use has to be taken in account if new documents are created while this model is instantiated.
        /// </summary>
        public virtual InitProcedureReplyEditModelResponseMessage InitProcedureReplyEditModel(InitProcedureReplyEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureReplyEditModel", request);
                // Every call reaches the service; nothing here keeps the model between calls, so a
                // caller holding an older model must request a new one to see later changes.
                return Channel.Service.InitProcedureReplyEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitProcedureReplyEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitProcedureReplyEditModel", request);
            }
        
        }
        /// <summary>
        /// Initalizes the WidgetSupplierDocuments model
        /// </summary>
        public virtual InitWidgetSupplierDocumentsModelResponseMessage InitWidgetSupplierDocumentsModel(InitWidgetSupplierDocumentsModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetSupplierDocumentsModel", request);
                return Channel.Service.InitWidgetSupplierDocumentsModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("BusinessLine.Tendering.InitWidgetSupplierDocumentsModel", request, e);
                throw;
            }
            finally
            {
                // As in every wrapper, the finally block makes AfterRequest the last hook to run
                // for this call, whether it returned or threw.
                Channel.AfterRequest("BusinessLine.Tendering.InitWidgetSupplierDocumentsModel", request);
            }
        
        }
        #endregion
    }
}
