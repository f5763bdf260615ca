/*
 * Wraps each tendering operation on ITenderingService in one call pattern: a client method takes a
 * request message, passes it to Channel.Service and returns that response unchanged. Around the
 * call, Channel.BeforeRequest runs first, Channel.OnError runs only when an exception escapes the
 * try block, and Channel.AfterRequest runs last on every path, success or failure. Each hook gets
 * the same operation name, "BusinessLine.Tendering." followed by the method name, together with
 * the original request object. Exceptions are rethrown after OnError, so callers still see the
 * failure. Every method is virtual, so a subclass of this abstract partial class can replace the
 * pattern for any single operation.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService, IService
    {
        
        /// <summary>
        /// Forwards the request to the service and returns its response. Every method below repeats
        /// this try/catch/finally shape word for word, so a change to the hook order must be made
        /// in all of them.
        /// </summary>
        public virtual AdoptPricesToBudgetFromComparativeMapResponseMessage AdoptPricesToBudgetFromComparativeMap(AdoptPricesToBudgetFromComparativeMapRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception thrown by that hook also goes to
            // OnError and is still followed by AfterRequest, even though the service was never
            // called.
            try
            {
                // The operation name must match the other two hook calls in this method exactly.
                // Renaming the method without updating all three strings leaves the hooks
                // reporting different names for one call.
                Channel.BeforeRequest("BusinessLine.Tendering.AdoptPricesToBudgetFromComparativeMap", request);
                // No local copy of the response is kept. The finally block runs after this
                // expression is evaluated and before the caller receives the value.
                return Channel.Service.AdoptPricesToBudgetFromComparativeMap(request);
            }
            catch (Exception ex)
            {
                // Catching Exception sends every failure from the hook or the service through
                // OnError, whatever its type. If OnError itself throws, that new exception
                // replaces the original one, and AfterRequest still runs.
                Channel.OnError("BusinessLine.Tendering.AdoptPricesToBudgetFromComparativeMap", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, unlike
                // throw ex, which would reset the trace to this point.
                throw;
            }
            finally
            {
                // Runs on success and failure alike. For a failing call the order is
                // BeforeRequest, the service call, OnError, AfterRequest, and then the exception
                // leaves the method. An exception thrown here replaces either the return value or
                // the pending exception.
                Channel.AfterRequest("BusinessLine.Tendering.AdoptPricesToBudgetFromComparativeMap", request);
            }
        }        
        
        /// <summary>
        /// Forwards UpdateReplyAnalysisStateByEnvelopeAssesmentState to the service. On success the
        /// hooks run as BeforeRequest then AfterRequest, and OnError is not called, since only the
        /// catch block invokes it.
        /// </summary>
        public virtual UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessage UpdateReplyAnalysisStateByEnvelopeAssesmentState(UpdateReplyAnalysisStateByEnvelopeAssesmentStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateReplyAnalysisStateByEnvelopeAssesmentState", request);
                return Channel.Service.UpdateReplyAnalysisStateByEnvelopeAssesmentState(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.UpdateReplyAnalysisStateByEnvelopeAssesmentState", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.UpdateReplyAnalysisStateByEnvelopeAssesmentState", request);
            }
        }        
        
        /// <summary>
        /// Returns whatever Channel.Service.BuyerCatalogGetBusinessItemLineSupplier returns, with
        /// no null check or mapping here, so a null response reaches the caller unchanged.
        /// </summary>
        public virtual BuyerCatalogGetBusinessItemLineSupplierResponseMessage BuyerCatalogGetBusinessItemLineSupplier(BuyerCatalogGetBusinessItemLineSupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.BuyerCatalogGetBusinessItemLineSupplier", request);
                return Channel.Service.BuyerCatalogGetBusinessItemLineSupplier(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.BuyerCatalogGetBusinessItemLineSupplier", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.BuyerCatalogGetBusinessItemLineSupplier", request);
            }
        }        
        
        /// <summary>
        /// An override of this virtual method that does not call the base version drops all three
        /// hooks for InitComparativeEvaluationManagementModel. Calling base keeps them and runs
        /// each of them once.
        /// </summary>
        public virtual InitComparativeEvaluationManagementModelResponseMessage InitComparativeEvaluationManagementModel(InitComparativeEvaluationManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeEvaluationManagementModel", request);
                return Channel.Service.InitComparativeEvaluationManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitComparativeEvaluationManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitComparativeEvaluationManagementModel", request);
            }
        }        
        
        /// <summary>
        /// If BeforeRequest throws for CreateProcedureReplyFromBudget, the service call is never
        /// reached, yet OnError and AfterRequest both still run with the same name and request.
        /// </summary>
        public virtual CreateProcedureReplyFromBudgetResponseMessage CreateProcedureReplyFromBudget(CreateProcedureReplyFromBudgetRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CreateProcedureReplyFromBudget", request);
                return Channel.Service.CreateProcedureReplyFromBudget(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.CreateProcedureReplyFromBudget", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CreateProcedureReplyFromBudget", request);
            }
        }        
        
        /// <summary>
        /// The request is not checked for null before use. A null CheckIfBiddersListCanBePublished
        /// request is passed as is to every hook and to the service, and they decide what happens.
        /// </summary>
        public virtual CheckIfBiddersListCanBePublishedResponseMessage CheckIfBiddersListCanBePublished(CheckIfBiddersListCanBePublishedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CheckIfBiddersListCanBePublished", request);
                return Channel.Service.CheckIfBiddersListCanBePublished(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.CheckIfBiddersListCanBePublished", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CheckIfBiddersListCanBePublished", request);
            }
        }        
        
        /// <summary>
        /// Channel is read again for each hook and for the service call: four reads when
        /// InitBiddersRepliesListModel fails in the service, and three when it succeeds.
        /// </summary>
        public virtual InitBiddersRepliesListModelResponseMessage InitBiddersRepliesListModel(InitBiddersRepliesListModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitBiddersRepliesListModel", request);
                return Channel.Service.InitBiddersRepliesListModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitBiddersRepliesListModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitBiddersRepliesListModel", request);
            }
        }        
        
        /// <summary>
        /// The operation name is a string literal rather than nameof, so renaming
        /// InitReplyAnalysisEditModel leaves the three hook strings on the old name until each one
        /// is edited.
        /// </summary>
        public virtual InitReplyAnalysisEditModelResponseMessage InitReplyAnalysisEditModel(InitReplyAnalysisEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitReplyAnalysisEditModel", request);
                return Channel.Service.InitReplyAnalysisEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitReplyAnalysisEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitReplyAnalysisEditModel", request);
            }
        }        
        
        /// <summary>
        /// When ChangeAttestationDocumentDeliverOnAward succeeds but AfterRequest throws, the
        /// response is lost and the caller gets the hook's exception. OnError is not told, because
        /// the finally block lies outside the catch.
        /// </summary>
        public virtual ChangeAttestationDocumentDeliverOnAwardResponseMessage ChangeAttestationDocumentDeliverOnAward(ChangeAttestationDocumentDeliverOnAwardRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeAttestationDocumentDeliverOnAward", request);
                return Channel.Service.ChangeAttestationDocumentDeliverOnAward(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ChangeAttestationDocumentDeliverOnAward", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ChangeAttestationDocumentDeliverOnAward", request);
            }
        }        
        
        /// <summary>
        /// Because the catch takes Exception, every failure type from
        /// GetLinesToAwardForComparativeAnalysis reaches OnError before the rethrow, including any
        /// System.ServiceModel fault exception.
        /// </summary>
        public virtual GetLinesToAwardForComparativeAnalysisResponseMessage GetLinesToAwardForComparativeAnalysis(GetLinesToAwardForComparativeAnalysisRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetLinesToAwardForComparativeAnalysis", request);
                return Channel.Service.GetLinesToAwardForComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.GetLinesToAwardForComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetLinesToAwardForComparativeAnalysis", request);
            }
        }        
        
        /// <summary>
        /// OnError receives the caught exception object itself, so the hook sees the same object
        /// that the caller of UpdateAttestationPeriodForContractModification receives after the
        /// rethrow.
        /// </summary>
        public virtual UpdateAttestationPeriodForContractModificationResponseMessage UpdateAttestationPeriodForContractModification(UpdateAttestationPeriodForContractModificationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateAttestationPeriodForContractModification", request);
                return Channel.Service.UpdateAttestationPeriodForContractModification(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.UpdateAttestationPeriodForContractModification", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.UpdateAttestationPeriodForContractModification", request);
            }
        }        
        
        /// <summary>
        /// For ProcedureRequestPrintReport the response is produced inside the try, and
        /// AfterRequest runs before the caller can use it.
        /// </summary>
        public virtual ProcedureRequestPrintReportResponseMessage ProcedureRequestPrintReport(ProcedureRequestPrintReportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ProcedureRequestPrintReport", request);
                return Channel.Service.ProcedureRequestPrintReport(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ProcedureRequestPrintReport", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ProcedureRequestPrintReport", request);
            }
        }        
        
        /// <summary>
        /// An exception thrown inside OnError for
        /// ChangeOpportunityDossierStateAccordingWinLostState replaces the service's exception. The
        /// bare throw is then never reached, but AfterRequest still runs.
        /// </summary>
        public virtual ChangeOpportunityDossierStateAccordingWinLostStateResponseMessage ChangeOpportunityDossierStateAccordingWinLostState(ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingWinLostState", request);
                return Channel.Service.ChangeOpportunityDossierStateAccordingWinLostState(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingWinLostState", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingWinLostState", request);
            }
        }        
        
        /// <summary>
        /// Traced failure for ComparativeMapCancelLineFromComparativeAnalysis: BeforeRequest
        /// returns, the service throws, OnError receives that exception, the bare throw resumes it,
        /// AfterRequest runs, and then the exception reaches the caller.
        /// </summary>
        public virtual ComparativeMapCancelLineFromComparativeAnalysisResponseMessage ComparativeMapCancelLineFromComparativeAnalysis(ComparativeMapCancelLineFromComparativeAnalysisRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapCancelLineFromComparativeAnalysis", request);
                return Channel.Service.ComparativeMapCancelLineFromComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ComparativeMapCancelLineFromComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapCancelLineFromComparativeAnalysis", request);
            }
        }        
        
        /// <summary>
        /// AddSuppliersToBuyerCatalog passes the same request reference to the hooks and to the
        /// service. This method neither builds nor changes the request.
        /// </summary>
        public virtual AddSuppliersToBuyerCatalogResponseMessage AddSuppliersToBuyerCatalog(AddSuppliersToBuyerCatalogRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddSuppliersToBuyerCatalog", request);
                return Channel.Service.AddSuppliersToBuyerCatalog(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.AddSuppliersToBuyerCatalog", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddSuppliersToBuyerCatalog", request);
            }
        }        
        
        /// <summary>
        /// Nothing in this method retries SubmitNegotiationReply. A failed call is reported to
        /// OnError once and rethrown, so any retry must happen in the caller or in an override.
        /// </summary>
        public virtual SubmitNegotiationReplyResponseMessage SubmitNegotiationReply(SubmitNegotiationReplyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.SubmitNegotiationReply", request);
                return Channel.Service.SubmitNegotiationReply(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.SubmitNegotiationReply", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.SubmitNegotiationReply", request);
            }
        }        
        
        /// <summary>
        /// No timeout, cancellation or async variant is handled here.
        /// SaveAndPublishProcedureRequest returns only when the Channel.Service call returns or
        /// throws.
        /// </summary>
        public virtual SaveAndPublishProcedureRequestResponseMessage SaveAndPublishProcedureRequest(SaveAndPublishProcedureRequestRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.SaveAndPublishProcedureRequest", request);
                return Channel.Service.SaveAndPublishProcedureRequest(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.SaveAndPublishProcedureRequest", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.SaveAndPublishProcedureRequest", request);
            }
        }        
        
        /// <summary>
        /// This method keeps no state of its own. For ClearEvaluationConfigItem, as for the others,
        /// anything carried between the hooks must be kept behind Channel, which receives only the
        /// name and the request.
        /// </summary>
        public virtual ClearEvaluationConfigItemResponseMessage ClearEvaluationConfigItem(ClearEvaluationConfigItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ClearEvaluationConfigItem", request);
                return Channel.Service.ClearEvaluationConfigItem(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ClearEvaluationConfigItem", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ClearEvaluationConfigItem", request);
            }
        }        
        
        /// <summary>
        /// GetRequestEnvelopeContentRestrictions passes the response through unchanged. A response
        /// that reports failure in its own fields, rather than by throwing, does not trigger
        /// OnError.
        /// </summary>
        public virtual GetRequestEnvelopeContentRestrictionsResponseMessage GetRequestEnvelopeContentRestrictions(GetRequestEnvelopeContentRestrictionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetRequestEnvelopeContentRestrictions", request);
                return Channel.Service.GetRequestEnvelopeContentRestrictions(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.GetRequestEnvelopeContentRestrictions", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetRequestEnvelopeContentRestrictions", request);
            }
        }        
        
        /// <summary>
        /// For RegisterToReply the try block holds only the BeforeRequest hook and the service
        /// call, so the catch covers those two and nothing else.
        /// </summary>
        public virtual RegisterToReplyResponseMessage RegisterToReply(RegisterToReplyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.RegisterToReply", request);
                return Channel.Service.RegisterToReply(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.RegisterToReply", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.RegisterToReply", request);
            }
        }        
        
        /// <summary>
        /// Whatever the UploadNegotiationQuestionnaire request message carries passes through this
        /// wrapper untouched, and the same object is handed to each hook.
        /// </summary>
        public virtual UploadNegotiationQuestionnaireResponseMessage UploadNegotiationQuestionnaire(UploadNegotiationQuestionnaireRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.UploadNegotiationQuestionnaire", request);
                return Channel.Service.UploadNegotiationQuestionnaire(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.UploadNegotiationQuestionnaire", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.UploadNegotiationQuestionnaire", request);
            }
        }        
        
        /// <summary>
        /// For InitSelectBusinessOperationModel, rethrowing with a bare throw keeps the exception's
        /// original type, so callers can still catch specific exception types after OnError has
        /// seen it.
        /// </summary>
        public virtual InitSelectBusinessOperationModelResponseMessage InitSelectBusinessOperationModel(InitSelectBusinessOperationModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitSelectBusinessOperationModel", request);
                return Channel.Service.InitSelectBusinessOperationModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitSelectBusinessOperationModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitSelectBusinessOperationModel", request);
            }
        }        
        
        /// <summary>
        /// A return from inside the try still runs the finally block. For
        /// InitWidgetNegotiationNoticesModel the response value is held while AfterRequest runs,
        /// and then it is returned.
        /// </summary>
        public virtual InitWidgetNegotiationNoticesModelResponseMessage InitWidgetNegotiationNoticesModel(InitWidgetNegotiationNoticesModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetNegotiationNoticesModel", request);
                return Channel.Service.InitWidgetNegotiationNoticesModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitWidgetNegotiationNoticesModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitWidgetNegotiationNoticesModel", request);
            }
        }        
        
        /// <summary>
        /// For InitLotEditModel, any work added between the service call and the return, such as
        /// mapping the response, would sit inside the try, so its failures would also reach
        /// OnError.
        /// </summary>
        public virtual InitLotEditModelResponseMessage InitLotEditModel(InitLotEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitLotEditModel", request);
                return Channel.Service.InitLotEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitLotEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitLotEditModel", request);
            }
        }        
        
        /// <summary>
        /// For ChangeDocumentConfidentiality, OnError and AfterRequest receive the request but not
        /// the response, so the hooks cannot inspect what the service returned.
        /// </summary>
        public virtual ChangeDocumentConfidentialityResponseMessage ChangeDocumentConfidentiality(ChangeDocumentConfidentialityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeDocumentConfidentiality", request);
                return Channel.Service.ChangeDocumentConfidentiality(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ChangeDocumentConfidentiality", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ChangeDocumentConfidentiality", request);
            }
        }        
        
        /// <summary>
        /// Each UpdateComparativeAnalysisSuppliers call stands alone. Two calls in a row produce
        /// two full BeforeRequest and AfterRequest pairs, and this class carries no state between
        /// them.
        /// </summary>
        public virtual UpdateComparativeAnalysisSuppliersResponseMessage UpdateComparativeAnalysisSuppliers(UpdateComparativeAnalysisSuppliersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateComparativeAnalysisSuppliers", request);
                return Channel.Service.UpdateComparativeAnalysisSuppliers(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.UpdateComparativeAnalysisSuppliers", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.UpdateComparativeAnalysisSuppliers", request);
            }
        }        
        
        /// <summary>
        /// If Channel.Service is null for AddDocumentToReplyEnvelope, the resulting
        /// NullReferenceException goes to OnError like any service failure. If Channel itself is
        /// null, the calls in the catch and finally fail the same way, and the caller gets the
        /// exception thrown from the AfterRequest call.
        /// </summary>
        public virtual AddDocumentToReplyEnvelopeResponseMessage AddDocumentToReplyEnvelope(AddDocumentToReplyEnvelopeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentToReplyEnvelope", request);
                return Channel.Service.AddDocumentToReplyEnvelope(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.AddDocumentToReplyEnvelope", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddDocumentToReplyEnvelope", request);
            }
        }        
        
        /// <summary>
        /// For ExecutionContractAction the single request parameter is the whole input. The method
        /// adds no other context, so the hooks rely on the operation name string to tell this call
        /// from the others.
        /// </summary>
        public virtual ExecutionContractActionResponseMessage ExecutionContractAction(ExecutionContractActionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.ExecutionContractAction", request);
                return Channel.Service.ExecutionContractAction(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.ExecutionContractAction", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.ExecutionContractAction", request);
            }
        }        
        
        /// <summary>
        /// For AddDocumentToDocumentGroup, errors are not converted or wrapped here, so callers see
        /// the service's own exception type rather than a client-specific one.
        /// </summary>
        public virtual AddDocumentToDocumentGroupResponseMessage AddDocumentToDocumentGroup(AddDocumentToDocumentGroupRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentToDocumentGroup", request);
                return Channel.Service.AddDocumentToDocumentGroup(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.AddDocumentToDocumentGroup", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.AddDocumentToDocumentGroup", request);
            }
        }        
        
        /// <summary>
        /// For GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode the lookup values travel inside
        /// the request message. This method does not read or validate them.
        /// </summary>
        public virtual GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponseMessage GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode(GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode", request);
                return Channel.Service.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCode", request);
            }
        }        
        
        /// <summary>
        /// For InitSupplierFeedbackQuickPreviewModel the hook calls are plain synchronous calls, so
        /// a slow BeforeRequest or AfterRequest adds directly to the time this method takes.
        /// </summary>
        public virtual InitSupplierFeedbackQuickPreviewModelResponseMessage InitSupplierFeedbackQuickPreviewModel(InitSupplierFeedbackQuickPreviewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierFeedbackQuickPreviewModel", request);
                return Channel.Service.InitSupplierFeedbackQuickPreviewModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitSupplierFeedbackQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitSupplierFeedbackQuickPreviewModel", request);
            }
        }        
        
        /// <summary>
        /// Nothing here undoes partial work if the CancelProcurementContractModification service
        /// call fails. The exception is only reported to OnError and rethrown.
        /// </summary>
        public virtual CancelProcurementContractModificationResponseMessage CancelProcurementContractModification(CancelProcurementContractModificationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.CancelProcurementContractModification", request);
                return Channel.Service.CancelProcurementContractModification(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.CancelProcurementContractModification", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.CancelProcurementContractModification", request);
            }
        }        
        
        /// <summary>
        /// RemoveSuppliersFromBuyerCatalog has the same shape as AddSuppliersToBuyerCatalog, but
        /// each has its own operation name string, so the hooks can tell the two apart.
        /// </summary>
        public virtual RemoveSuppliersFromBuyerCatalogResponseMessage RemoveSuppliersFromBuyerCatalog(RemoveSuppliersFromBuyerCatalogRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.RemoveSuppliersFromBuyerCatalog", request);
                return Channel.Service.RemoveSuppliersFromBuyerCatalog(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.RemoveSuppliersFromBuyerCatalog", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.RemoveSuppliersFromBuyerCatalog", request);
            }
        }        
        
        /// <summary>
        /// The GetBusinessOperationByUniqueIdentifier response is not cached, so each call reaches
        /// Channel.Service again and runs the hooks again.
        /// </summary>
        public virtual GetBusinessOperationByUniqueIdentifierResponseMessage GetBusinessOperationByUniqueIdentifier(GetBusinessOperationByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetBusinessOperationByUniqueIdentifier", request);
                return Channel.Service.GetBusinessOperationByUniqueIdentifier(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.GetBusinessOperationByUniqueIdentifier", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetBusinessOperationByUniqueIdentifier", request);
            }
        }        
        
        /// <summary>
        /// GetContractDocumentsZip returns the response object as the service built it. This
        /// wrapper does not read, buffer or dispose anything it contains.
        /// </summary>
        public virtual GetContractDocumentsZipResponseMessage GetContractDocumentsZip(GetContractDocumentsZipRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.GetContractDocumentsZip", request);
                return Channel.Service.GetContractDocumentsZip(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.GetContractDocumentsZip", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.GetContractDocumentsZip", request);
            }
        }        
        
        /// <summary>
        /// A new operation added after InitBuyerWorkAreaModel needs its own name string in all
        /// three hook calls and the matching Channel.Service member, just as this one has.
        /// </summary>
        public virtual InitBuyerWorkAreaModelResponseMessage InitBuyerWorkAreaModel(InitBuyerWorkAreaModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerWorkAreaModel", request);
                return Channel.Service.InitBuyerWorkAreaModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.Tendering.InitBuyerWorkAreaModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.Tendering.InitBuyerWorkAreaModel", request);
            }
        }
    }
}
