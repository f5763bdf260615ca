/*
 * Implements every tendering operation of the interface this client also implements, by forwarding
 * the request message to base.Channel.Service and returning that service's response. Each method
 * runs the same steps on base.Channel: BeforeRequest with the operation name and the request, then
 * the service call. If either of those throws, OnError runs with the same name, the request and
 * the exception, and the exception is rethrown. AfterRequest runs last in every case. The
 * operation name given to the hooks is always "BusinessLine.Tendering." followed by the method's
 * own name, which lets the hooks tell the calls apart. All methods are virtual, so a derived
 * client can replace any one forwarding wrapper.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    ///<summary>
    ///Auto-generated client for the tendering service
    ///</summary>
    public abstract partial class TenderingServiceClientGenerated: Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService>, AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService
    {
        #region Service Methods

        ///<summary>
        ///Initializes the BuyerDossierCreateModel to be used by the BuyerDossierCreate action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelResponseMessage InitBuyerDossierCreateModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelRequestMessage request)
        {
            // BeforeRequest sits inside the try. A failure in that hook is therefore reported
            // through OnError and followed by AfterRequest, just like a failure of the service
            // call itself.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierCreateModel", request);
                // The response object is returned as the service produced it. No null check or
                // mapping happens in this wrapper, so a null response reaches the caller as null.
                return base.Channel.Service.InitBuyerDossierCreateModel(request);
            }
            catch (System.Exception ex)
            {
                // OnError gets the same operation name and request as BeforeRequest, plus the
                // caught exception, so the hook can pair the failure with the call that started
                // it.
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierCreateModel", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the failure itself rather than a wrapped one.
                throw;
            }
            finally 
            {
                // The finally block runs on success and on failure, so AfterRequest is called once
                // per invocation. When the call fails, it runs after OnError.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierCreateModel", request);
            }
        }
        
        ///<summary>
        ///Initiates the buyer's dossier workspace specific area grids MVC model.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage InitBuyerDossierWorkspaceSpecificAreaGridsModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage request)
        {
            // The shape is the same as the method above; only the operation name and the message
            // types change. The hook sequence is written out in each method rather than shared, so
            // a change to it has to be repeated in every method of this region to keep the hooks
            // consistent.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModel", request);
                return base.Channel.Service.InitBuyerDossierWorkspaceSpecificAreaGridsModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModel", request, ex);
                throw;
            }
            finally 
            {
                // If AfterRequest itself throws, its exception replaces both a pending return
                // value and an exception being rethrown from the catch block.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the BuyerDossierWorkAreaClarificationsMessageBoxReply to be used by the BuyerDossierWorkAreaClarificationsMessageBoxReply action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessage BuyerDossierWorkAreaClarificationsMessageBoxReply(AlneDex.BLTemplate.Services.Contracts.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage request)
        {
            // The operation name string appears three times in this method. Keeping the
            // BeforeRequest, OnError and AfterRequest names identical is what lets the hooks match
            // up the parts of one call.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReply", request);
                return base.Channel.Service.BuyerDossierWorkAreaClarificationsMessageBoxReply(request);
            }
            catch (System.Exception ex)
            {
                // If OnError throws, its exception propagates instead of the original one and the
                // rethrow below never runs, although AfterRequest in finally is still called.
                base.Channel.OnError("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReply", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReply", request);
            }
        }
        
        ///<summary>
        ///Gets the contracts for the dossier
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetBuyerDossierContractsWigetResponseMessage GetBuyerDossierContractsWiget(AlneDex.BLTemplate.Services.Contracts.Tendering.GetBuyerDossierContractsWigetRequestMessage request)
        {
            // The operation name keeps the method's spelling "Wiget", so a hook that filters by
            // name has to use that exact spelling.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetBuyerDossierContractsWiget", request);
                // The request is passed through without validation in this wrapper. Any checks on
                // its contents are left to the hooks or to the service.
                return base.Channel.Service.GetBuyerDossierContractsWiget(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetBuyerDossierContractsWiget", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetBuyerDossierContractsWiget", request);
            }
        }
        
        ///<summary>
        ///Evaluates the certificate for authentication
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ContractNoticeCertificateAuthenticationValidatorResponseMessage ContractNoticeCertificateAuthenticationValidator(AlneDex.BLTemplate.Services.Contracts.Tendering.ContractNoticeCertificateAuthenticationValidatorRequestMessage request)
        {
            // Although it is named as a validator, this client method does no validation itself.
            // It forwards the request and returns whatever response message the service produces.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.ContractNoticeCertificateAuthenticationValidator", request);
                return base.Channel.Service.ContractNoticeCertificateAuthenticationValidator(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.ContractNoticeCertificateAuthenticationValidator", request, ex);
                // The catch treats every System.Exception the same way, with no special case for
                // any exception type. OnError sees all failures and the caller gets all of them
                // back.
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ContractNoticeCertificateAuthenticationValidator", request);
            }
        }
        
        ///<summary>
        ///Removes documents from a procedure contract.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContractDocumentsResponseMessage RemoveContractDocuments(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContractDocumentsRequestMessage request)
        {
            // The service call is the return expression, so its result is computed before finally
            // runs. AfterRequest therefore executes after the removal call has completed but
            // before the caller receives the response.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveContractDocuments", request);
                return base.Channel.Service.RemoveContractDocuments(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.RemoveContractDocuments", request, ex);
                throw;
            }
            finally 
            {
                // AfterRequest receives only the name and the request, not the response or the
                // exception, so on its own it cannot tell success from failure.
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveContractDocuments", request);
            }
        }
        
        ///<summary>
        ///Initiates the receipt management MVC model.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelResponseMessage InitReceiptManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelRequestMessage request)
        {
            // No retry is attempted: a failed service call goes through OnError once and is then
            // rethrown.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitReceiptManagementModel", request);
                // Each hook and the service call read base.Channel again rather than using a
                // cached local, so every step goes through the base class property.
                return base.Channel.Service.InitReceiptManagementModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitReceiptManagementModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitReceiptManagementModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the CreateEmptyProcedureRequest to be used by the CreateEmptyProcedureRequest action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateEmptyProcedureRequestResponseMessage CreateEmptyProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateEmptyProcedureRequestRequestMessage request)
        {
            // The method implements the ITenderingService member of the same name directly. Its
            // request type and response type must therefore keep matching that interface
            // signature.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateEmptyProcedureRequest", request);
                return base.Channel.Service.CreateEmptyProcedureRequest(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateEmptyProcedureRequest", request, ex);
                // Rethrowing keeps the exception type unchanged, so callers that catch specific
                // exception types for this operation still see them.
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateEmptyProcedureRequest", request);
            }
        }
        
        ///<summary>
        ///Initializes the ComparativeEvaluationEditModel to be used by the ComparativeEvaluationEdit action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationEditModelResponseMessage InitComparativeEvaluationEditModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationEditModelRequestMessage request)
        {
            // Like every method here, this one is virtual. An override that does not call the base
            // version also skips all three hooks for this operation.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeEvaluationEditModel", request);
                return base.Channel.Service.InitComparativeEvaluationEditModel(request);
            }
            catch (System.Exception ex)
            {
                // The exception is reported under the InitComparativeEvaluationEditModel name even
                // when it came from BeforeRequest rather than the service, because both sit in the
                // same try block.
                base.Channel.OnError("BusinessLine.Tendering.InitComparativeEvaluationEditModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitComparativeEvaluationEditModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the SelectCommercialAgreementModel to be used by the SelectCommercialAgreement action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectCommercialAgreementModelResponseMessage InitSelectCommercialAgreementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectCommercialAgreementModelRequestMessage request)
        {
            // On a successful call the path is BeforeRequest, then the service call, then
            // AfterRequest. The catch block is entered only when one of the first two throws.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectCommercialAgreementModel", request);
                return base.Channel.Service.InitSelectCommercialAgreementModel(request);
            }
            catch (System.Exception ex)
            {
                // OnError is the only point where the channel sees the exception before it leaves
                // this method. The wrapper itself neither logs nor swallows it.
                base.Channel.OnError("BusinessLine.Tendering.InitSelectCommercialAgreementModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitSelectCommercialAgreementModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the CreateProcedureRequest to be used by the CreateProcedureRequest action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureRequestResponseMessage CreateProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureRequestRequestMessage request)
        {
            // This is separate from CreateEmptyProcedureRequest: each has its own operation name
            // and message types, so the hooks see them as different operations.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcedureRequest", request);
                return base.Channel.Service.CreateProcedureRequest(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateProcedureRequest", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateProcedureRequest", request);
            }
        }
        
        ///<summary>
        ///Initializes the ErrorsAndOmissionsModel to be used by the WidgetErrorsAndOmissions action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetErrorsAndOmissionsModelResponseMessage InitWidgetErrorsAndOmissionsModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetErrorsAndOmissionsModelRequestMessage request)
        {
            // Worked path on failure: if the service call throws, the hooks see BeforeRequest,
            // then OnError with that exception, then AfterRequest. The caller then receives the
            // same exception.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetErrorsAndOmissionsModel", request);
                return base.Channel.Service.InitWidgetErrorsAndOmissionsModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitWidgetErrorsAndOmissionsModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetErrorsAndOmissionsModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the DocumentGroupEditModel to be used by the DocumentGroupEdit action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupEditModelResponseMessage InitDocumentGroupEditModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupEditModelRequestMessage request)
        {
            // A null request is not rejected here. It is handed to the hooks and to the service as
            // it is, and they decide what happens with it.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitDocumentGroupEditModel", request);
                return base.Channel.Service.InitDocumentGroupEditModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitDocumentGroupEditModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitDocumentGroupEditModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the EvaluationSheetManagementModel to be used by the EvaluationSheetManagement action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitEvaluationSheetManagementModelResponseMessage InitEvaluationSheetManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitEvaluationSheetManagementModelRequestMessage request)
        {
            // The method keeps no state of its own. The only shared state it touches is whatever
            // base.Channel holds, so concurrent calls depend on how that channel behaves.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitEvaluationSheetManagementModel", request);
                return base.Channel.Service.InitEvaluationSheetManagementModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitEvaluationSheetManagementModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitEvaluationSheetManagementModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the ProceduresHelperModel to be used by the BuyerProceduresHelper and SupplierProceduresHelper actions
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProceduresHelperModelResponseMessage InitProceduresHelperModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProceduresHelperModelRequestMessage request)
        {
            // One operation name serves both the buyer and the supplier callers, so the hooks
            // cannot tell them apart by name. Any distinction has to come from the request
            // contents.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitProceduresHelperModel", request);
                return base.Channel.Service.InitProceduresHelperModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitProceduresHelperModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitProceduresHelperModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the ProcedureRequestCancelationIncludeModel to be used by the ProcedureRequestCancelationInclude action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationIncludeModelResponseMessage InitProcedureRequestCancelationIncludeModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationIncludeModelRequestMessage request)
        {
            // The name keeps the single-l spelling "Cancelation", which must match exactly for any
            // hook keyed on operation names.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureRequestCancelationIncludeModel", request);
                return base.Channel.Service.InitProcedureRequestCancelationIncludeModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitProcedureRequestCancelationIncludeModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureRequestCancelationIncludeModel", request);
            }
        }
        
        ///<summary>
        ///Initializes the ProcedureRequestOpeningPhasesConfigModel to be used by the ProcedureRequestOpeningPhasesConfig action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestOpeningPhasesConfigModelResponseMessage InitProcedureRequestOpeningPhasesConfigModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestOpeningPhasesConfigModelRequestMessage request)
        {
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureRequestOpeningPhasesConfigModel", request);
                // The service member called has the same name and request type as this method,
                // which makes the client a pass-through over the interface it implements.
                return base.Channel.Service.InitProcedureRequestOpeningPhasesConfigModel(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitProcedureRequestOpeningPhasesConfigModel", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureRequestOpeningPhasesConfigModel", request);
            }
        }
        
        ///<summary>
        ///Moves the ciphered files that have arrived in an existent procedure inbox.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.MoveCipheredFilesInProcedureInboxResponseMessage MoveCipheredFilesInProcedureInbox(AlneDex.BLTemplate.Services.Contracts.Tendering.MoveCipheredFilesInProcedureInboxRequestMessage request)
        {
            // This wrapper handles no files itself. Any move is done by the service call, and its
            // outcome reaches the caller only through the response or a rethrown exception.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.MoveCipheredFilesInProcedureInbox", request);
                return base.Channel.Service.MoveCipheredFilesInProcedureInbox(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.MoveCipheredFilesInProcedureInbox", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.MoveCipheredFilesInProcedureInbox", request);
            }
        }
        
        ///<summary>
        ///Process the events of the contract dates.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ProcessContractDateEventsResponseMessage ProcessContractDateEvents(AlneDex.BLTemplate.Services.Contracts.Tendering.ProcessContractDateEventsRequestMessage request)
        {
            // The service call is made synchronously, so the calling thread waits here until it
            // returns or throws. This method has no asynchronous form.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.ProcessContractDateEvents", request);
                return base.Channel.Service.ProcessContractDateEvents(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.ProcessContractDateEvents", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ProcessContractDateEvents", request);
            }
        }
        
        ///<summary>
        ///Saves or updates the procedure events subscription of the logged consumer company.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureEventsSubscriptionResponseMessage SaveProcedureEventsSubscription(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureEventsSubscriptionRequestMessage request)
        {
            // The client sends the request once and does not check first whether a subscription
            // already exists. The choice between save and update is made by the service.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveProcedureEventsSubscription", request);
                return base.Channel.Service.SaveProcedureEventsSubscription(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.SaveProcedureEventsSubscription", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveProcedureEventsSubscription", request);
            }
        }
        
        ///<summary>
        ///Saves a procedure request.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestResponseMessage SaveProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestRequestMessage request)
        {
            // If an exception is raised after the service has already stored the procedure
            // request, the client still rethrows. The wrapper has no way to tell whether the save
            // took effect.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveProcedureRequest", request);
                return base.Channel.Service.SaveProcedureRequest(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.SaveProcedureRequest", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveProcedureRequest", request);
            }
        }
        
        ///<summary>
        ///Updates the comparative evaluation.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateComparativeEvaluationResponseMessage UpdateComparativeEvaluation(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateComparativeEvaluationRequestMessage request)
        {
            // The wrapper neither reads nor alters the response, so any status or validation
            // result of the update reaches the caller only through the returned message.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.UpdateComparativeEvaluation", request);
                return base.Channel.Service.UpdateComparativeEvaluation(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.UpdateComparativeEvaluation", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.UpdateComparativeEvaluation", request);
            }
        }
        
        ///<summary>
        ///Change the Manual Tie Breaking Rule result
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeManualTieBreakingRuleResultResponseMessage ChangeManualTieBreakingRuleResult(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeManualTieBreakingRuleResultRequestMessage request)
        {
            // The request is passed once and there is no compensation step. On an exception,
            // nothing in this wrapper reverses work the service may already have done.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeManualTieBreakingRuleResult", request);
                return base.Channel.Service.ChangeManualTieBreakingRuleResult(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.ChangeManualTieBreakingRuleResult", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeManualTieBreakingRuleResult", request);
            }
        }
        
        ///<summary>
        ///Accept and refused a panner envelope.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AcceptRefusedEnvelopeResponseMessage AcceptRefusedEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.AcceptRefusedEnvelopeRequestMessage request)
        {
            // The name covers both accepting and refusing, but the client makes no choice between
            // them. It forwards one request to one service operation.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.AcceptRefusedEnvelope", request);
                return base.Channel.Service.AcceptRefusedEnvelope(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.AcceptRefusedEnvelope", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.AcceptRefusedEnvelope", request);
            }
        }
        
        ///<summary>
        ///Adds a note to the procedure inbox envelope,
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddNoteToProcedureInboxEnvelopeResponseMessage AddNoteToProcedureInboxEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.AddNoteToProcedureInboxEnvelopeRequestMessage request)
        {
            // The hooks receive "BusinessLine.Tendering.AddNoteToProcedureInboxEnvelope", which
            // matches the method name character for character, as in every other wrapper here.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.AddNoteToProcedureInboxEnvelope", request);
                return base.Channel.Service.AddNoteToProcedureInboxEnvelope(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.AddNoteToProcedureInboxEnvelope", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.AddNoteToProcedureInboxEnvelope", request);
            }
        }
        
        ///<summary>
        ///Creates a negotiation reply.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateNegotiationReplyResponseMessage CreateNegotiationReply(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateNegotiationReplyRequestMessage request)
        {
            // Exceptions are not turned into a failure response. A response message is returned
            // only when the service call completes normally.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateNegotiationReply", request);
                return base.Channel.Service.CreateNegotiationReply(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateNegotiationReply", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateNegotiationReply", request);
            }
        }
        
        ///<summary>
        ///Applies the request amendment  to the Reply.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ApplyRequestAmendmentToReplyResponseMessage ApplyRequestAmendmentToReply(AlneDex.BLTemplate.Services.Contracts.Tendering.ApplyRequestAmendmentToReplyRequestMessage request)
        {
            // No amendment logic lives here. BeforeRequest, the service call, OnError on failure
            // and AfterRequest are the only steps, and they run in that order.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.ApplyRequestAmendmentToReply", request);
                return base.Channel.Service.ApplyRequestAmendmentToReply(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.ApplyRequestAmendmentToReply", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ApplyRequestAmendmentToReply", request);
            }
        }
        
        ///<summary>
        ///Removes the envelope content.
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContentFromRequestEnvelopeResponseMessage RemoveContentFromRequestEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContentFromRequestEnvelopeRequestMessage request)
        {
            // The hooks receive the method name with the "BusinessLine.Tendering." prefix, so
            // anything keyed on this operation's name has to use the prefixed form.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveContentFromRequestEnvelope", request);
                return base.Channel.Service.RemoveContentFromRequestEnvelope(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.RemoveContentFromRequestEnvelope", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveContentFromRequestEnvelope", request);
            }
        }
        
        ///<summary>
        ///Registers the request document as downloaded by the logged supplier
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterRequestDocumentDownloadedResponseMessage RegisterRequestDocumentDownloaded(AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterRequestDocumentDownloadedRequestMessage request)
        {
            // The wrapper adds no caller identity to the request. Whatever identifies the supplier
            // must already be in the request or be available to the service some other way.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.RegisterRequestDocumentDownloaded", request);
                return base.Channel.Service.RegisterRequestDocumentDownloaded(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.RegisterRequestDocumentDownloaded", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.RegisterRequestDocumentDownloaded", request);
            }
        }
        
        ///<summary>
        ///Cancel all the draf amendments by procedure unique id
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CancelAllDraftAmendmentsByRequestUniqueIdentifierResponseMessage CancelAllDraftAmendmentsByRequestUniqueIdentifier(AlneDex.BLTemplate.Services.Contracts.Tendering.CancelAllDraftAmendmentsByRequestUniqueIdentifierRequestMessage request)
        {
            // The service is called once with the request, not once per amendment. Which drafts
            // are affected is determined by what the request carries.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CancelAllDraftAmendmentsByRequestUniqueIdentifier", request);
                return base.Channel.Service.CancelAllDraftAmendmentsByRequestUniqueIdentifier(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CancelAllDraftAmendmentsByRequestUniqueIdentifier", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CancelAllDraftAmendmentsByRequestUniqueIdentifier", request);
            }
        }
        
        ///<summary>
        ///Creates a procurement contract from procedure request
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcurementContractFromProcedureRequestResponseMessage CreateProcurementContractFromProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcurementContractFromProcedureRequestRequestMessage request)
        {
            // If BeforeRequest throws, the service is never reached, yet OnError and AfterRequest
            // are still invoked with this operation's name.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcurementContractFromProcedureRequest", request);
                return base.Channel.Service.CreateProcurementContractFromProcedureRequest(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateProcurementContractFromProcedureRequest", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateProcurementContractFromProcedureRequest", request);
            }
        }
        
        ///<summary>
        ///Uploads documents to external integrations
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UploadDocumentExternalIntegrationResponseMessage UploadDocumentExternalIntegration(AlneDex.BLTemplate.Services.Contracts.Tendering.UploadDocumentExternalIntegrationRequestMessage request)
        {
            // The upload is done by the service call. Whatever exception it raises, of any type,
            // goes through the same OnError-and-rethrow path as every other failure.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.UploadDocumentExternalIntegration", request);
                return base.Channel.Service.UploadDocumentExternalIntegration(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.UploadDocumentExternalIntegration", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.UploadDocumentExternalIntegration", request);
            }
        }
        
        ///<summary>
        ///Validate the create company code of award and codes that doesn't have a valid user on system
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateCreateCompanyCodeOfAwardResponseMessage ValidateCreateCompanyCodeOfAward(AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateCreateCompanyCodeOfAwardRequestMessage request)
        {
            // Validation results come back in the response message, which the wrapper does not
            // inspect. An invalid code does not, on its own, raise an exception here.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidateCreateCompanyCodeOfAward", request);
                return base.Channel.Service.ValidateCreateCompanyCodeOfAward(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.ValidateCreateCompanyCodeOfAward", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidateCreateCompanyCodeOfAward", request);
            }
        }
        
        ///<summary>
        ///Initializes the CreateAwardFromProcedureRequest to be used by the CreateAward action
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateAwardFromProcedureRequestResponseMessage CreateAwardFromProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateAwardFromProcedureRequestRequestMessage request)
        {
            // The response is returned straight from the service. No fallback response is built
            // when the call fails; the caller gets the exception instead.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardFromProcedureRequest", request);
                return base.Channel.Service.CreateAwardFromProcedureRequest(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateAwardFromProcedureRequest", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateAwardFromProcedureRequest", request);
            }
        }
        
        ///<summary>
        ///Cancel a procedure before publish
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CancelProcedureRequestBeforePublishResponseMessage CancelProcedureRequestBeforePublish(AlneDex.BLTemplate.Services.Contracts.Tendering.CancelProcedureRequestBeforePublishRequestMessage request)
        {
            // The wrapper does not check whether the procedure is still unpublished. A
            // cancellation the service refuses reaches the caller through the response or as a
            // rethrown exception.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.CancelProcedureRequestBeforePublish", request);
                return base.Channel.Service.CancelProcedureRequestBeforePublish(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.CancelProcedureRequestBeforePublish", request, ex);
                throw;
            }
            finally 
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CancelProcedureRequestBeforePublish", request);
            }
        }
        
        ///<summary>
        ///Get all available teams according to the current company
        ///</summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetAvailableTeamsResponseMessage GetAvailableTeams(AlneDex.BLTemplate.Services.Contracts.Tendering.GetAvailableTeamsRequestMessage request)
        {
            // There is no caching: every call goes to the service again with the full hook
            // sequence, even for identical requests.
            try
            {
                // sends the request and returns the response...
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetAvailableTeams", request);
                return base.Channel.Service.GetAvailableTeams(request);
            }
            catch (System.Exception ex)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetAvailableTeams", request, ex);
                throw;
            }
            finally 
            {
                // As in every method of this region, AfterRequest closes the sequence here whether
                // the call returned or threw.
                base.Channel.AfterRequest("BusinessLine.Tendering.GetAvailableTeams", request);
            }
        }
        #endregion
    }
}
