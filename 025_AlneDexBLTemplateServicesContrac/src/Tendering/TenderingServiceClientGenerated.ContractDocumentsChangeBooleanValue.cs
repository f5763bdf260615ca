/*
 * Forwards each tendering operation of ITenderingService to the matching method on the inherited
 * Channel's Service object, wrapping every call in the same three hooks. Each method first calls
 * Channel.BeforeRequest with an operation key and the request. It then invokes the service method
 * of the same name and returns that response unchanged. If anything inside the try block throws,
 * Channel.OnError receives the same key, the request and the exception, and the exception is
 * rethrown. Channel.AfterRequest then runs on success and on failure alike, so each call that
 * reaches BeforeRequest also ends with one AfterRequest call.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService, IService
	{
        /// <summary>
        /// The operation key is the prefix BusinessLine.Tendering. followed by the method name. All
        /// three hook calls must carry the identical literal, or the before, error and after events
        /// of one call can no longer be matched. Being virtual, the method can be overridden; an
        /// override that does not call base skips all three hooks.
        /// </summary>
        public virtual ContractDocumentsChangeBooleanValueResponseMessage ContractDocumentsChangeBooleanValue(ContractDocumentsChangeBooleanValueRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError still receives that
            // exception and AfterRequest still runs, even though the service was never called.
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ContractDocumentsChangeBooleanValue", request);

                // The return expression is evaluated before the finally block runs, so
                // AfterRequest executes after the service has returned but before the caller gets
                // the value. AfterRequest is given only the request, never this response.
                return this.Channel.Service.ContractDocumentsChangeBooleanValue(request);
            }
            catch (Exception ex)
            {
                // Catches any Exception, including one thrown by BeforeRequest. If OnError itself
                // throws, that new exception replaces the original, and the finally block still
                // runs.
                this.Channel.OnError("BusinessLine.Tendering.ContractDocumentsChangeBooleanValue", request, ex);

                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service failure itself. OnError can only observe the exception
                // here, not swallow it.
                throw;
            }
            finally
            {
                // Runs after a normal return and after the rethrow alike. An exception thrown here
                // replaces either the response being returned or the exception already in flight.
                this.Channel.AfterRequest("BusinessLine.Tendering.ContractDocumentsChangeBooleanValue", request);
            }
        }
		
        /// <summary>
        /// Follows the same before, call, error and after sequence under the key
        /// BusinessLine.Tendering.RescheduleTerminateRepliesReception. The same request argument
        /// goes unchanged to BeforeRequest, the service, OnError and AfterRequest.
        /// </summary>
        public virtual RescheduleTerminateRepliesReceptionResponseMessage RescheduleTerminateRepliesReception(RescheduleTerminateRepliesReceptionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RescheduleTerminateRepliesReception", request);

                return this.Channel.Service.RescheduleTerminateRepliesReception(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.RescheduleTerminateRepliesReception", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.RescheduleTerminateRepliesReception", request);
            }
        }
		
        /// <summary>
        /// The three key literals are separate strings, so renaming this method does not update
        /// them. If they are edited, all three must stay equal to keep the hook events for
        /// ComparativeMapAddSelectionItemFullReply consistent.
        /// </summary>
        public virtual ComparativeMapAddSelectionItemFullReplyResponseMessage ComparativeMapAddSelectionItemFullReply(ComparativeMapAddSelectionItemFullReplyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapAddSelectionItemFullReply", request);

                return this.Channel.Service.ComparativeMapAddSelectionItemFullReply(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ComparativeMapAddSelectionItemFullReply", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapAddSelectionItemFullReply", request);
            }
        }
		
        /// <summary>
        /// Returns the response message directly rather than a task. The hooks therefore bracket
        /// only the synchronous call to Channel.Service.CreateAwardAsynchronously and whatever it
        /// does before returning.
        /// </summary>
        public virtual CreateAwardAsynchronouslyResponseMessage CreateAwardAsynchronously(CreateAwardAsynchronouslyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardAsynchronously", request);

                return this.Channel.Service.CreateAwardAsynchronously(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateAwardAsynchronously", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateAwardAsynchronously", request);
            }
        }
		
        /// <summary>
        /// The wrapper makes one attempt per call and does not retry. A failure from
        /// SaveReplyAssessment passes through OnError exactly once and then reaches the caller.
        /// </summary>
        public virtual SaveReplyAssessmentResponseMessage SaveReplyAssessment(SaveReplyAssessmentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveReplyAssessment", request);

                return this.Channel.Service.SaveReplyAssessment(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SaveReplyAssessment", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveReplyAssessment", request);
            }
        }
		
        /// <summary>
        /// The request is not checked for null here. A null request is handed to BeforeRequest and
        /// to the service as is, and any exception that results goes through OnError like any other
        /// failure.
        /// </summary>
        public virtual ReplyAnalysisIndexedSearchResponseMessage ReplyAnalysisIndexedSearch(ReplyAnalysisIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ReplyAnalysisIndexedSearch", request);

                return this.Channel.Service.ReplyAnalysisIndexedSearch(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ReplyAnalysisIndexedSearch", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ReplyAnalysisIndexedSearch", request);
            }
        }
		
        /// <summary>
        /// Because this public virtual method implicitly implements ITenderingService, a caller
        /// holding the interface reaches this wrapper, or a subclass override of it, and not the
        /// service directly.
        /// </summary>
        public virtual InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage InitOpportunityWorkAreaSpecificAreaGridsModel(InitOpportunityWorkAreaSpecificAreaGridsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModel", request);

                return this.Channel.Service.InitOpportunityWorkAreaSpecificAreaGridsModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModel", request);
            }
        }
		
        /// <summary>
        /// The response of GetMessageBoxByMessageBoxAddress is passed back as the service produced
        /// it, with no conversion. Its type is the operation-specific response message, so any
        /// mapping belongs to the caller.
        /// </summary>
        public virtual GetMessageBoxByMessageBoxAddressResponseMessage GetMessageBoxByMessageBoxAddress(GetMessageBoxByMessageBoxAddressRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetMessageBoxByMessageBoxAddress", request);

                return this.Channel.Service.GetMessageBoxByMessageBoxAddress(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetMessageBoxByMessageBoxAddress", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetMessageBoxByMessageBoxAddress", request);
            }
        }
		
        /// <summary>
        /// The order is fixed: BeforeRequest, then the service call, then OnError only on failure,
        /// then AfterRequest. Moving the service call outside the try would let its failures skip
        /// OnError.
        /// </summary>
        public virtual ImportQuestionnaireResponseMessage ImportQuestionnaire(ImportQuestionnaireRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ImportQuestionnaire", request);

                return this.Channel.Service.ImportQuestionnaire(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ImportQuestionnaire", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ImportQuestionnaire", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.CreateModificationRound. Keys must differ between
        /// operations, since two methods sharing one key would be indistinguishable to the hooks.
        /// </summary>
        public virtual CreateModificationRoundResponseMessage CreateModificationRound(CreateModificationRoundRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateModificationRound", request);

                return this.Channel.Service.CreateModificationRound(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateModificationRound", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateModificationRound", request);
            }
        }
		
        /// <summary>
        /// An override that calls base.OpportunityDossierSearch keeps the hook sequence, and any
        /// work it adds before or after that base call runs outside these hooks.
        /// </summary>
        public virtual OpportunityDossierSearchResponseMessage OpportunityDossierSearch(OpportunityDossierSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.OpportunityDossierSearch", request);

                return this.Channel.Service.OpportunityDossierSearch(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.OpportunityDossierSearch", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.OpportunityDossierSearch", request);
            }
        }
		
        /// <summary>
        /// Keeps the service method's name, including its SaveAssociatedBuyerDossierPAA spelling,
        /// in the key, so the key matches the interface member this method implements.
        /// </summary>
        public virtual SaveAssociatedBuyerDossierPAAResponseMessage SaveAssociatedBuyerDossierPAA(SaveAssociatedBuyerDossierPAARequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveAssociatedBuyerDossierPAA", request);

                return this.Channel.Service.SaveAssociatedBuyerDossierPAA(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SaveAssociatedBuyerDossierPAA", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveAssociatedBuyerDossierPAA", request);
            }
        }
		
        /// <summary>
        /// Any exception type is caught, not only communication failures. Errors raised by the
        /// service for invalid InitWidgetAnnouncementsModel requests are reported to OnError as
        /// well before being rethrown.
        /// </summary>
        public virtual InitWidgetAnnouncementsModelResponseMessage InitWidgetAnnouncementsModel(InitWidgetAnnouncementsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetAnnouncementsModel", request);

                return this.Channel.Service.InitWidgetAnnouncementsModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetAnnouncementsModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetAnnouncementsModel", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.UpdateQualifiedCntAuth. The request is not inspected
        /// or altered here; whatever BeforeRequest does with it is what the service then receives.
        /// </summary>
        public virtual UpdateQualifiedCntAuthResponseMessage UpdateQualifiedCntAuth(UpdateQualifiedCntAuthRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateQualifiedCntAuth", request);

                return this.Channel.Service.UpdateQualifiedCntAuth(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateQualifiedCntAuth", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateQualifiedCntAuth", request);
            }
        }
		
        /// <summary>
        /// The permission result comes only from the service response. The wrapper neither caches
        /// it nor adds a check of its own, so each call reaches Channel.Service again.
        /// </summary>
        public virtual CheckUserPermissionToReadComparativeAnalysisResponseMessage CheckUserPermissionToReadComparativeAnalysis(CheckUserPermissionToReadComparativeAnalysisRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CheckUserPermissionToReadComparativeAnalysis", request);

                return this.Channel.Service.CheckUserPermissionToReadComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CheckUserPermissionToReadComparativeAnalysis", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CheckUserPermissionToReadComparativeAnalysis", request);
            }
        }
		
        /// <summary>
        /// If BeforeRequest throws for InitProcedureEditModel, the service is never called, but
        /// both OnError and AfterRequest still run with this key and request.
        /// </summary>
        public virtual InitProcedureEditModelResponseMessage InitProcedureEditModel(InitProcedureEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureEditModel", request);

                return this.Channel.Service.InitProcedureEditModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitProcedureEditModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureEditModel", request);
            }
        }
		
        /// <summary>
        /// If AfterRequest throws after a successful SubmitObjectionReply call, the caller receives
        /// that exception instead of the response, even though the service already completed the
        /// operation.
        /// </summary>
        public virtual SubmitObjectionReplyResponseMessage SubmitObjectionReply(SubmitObjectionReplyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SubmitObjectionReply", request);

                return this.Channel.Service.SubmitObjectionReply(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SubmitObjectionReply", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SubmitObjectionReply", request);
            }
        }
		
        /// <summary>
        /// Follows the shared pattern under the key
        /// BusinessLine.Tendering.VerifyProcedureProfileCatalogTotalFeedback, returning the
        /// feedback response exactly as the service produced it.
        /// </summary>
        public virtual VerifyProcedureProfileCatalogTotalFeedbackResponseMessage VerifyProcedureProfileCatalogTotalFeedback(VerifyProcedureProfileCatalogTotalFeedbackRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.VerifyProcedureProfileCatalogTotalFeedback", request);

                return this.Channel.Service.VerifyProcedureProfileCatalogTotalFeedback(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.VerifyProcedureProfileCatalogTotalFeedback", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.VerifyProcedureProfileCatalogTotalFeedback", request);
            }
        }
		
        /// <summary>
        /// Each call of ProcessDateEvents produces exactly one BeforeRequest and one AfterRequest
        /// call, and at most one OnError call between them, whatever the service does.
        /// </summary>
        public virtual ProcessDateEventsResponseMessage ProcessDateEvents(ProcessDateEventsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ProcessDateEvents", request);

                return this.Channel.Service.ProcessDateEvents(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ProcessDateEvents", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ProcessDateEvents", request);
            }
        }
		
        /// <summary>
        /// The finally block guarantees AfterRequest for ComparativeMapBaseBusinessTransaction even
        /// when OnError throws, so AfterRequest must not assume that OnError finished.
        /// </summary>
        public virtual ComparativeMapBaseBusinessTransactionResponseMessage ComparativeMapBaseBusinessTransaction(ComparativeMapBaseBusinessTransactionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapBaseBusinessTransaction", request);

                return this.Channel.Service.ComparativeMapBaseBusinessTransaction(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ComparativeMapBaseBusinessTransaction", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapBaseBusinessTransaction", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.InitChooseProcedureEditModel. A subclass can replace
        /// this single operation by overriding it, without touching the other wrappers in the
        /// class.
        /// </summary>
        public virtual InitChooseProcedureEditModelResponseMessage InitChooseProcedureEditModel(InitChooseProcedureEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitChooseProcedureEditModel", request);

                return this.Channel.Service.InitChooseProcedureEditModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitChooseProcedureEditModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitChooseProcedureEditModel", request);
            }
        }
		
        /// <summary>
        /// A failed delete is not rolled back or compensated here. The wrapper only reports the
        /// exception to OnError and rethrows it, leaving any recovery to the caller.
        /// </summary>
        public virtual DeleteOpportunityDocumentResponseMessage DeleteOpportunityDocument(DeleteOpportunityDocumentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.DeleteOpportunityDocument", request);

                return this.Channel.Service.DeleteOpportunityDocument(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.DeleteOpportunityDocument", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.DeleteOpportunityDocument", request);
            }
        }
		
        /// <summary>
        /// The call of FinishProcedureAssessment is made exactly once. When it throws, the caller
        /// sees the original exception after OnError and AfterRequest have both run, in that order.
        /// </summary>
        public virtual FinishProcedureAssessmentResponseMessage FinishProcedureAssessment(FinishProcedureAssessmentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.FinishProcedureAssessment", request);

                return this.Channel.Service.FinishProcedureAssessment(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.FinishProcedureAssessment", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.FinishProcedureAssessment", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.SupplierFaxPrint. The response, whatever print data
        /// it holds, is returned without being read by the wrapper or passed to any hook.
        /// </summary>
        public virtual SupplierFaxPrintResponseMessage SupplierFaxPrint(SupplierFaxPrintRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SupplierFaxPrint", request);

                return this.Channel.Service.SupplierFaxPrint(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SupplierFaxPrint", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SupplierFaxPrint", request);
            }
        }
		
        /// <summary>
        /// The key literal keeps the method name exactly, including the abbreviated
        /// SaveSupplierEvaluationQuest, so any hook that filters on operation keys must use this
        /// spelling.
        /// </summary>
        public virtual SaveSupplierEvaluationQuestResponseMessage SaveSupplierEvaluationQuest(SaveSupplierEvaluationQuestRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveSupplierEvaluationQuest", request);

                return this.Channel.Service.SaveSupplierEvaluationQuest(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SaveSupplierEvaluationQuest", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveSupplierEvaluationQuest", request);
            }
        }
		
        /// <summary>
        /// An exception from BeforeRequest or from the service is rethrown unchanged and is never
        /// wrapped in another type, so callers can catch the service's own exception types.
        /// </summary>
        public virtual ComparativeMapRemoveLineFromComparativeAnalysisResponseMessage ComparativeMapRemoveLineFromComparativeAnalysis(ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapRemoveLineFromComparativeAnalysis", request);

                return this.Channel.Service.ComparativeMapRemoveLineFromComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ComparativeMapRemoveLineFromComparativeAnalysis", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapRemoveLineFromComparativeAnalysis", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.UpdateBusinessItemLineValues. Like every method
        /// here, it returns only after AfterRequest has completed.
        /// </summary>
        public virtual UpdateBusinessItemLineValuesResponseMessage UpdateBusinessItemLineValues(UpdateBusinessItemLineValuesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateBusinessItemLineValues", request);

                return this.Channel.Service.UpdateBusinessItemLineValues(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateBusinessItemLineValues", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateBusinessItemLineValues", request);
            }
        }
		
        /// <summary>
        /// The wrapper adds nothing to the lookup: the service alone decides the result, including
        /// what comes back when none of the requested codes match.
        /// </summary>
        public virtual GetCompanyFaxAndEmailByCompanyCodesResponseMessage GetCompanyFaxAndEmailByCompanyCodes(GetCompanyFaxAndEmailByCompanyCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetCompanyFaxAndEmailByCompanyCodes", request);

                return this.Channel.Service.GetCompanyFaxAndEmailByCompanyCodes(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetCompanyFaxAndEmailByCompanyCodes", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetCompanyFaxAndEmailByCompanyCodes", request);
            }
        }
		
        /// <summary>
        /// A validation outcome carried inside the response passes through untouched. Only a thrown
        /// exception reaches OnError, so a response that reports failure counts as a success for
        /// the hooks.
        /// </summary>
        public virtual ValidateProcedureEditEvaluationResponseMessage ValidateProcedureEditEvaluation(ValidateProcedureEditEvaluationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateProcedureEditEvaluation", request);

                return this.Channel.Service.ValidateProcedureEditEvaluation(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateProcedureEditEvaluation", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateProcedureEditEvaluation", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.ChangeOpportunityDossierStateFromBuyerActions. A
        /// state change that fails with an exception is reported once to OnError and then rethrown
        /// to the caller.
        /// </summary>
        public virtual ChangeOpportunityDossierStateFromBuyerActionsResponseMessage ChangeOpportunityDossierStateFromBuyerActions(ChangeOpportunityDossierStateFromBuyerActionsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateFromBuyerActions", request);

                return this.Channel.Service.ChangeOpportunityDossierStateFromBuyerActions(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeOpportunityDossierStateFromBuyerActions", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateFromBuyerActions", request);
            }
        }
		
        /// <summary>
        /// Whether duplicates among the buyers in the request are rejected is left to the service.
        /// The wrapper passes the request through and does not inspect it.
        /// </summary>
        public virtual AddBuyersToBuyerCatalogResponseMessage AddBuyersToBuyerCatalog(AddBuyersToBuyerCatalogRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddBuyersToBuyerCatalog", request);

                return this.Channel.Service.AddBuyersToBuyerCatalog(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.AddBuyersToBuyerCatalog", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddBuyersToBuyerCatalog", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.GetReplyAnalysisByRideAndBudgetUniqueIdentifier.
        /// This long literal appears three times and must stay identical in all of them.
        /// </summary>
        public virtual GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessage GetReplyAnalysisByRideAndBudgetUniqueIdentifier(GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetReplyAnalysisByRideAndBudgetUniqueIdentifier", request);

                return this.Channel.Service.GetReplyAnalysisByRideAndBudgetUniqueIdentifier(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetReplyAnalysisByRideAndBudgetUniqueIdentifier", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetReplyAnalysisByRideAndBudgetUniqueIdentifier", request);
            }
        }
		
        /// <summary>
        /// The suggested dates come back exactly as the service computed them. AfterRequest runs
        /// before the caller receives them but never sees them.
        /// </summary>
        public virtual GetSuggestedDatesResponseMessage GetSuggestedDates(GetSuggestedDatesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetSuggestedDates", request);

                return this.Channel.Service.GetSuggestedDates(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetSuggestedDates", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetSuggestedDates", request);
            }
        }
		
        /// <summary>
        /// Uses the key BusinessLine.Tendering.InitProcedureMessageDisplayModel, with the same
        /// BeforeRequest, service call, OnError and AfterRequest sequence as the other operations.
        /// </summary>
        public virtual InitProcedureMessageDisplayModelResponseMessage InitProcedureMessageDisplayModel(InitProcedureMessageDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureMessageDisplayModel", request);

                return this.Channel.Service.InitProcedureMessageDisplayModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitProcedureMessageDisplayModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureMessageDisplayModel", request);
            }
        }
		
        /// <summary>
        /// The request for UpdateReplyOriginatorParty reaches the service as received, and the
        /// service's response is returned without any change by the wrapper.
        /// </summary>
        public virtual UpdateReplyOriginatorPartyResponseMessage UpdateReplyOriginatorParty(UpdateReplyOriginatorPartyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateReplyOriginatorParty", request);

                return this.Channel.Service.UpdateReplyOriginatorParty(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateReplyOriginatorParty", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateReplyOriginatorParty", request);
            }
        }
		
        /// <summary>
        /// The last wrapper in this part uses the key
        /// BusinessLine.Tendering.InitProcurementContractAttachmentsAndObservationsPopUpModel. As
        /// with every other method, an exception is reported, the finally hook runs, and the caller
        /// sees the original failure.
        /// </summary>
        public virtual InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage InitProcurementContractAttachmentsAndObservationsPopUpModel(InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcurementContractAttachmentsAndObservationsPopUpModel", request);

                return this.Channel.Service.InitProcurementContractAttachmentsAndObservationsPopUpModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitProcurementContractAttachmentsAndObservationsPopUpModel", request, ex);

                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitProcurementContractAttachmentsAndObservationsPopUpModel", request);
            }
        }
	}
}
