/*
 * Wraps each Tendering operation in one call-tracking pattern and forwards the request unchanged
 * to the service held by the base class's Channel. Each public method passes its request to
 * Channel.BeforeRequest, then to the Channel.Service method of the same name, and returns that
 * response as is. On any exception it hands the same request and the exception to Channel.OnError
 * and rethrows, and in every outcome it ends with Channel.AfterRequest. All three hooks in a
 * method receive one operation name, "BusinessLine.Tendering." followed by the method name, and
 * Channel is the only state the methods share. Methods are virtual and the class is abstract and
 * partial, so subclasses or other declarations of the class can change or extend this behaviour.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using VTL = Fenlalio.CommonLibrary.Common;

    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService {
        /// <summary>
        /// Forwards RemoveBillOfQuantitiesAwardItems without inspecting or checking the request, so
        /// a null or incomplete request goes through the hooks and on to the service exactly as the
        /// caller gave it.
        /// </summary>
        public virtual RemoveBillOfQuantitiesAwardItemsResponseMessage RemoveBillOfQuantitiesAwardItems(RemoveBillOfQuantitiesAwardItemsRequestMessage request) {
            // BeforeRequest sits inside the try, so if it throws, the exception is also reported
            // through OnError and AfterRequest still runs; the service is then never called.
            try {
                // The same literal name is passed to all three hooks in this method, and every
                // method keeps that rule; a new or renamed method should keep its three strings
                // identical.
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveBillOfQuantitiesAwardItems", request);
                // The response is returned unchanged; the finally block runs after it has been
                // produced and before the caller receives it.
                return Channel.Service.RemoveBillOfQuantitiesAwardItems(request);
            }
            catch (Exception ex) {
                // Reached for an exception from either the hook or the service call; OnError gets
                // the operation name, the original request and the exception. If OnError itself
                // throws, that new exception replaces the original one and AfterRequest still
                // runs.
                this.Channel.OnError("BusinessLine.Tendering.RemoveBillOfQuantitiesAwardItems", request, ex);
                // A bare throw rethrows the same exception object with its stack trace intact, so
                // nothing is swallowed or wrapped and the caller sees the original failure.
                throw;
            }
            finally {
                // Runs on success and on failure. Trace for a failing service call: BeforeRequest,
                // the service throws, OnError, AfterRequest, then the exception leaves the method.
                // An exception thrown here would replace either the response or the pending
                // exception.
                this.Channel.AfterRequest("BusinessLine.Tendering.RemoveBillOfQuantitiesAwardItems", request);
            }
        }

        /// <summary>
        /// Overriding this virtual method replaces the hook calls too, so an override that still
        /// wants them has to call the base method or the hooks itself.
        /// </summary>
        public virtual ImportSelectionFromComparativeMapResponseMessage ImportSelectionFromComparativeMap(ImportSelectionFromComparativeMapRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ImportSelectionFromComparativeMap", request);
                // No retry is made: a failed ImportSelectionFromComparativeMap call reaches the
                // caller after a single OnError and a single AfterRequest.
                return Channel.Service.ImportSelectionFromComparativeMap(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ImportSelectionFromComparativeMap", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.ImportSelectionFromComparativeMap", request);
            }
        }

        /// <summary>
        /// The request and response types are paired with the service method of the same name, so
        /// forwarding the wrong message type would not compile.
        /// </summary>
        public virtual GetOfferDetailForExternalIntegrationResponseMessage GetOfferDetailForExternalIntegration(GetOfferDetailForExternalIntegrationRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetOfferDetailForExternalIntegration", request);
                return Channel.Service.GetOfferDetailForExternalIntegration(request);
            }
            catch (Exception ex) {
                // The catch clause takes Exception, which covers every managed exception type, so
                // failures of any kind pass through this OnError call before being rethrown.
                this.Channel.OnError("BusinessLine.Tendering.GetOfferDetailForExternalIntegration", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetOfferDetailForExternalIntegration", request);
            }
        }

        /// <summary>
        /// The hook name is a string literal rather than nameof, so renaming ProcedureInboxBase
        /// leaves the name the hooks receive unchanged unless all three strings are edited as well.
        /// </summary>
        public virtual ProcedureInboxBaseResponseMessage ProcedureInboxBase(ProcedureInboxBaseRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ProcedureInboxBase", request);
                return Channel.Service.ProcedureInboxBase(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ProcedureInboxBase", request, ex);
                throw;
            }
            finally {
                // AfterRequest receives only the name and the request, not the response or the
                // exception, so it cannot tell success from failure by its arguments.
                this.Channel.AfterRequest("BusinessLine.Tendering.ProcedureInboxBase", request);
            }
        }

        /// <summary>
        /// Whatever the service returns for ComparativeMapAddSelectionItem, including null, is
        /// handed back without any check.
        /// </summary>
        public virtual ComparativeMapAddSelectionItemResponseMessage ComparativeMapAddSelectionItem(ComparativeMapAddSelectionItemRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapAddSelectionItem", request);
                return Channel.Service.ComparativeMapAddSelectionItem(request);
            }
            catch (Exception ex) {
                // OnError runs before the finally block, so for this operation the error hook
                // always fires before AfterRequest.
                this.Channel.OnError("BusinessLine.Tendering.ComparativeMapAddSelectionItem", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapAddSelectionItem", request);
            }
        }

        /// <summary>
        /// The long operation name is repeated in full in all three hook calls and matches the
        /// method name exactly, as every other method does.
        /// </summary>
        public virtual ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponseMessage ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis(ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis", request);
                return Channel.Service.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis", request, ex);
                throw;
            }
            finally {
                // Runs even when the forwarded call has already returned, after the response is
                // computed and before it reaches the caller.
                this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis", request);
            }
        }

        /// <summary>
        /// The call is synchronous: the method returns only when
        /// Channel.Service.GetComparativeAnalysisResumeInformation returns or throws.
        /// </summary>
        public virtual GetComparativeAnalysisResumeInformationResponseMessage GetComparativeAnalysisResumeInformation(GetComparativeAnalysisResumeInformationRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetComparativeAnalysisResumeInformation", request);
                // The return line reads Channel without this, which names the same member that the
                // hook calls use.
                return Channel.Service.GetComparativeAnalysisResumeInformation(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.GetComparativeAnalysisResumeInformation", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetComparativeAnalysisResumeInformation", request);
            }
        }

        /// <summary>
        /// ChangeOtherDocumentName follows the same three-hook order; any change to the order here
        /// would make it differ from the other operations.
        /// </summary>
        public virtual ChangeOtherDocumentNameResponseMessage ChangeOtherDocumentName(ChangeOtherDocumentNameRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeOtherDocumentName", request);
                return Channel.Service.ChangeOtherDocumentName(request);
            }
            catch (Exception ex) {
                // The request passed to OnError is the same reference given to BeforeRequest, so
                // the error hook sees the input that failed.
                this.Channel.OnError("BusinessLine.Tendering.ChangeOtherDocumentName", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeOtherDocumentName", request);
            }
        }

        /// <summary>
        /// ChangeOpportunityDossierMainInfo adds nothing of its own beyond the hooks; a subclass
        /// can override it to add behaviour around the forward.
        /// </summary>
        public virtual ChangeOpportunityDossierMainInfoResponseMessage ChangeOpportunityDossierMainInfo(ChangeOpportunityDossierMainInfoRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeOpportunityDossierMainInfo", request);
                return Channel.Service.ChangeOpportunityDossierMainInfo(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ChangeOpportunityDossierMainInfo", request, ex);
                throw;
            }
            finally {
                // Runs once per call, whether the update succeeds or fails.
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeOpportunityDossierMainInfo", request);
            }
        }

        /// <summary>
        /// InitAwardManagementBulkActionModel is forwarded like the others; the request is not
        /// changed before it is sent.
        /// </summary>
        public virtual InitAwardManagementBulkActionModelResponseMessage InitAwardManagementBulkActionModel(InitAwardManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitAwardManagementBulkActionModel", request);
                return Channel.Service.InitAwardManagementBulkActionModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitAwardManagementBulkActionModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitAwardManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The long request and response names are used as written; the hooks get the same name
        /// with the BusinessLine.Tendering prefix.
        /// </summary>
        public virtual GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponseMessage GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier(GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier", request);
                return Channel.Service.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier", request);
            }
        }

        /// <summary>
        /// ReplyEnvelopeRemoveDocument is forwarded unchanged, with the same hook order and rethrow
        /// as the other operations.
        /// </summary>
        public virtual ReplyEnvelopeRemoveDocumentResponseMessage ReplyEnvelopeRemoveDocument(ReplyEnvelopeRemoveDocumentRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ReplyEnvelopeRemoveDocument", request);
                return Channel.Service.ReplyEnvelopeRemoveDocument(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ReplyEnvelopeRemoveDocument", request, ex);
                // Rethrowing after OnError keeps this wrapper from turning a failed removal into a
                // normal return.
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.ReplyEnvelopeRemoveDocument", request);
            }
        }

        /// <summary>
        /// RemoveAllInviteesByCategoryMatch passes through the same Channel hooks as every other
        /// operation.
        /// </summary>
        public virtual RemoveAllInviteesByCategoryMatchResponseMessage RemoveAllInviteesByCategoryMatch(RemoveAllInviteesByCategoryMatchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveAllInviteesByCategoryMatch", request);
                return Channel.Service.RemoveAllInviteesByCategoryMatch(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.RemoveAllInviteesByCategoryMatch", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.RemoveAllInviteesByCategoryMatch", request);
            }
        }

        /// <summary>
        /// AddEnvelopeToRequest returns the service's response object itself, not a copy made here.
        /// </summary>
        public virtual AddEnvelopeToRequestResponseMessage AddEnvelopeToRequest(AddEnvelopeToRequestRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddEnvelopeToRequest", request);
                return Channel.Service.AddEnvelopeToRequest(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.AddEnvelopeToRequest", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddEnvelopeToRequest", request);
            }
        }

        /// <summary>
        /// The request and response types come from the Community contracts Tendering namespace and
        /// are written fully qualified, yet the hook name still uses the BusinessLine.Tendering
        /// prefix.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryResponseMessage ContractIndexedSearchQuery(AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ContractIndexedSearchQuery", request);
                return Channel.Service.ContractIndexedSearchQuery(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.ContractIndexedSearchQuery", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.ContractIndexedSearchQuery", request);
            }
        }

        /// <summary>
        /// InitComparativeAnalysisRepliesListModel follows the same forward-and-hook pattern, with
        /// no caching or reuse of earlier responses.
        /// </summary>
        public virtual InitComparativeAnalysisRepliesListModelResponseMessage InitComparativeAnalysisRepliesListModel(InitComparativeAnalysisRepliesListModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeAnalysisRepliesListModel", request);
                return Channel.Service.InitComparativeAnalysisRepliesListModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitComparativeAnalysisRepliesListModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitComparativeAnalysisRepliesListModel", request);
            }
        }

        /// <summary>
        /// UpdateOpportunityDossier makes one call to the service; the request is passed on without
        /// validation.
        /// </summary>
        public virtual UpdateOpportunityDossierResponseMessage UpdateOpportunityDossier(UpdateOpportunityDossierRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateOpportunityDossier", request);
                return Channel.Service.UpdateOpportunityDossier(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.UpdateOpportunityDossier", request, ex);
                throw;
            }
            finally {
                // AfterRequest receives the request even when the update throws, so it also sees
                // inputs that failed.
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateOpportunityDossier", request);
            }
        }

        /// <summary>
        /// FilterInvitedPartiesByRegionSuppliersMatch returns the service response unchanged.
        /// </summary>
        public virtual FilterInvitedPartiesByRegionSuppliersMatchResponseMessage FilterInvitedPartiesByRegionSuppliersMatch(FilterInvitedPartiesByRegionSuppliersMatchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.FilterInvitedPartiesByRegionSuppliersMatch", request);
                return Channel.Service.FilterInvitedPartiesByRegionSuppliersMatch(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.FilterInvitedPartiesByRegionSuppliersMatch", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.FilterInvitedPartiesByRegionSuppliersMatch", request);
            }
        }

        /// <summary>
        /// InitOpportunityDossierManagementBulkActionModel is forwarded exactly like the other Init
        /// operations.
        /// </summary>
        public virtual InitOpportunityDossierManagementBulkActionModelResponseMessage InitOpportunityDossierManagementBulkActionModel(InitOpportunityDossierManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierManagementBulkActionModel", request);
                return Channel.Service.InitOpportunityDossierManagementBulkActionModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierManagementBulkActionModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// RejectPartialReplyAnalysis uses the same three-hook order; a failure reaches the caller
        /// only after OnError and AfterRequest have run.
        /// </summary>
        public virtual RejectPartialReplyAnalysisResponseMessage RejectPartialReplyAnalysis(RejectPartialReplyAnalysisRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RejectPartialReplyAnalysis", request);
                return Channel.Service.RejectPartialReplyAnalysis(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.RejectPartialReplyAnalysis", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.RejectPartialReplyAnalysis", request);
            }
        }

        /// <summary>
        /// The spelling of InitProcedureRequestCancelationReasonPopupModel is used as written, both
        /// in the method name and in the hook name.
        /// </summary>
        public virtual InitProcedureRequestCancelationReasonPopupModelResponseMessage InitProcedureRequestCancelationReasonPopupModel(InitProcedureRequestCancelationReasonPopupModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureRequestCancelationReasonPopupModel", request);
                return Channel.Service.InitProcedureRequestCancelationReasonPopupModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitProcedureRequestCancelationReasonPopupModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureRequestCancelationReasonPopupModel", request);
            }
        }

        /// <summary>
        /// AddEvaluationConfigCriterion sends the request to the service as given; nothing here
        /// checks or changes it.
        /// </summary>
        public virtual AddEvaluationConfigCriterionResponseMessage AddEvaluationConfigCriterion(AddEvaluationConfigCriterionRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddEvaluationConfigCriterion", request);
                return Channel.Service.AddEvaluationConfigCriterion(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.AddEvaluationConfigCriterion", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddEvaluationConfigCriterion", request);
            }
        }

        /// <summary>
        /// The hook name repeats the full method name,
        /// UpdateAwardQualificationItemNotesAndNonCompliances, in all three calls.
        /// </summary>
        public virtual UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage UpdateAwardQualificationItemNotesAndNonCompliances(UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateAwardQualificationItemNotesAndNonCompliances", request);
                return Channel.Service.UpdateAwardQualificationItemNotesAndNonCompliances(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.UpdateAwardQualificationItemNotesAndNonCompliances", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateAwardQualificationItemNotesAndNonCompliances", request);
            }
        }

        /// <summary>
        /// AddWarrantyDocuments passes the request as received, so any document content in it goes
        /// to both the hooks and the service.
        /// </summary>
        public virtual AddWarrantyDocumentsResponseMessage AddWarrantyDocuments(AddWarrantyDocumentsRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddWarrantyDocuments", request);
                return Channel.Service.AddWarrantyDocuments(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.AddWarrantyDocuments", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddWarrantyDocuments", request);
            }
        }

        /// <summary>
        /// InitTimelineWidgetModel returns the response without change.
        /// </summary>
        public virtual InitTimelineWidgetModelResponseMessage InitTimelineWidgetModel(InitTimelineWidgetModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitTimelineWidgetModel", request);
                return Channel.Service.InitTimelineWidgetModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitTimelineWidgetModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitTimelineWidgetModel", request);
            }
        }

        /// <summary>
        /// GetProposalDeliveriesByOpportunityDossier has no fallback: on failure the caller gets
        /// the rethrown exception, not an empty response.
        /// </summary>
        public virtual GetProposalDeliveriesByOpportunityDossierResponseMessage GetProposalDeliveriesByOpportunityDossier(GetProposalDeliveriesByOpportunityDossierRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetProposalDeliveriesByOpportunityDossier", request);
                return Channel.Service.GetProposalDeliveriesByOpportunityDossier(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.GetProposalDeliveriesByOpportunityDossier", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetProposalDeliveriesByOpportunityDossier", request);
            }
        }

        /// <summary>
        /// InitSelectPeriodForAttestationForMultipleDocumentsModel follows the same pattern, with
        /// its literal name repeated in each hook call.
        /// </summary>
        public virtual InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessage InitSelectPeriodForAttestationForMultipleDocumentsModel(InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectPeriodForAttestationForMultipleDocumentsModel", request);
                return Channel.Service.InitSelectPeriodForAttestationForMultipleDocumentsModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitSelectPeriodForAttestationForMultipleDocumentsModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectPeriodForAttestationForMultipleDocumentsModel", request);
            }
        }

        /// <summary>
        /// The lowercase "by" in the name appears the same way in the method, the service call and
        /// all three hook strings.
        /// </summary>
        public virtual GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail(GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail", request);
                return Channel.Service.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetail", request);
            }
        }

        /// <summary>
        /// UnsuspendProcedureRequest makes one service call per invocation, with BeforeRequest
        /// before it and AfterRequest after it.
        /// </summary>
        public virtual UnsuspendProcedureRequestResponseMessage UnsuspendProcedureRequest(UnsuspendProcedureRequestRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UnsuspendProcedureRequest", request);
                return Channel.Service.UnsuspendProcedureRequest(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.UnsuspendProcedureRequest", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.UnsuspendProcedureRequest", request);
            }
        }

        /// <summary>
        /// GetVisibleInvitedPartiesByInvitationConfig passes back whatever the service returns.
        /// </summary>
        public virtual GetVisibleInvitedPartiesByInvitationConfigResponseMessage GetVisibleInvitedPartiesByInvitationConfig(GetVisibleInvitedPartiesByInvitationConfigRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetVisibleInvitedPartiesByInvitationConfig", request);
                return Channel.Service.GetVisibleInvitedPartiesByInvitationConfig(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.GetVisibleInvitedPartiesByInvitationConfig", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetVisibleInvitedPartiesByInvitationConfig", request);
            }
        }

        /// <summary>
        /// The message types come from the Marketplace contracts Tendering namespace and are
        /// written fully qualified; the hook name still uses the BusinessLine.Tendering prefix.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationResponseMessage CUDSupplierEvaluation(AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CUDSupplierEvaluation", request);
                return Channel.Service.CUDSupplierEvaluation(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.CUDSupplierEvaluation", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.CUDSupplierEvaluation", request);
            }
        }

        /// <summary>
        /// RequestAmendmentIndexedSearch also uses Marketplace message types and is forwarded the
        /// same way as CUDSupplierEvaluation.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchResponseMessage RequestAmendmentIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RequestAmendmentIndexedSearch", request);
                return Channel.Service.RequestAmendmentIndexedSearch(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.RequestAmendmentIndexedSearch", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.RequestAmendmentIndexedSearch", request);
            }
        }

        /// <summary>
        /// InitComparativeAnalysisEditModel returns the service response unchanged.
        /// </summary>
        public virtual InitComparativeAnalysisEditModelResponseMessage InitComparativeAnalysisEditModel(InitComparativeAnalysisEditModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeAnalysisEditModel", request);
                return Channel.Service.InitComparativeAnalysisEditModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.InitComparativeAnalysisEditModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitComparativeAnalysisEditModel", request);
            }
        }

        /// <summary>
        /// RemovePreliminaryReportDocuments ends the class with the same pattern: BeforeRequest,
        /// the forward, OnError with rethrow on failure, and AfterRequest every time.
        /// </summary>
        public virtual RemovePreliminaryReportDocumentsResponseMessage RemovePreliminaryReportDocuments(RemovePreliminaryReportDocumentsRequestMessage request) {
            try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemovePreliminaryReportDocuments", request);
                return Channel.Service.RemovePreliminaryReportDocuments(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("BusinessLine.Tendering.RemovePreliminaryReportDocuments", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("BusinessLine.Tendering.RemovePreliminaryReportDocuments", request);
            }
        }
    }
}
