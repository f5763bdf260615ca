namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    
    
    
    public abstract partial class TenderingServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ITenderingService>, ITenderingService
    {
        public virtual GetSalesContractsByRequestUniqueIdentifierResponseMessage GetSalesContractsByRequestUniqueIdentifier(GetSalesContractsByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetSalesContractsByRequestUniqueIdentifier", request);
                return base.Channel.Service.GetSalesContractsByRequestUniqueIdentifier(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetSalesContractsByRequestUniqueIdentifier", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetSalesContractsByRequestUniqueIdentifier", request);
            }
        }
        
        public virtual ValidatePhaseToOpenResponseMessage ValidatePhaseToOpen(ValidatePhaseToOpenRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidatePhaseToOpen", request);
                return base.Channel.Service.ValidatePhaseToOpen(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ValidatePhaseToOpen", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidatePhaseToOpen", request);
            }
        }
        
        public virtual GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail(GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail", request);
                return base.Channel.Service.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetail", request);
            }
        }
        
        public virtual StartExecutionProcurementContractResponseMessage StartExecutionProcurementContract(StartExecutionProcurementContractRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.StartExecutionProcurementContract", request);
                return base.Channel.Service.StartExecutionProcurementContract(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.StartExecutionProcurementContract", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.StartExecutionProcurementContract", request);
            }
        }
        
        public virtual GetMatrixConfigurationResponseMessage GetMatrixConfiguration(GetMatrixConfigurationRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetMatrixConfiguration", request);
                return base.Channel.Service.GetMatrixConfiguration(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetMatrixConfiguration", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetMatrixConfiguration", request);
            }
        }
        
        public virtual CreateRequestAmendmentResponseMessage CreateRequestAmendment(CreateRequestAmendmentRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateRequestAmendment", request);
                return base.Channel.Service.CreateRequestAmendment(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateRequestAmendment", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateRequestAmendment", request);
            }
        }
        
        public virtual OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage OpportunityDossierWorkAreaCreateGeneralMessage(OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.OpportunityDossierWorkAreaCreateGeneralMessage", request);
                return base.Channel.Service.OpportunityDossierWorkAreaCreateGeneralMessage(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.OpportunityDossierWorkAreaCreateGeneralMessage", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.OpportunityDossierWorkAreaCreateGeneralMessage", request);
            }
        }
        
        public virtual InitProcedureReplySubmissionModelResponseMessage InitProcedureReplySubmissionModel(InitProcedureReplySubmissionModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureReplySubmissionModel", request);
                return base.Channel.Service.InitProcedureReplySubmissionModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitProcedureReplySubmissionModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureReplySubmissionModel", request);
            }
        }
        
        public virtual ChangeAttestationDocumentAdditionalInformationResponseMessage ChangeAttestationDocumentAdditionalInformation(ChangeAttestationDocumentAdditionalInformationRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeAttestationDocumentAdditionalInformation", request);
                return base.Channel.Service.ChangeAttestationDocumentAdditionalInformation(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ChangeAttestationDocumentAdditionalInformation", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeAttestationDocumentAdditionalInformation", request);
            }
        }
        
        public virtual CreateBuyerCatalogResponseMessage CreateBuyerCatalog(CreateBuyerCatalogRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateBuyerCatalog", request);
                return base.Channel.Service.CreateBuyerCatalog(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateBuyerCatalog", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateBuyerCatalog", request);
            }
        }
        
        public virtual SaveComparativeAnalysisResponseMessage SaveComparativeAnalysis(SaveComparativeAnalysisRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveComparativeAnalysis", request);
                return base.Channel.Service.SaveComparativeAnalysis(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.SaveComparativeAnalysis", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveComparativeAnalysis", request);
            }
        }
        
        public virtual CreateProcurementContractModificationResponseMessage CreateProcurementContractModification(CreateProcurementContractModificationRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcurementContractModification", request);
                return base.Channel.Service.CreateProcurementContractModification(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.CreateProcurementContractModification", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateProcurementContractModification", request);
            }
        }
        
        public virtual InitPreliminaryReportEditModelResponseMessage InitPreliminaryReportEditModel(InitPreliminaryReportEditModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitPreliminaryReportEditModel", request);
                return base.Channel.Service.InitPreliminaryReportEditModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitPreliminaryReportEditModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitPreliminaryReportEditModel", request);
            }
        }
        
        public virtual SelectEnvelopesToOpeningPhaseResponseMessage SelectEnvelopesToOpeningPhase(SelectEnvelopesToOpeningPhaseRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.SelectEnvelopesToOpeningPhase", request);
                return base.Channel.Service.SelectEnvelopesToOpeningPhase(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.SelectEnvelopesToOpeningPhase", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.SelectEnvelopesToOpeningPhase", request);
            }
        }
        
        public virtual PLACERequestIntegrationFinishResponseMessage PLACERequestIntegrationFinish(PLACERequestIntegrationFinishRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.PLACERequestIntegrationFinish", request);
                return base.Channel.Service.PLACERequestIntegrationFinish(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.PLACERequestIntegrationFinish", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.PLACERequestIntegrationFinish", request);
            }
        }
        
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchResponseMessage ProcedureRequestSearch(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ProcedureRequestSearch", request);
                return base.Channel.Service.ProcedureRequestSearch(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ProcedureRequestSearch", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ProcedureRequestSearch", request);
            }
        }
        
        public virtual RaiseMessageEventsResponseMessage RaiseMessageEvents(RaiseMessageEventsRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RaiseMessageEvents", request);
                return base.Channel.Service.RaiseMessageEvents(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.RaiseMessageEvents", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.RaiseMessageEvents", request);
            }
        }
        
        public virtual RemoveEvaluationConfigCriterionResponseMessage RemoveEvaluationConfigCriterion(RemoveEvaluationConfigCriterionRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveEvaluationConfigCriterion", request);
                return base.Channel.Service.RemoveEvaluationConfigCriterion(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.RemoveEvaluationConfigCriterion", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveEvaluationConfigCriterion", request);
            }
        }
        
        public virtual UpdateNegotiationAuctionDatesResponseMessage UpdateNegotiationAuctionDates(UpdateNegotiationAuctionDatesRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.UpdateNegotiationAuctionDates", request);
                return base.Channel.Service.UpdateNegotiationAuctionDates(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.UpdateNegotiationAuctionDates", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.UpdateNegotiationAuctionDates", request);
            }
        }
        
        public virtual RemoveNoteFromAwardQualificationItemResponseMessage RemoveNoteFromAwardQualificationItem(RemoveNoteFromAwardQualificationItemRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveNoteFromAwardQualificationItem", request);
                return base.Channel.Service.RemoveNoteFromAwardQualificationItem(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.RemoveNoteFromAwardQualificationItem", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveNoteFromAwardQualificationItem", request);
            }
        }
        
        public virtual FinishProcedureRequestDraftPhaseResponseMessage FinishProcedureRequestDraftPhase(FinishProcedureRequestDraftPhaseRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.FinishProcedureRequestDraftPhase", request);
                return base.Channel.Service.FinishProcedureRequestDraftPhase(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.FinishProcedureRequestDraftPhase", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.FinishProcedureRequestDraftPhase", request);
            }
        }
        
        public virtual ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessage ComparativeMapRemoveSelectionAndRestoreDefaultValues(ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionAndRestoreDefaultValues", request);
                return base.Channel.Service.ComparativeMapRemoveSelectionAndRestoreDefaultValues(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ComparativeMapRemoveSelectionAndRestoreDefaultValues", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionAndRestoreDefaultValues", request);
            }
        }
        
        public virtual InitBuyerDossierQuickPreviewModelResponseMessage InitBuyerDossierQuickPreviewModel(InitBuyerDossierQuickPreviewModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierQuickPreviewModel", request);
                return base.Channel.Service.InitBuyerDossierQuickPreviewModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierQuickPreviewModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierQuickPreviewModel", request);
            }
        }
        
        public virtual ReplyEnvelopeDocumentUploadedResponseMessage ReplyEnvelopeDocumentUploaded(ReplyEnvelopeDocumentUploadedRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ReplyEnvelopeDocumentUploaded", request);
                return base.Channel.Service.ReplyEnvelopeDocumentUploaded(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ReplyEnvelopeDocumentUploaded", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ReplyEnvelopeDocumentUploaded", request);
            }
        }
        
        public virtual IsProcedureRequestInCloningStateResponseMessage IsProcedureRequestInCloningState(IsProcedureRequestInCloningStateRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.IsProcedureRequestInCloningState", request);
                return base.Channel.Service.IsProcedureRequestInCloningState(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.IsProcedureRequestInCloningState", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.IsProcedureRequestInCloningState", request);
            }
        }
        
        public virtual VerifyInvoiceIsPendingResponseMessage VerifyInvoiceIsPending(VerifyInvoiceIsPendingRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.VerifyInvoiceIsPending", request);
                return base.Channel.Service.VerifyInvoiceIsPending(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.VerifyInvoiceIsPending", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.VerifyInvoiceIsPending", request);
            }
        }
        
        public virtual InitNegotiationRoundNoticeViewModelResponseMessage InitNegotiationRoundNoticeViewModel(InitNegotiationRoundNoticeViewModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitNegotiationRoundNoticeViewModel", request);
                return base.Channel.Service.InitNegotiationRoundNoticeViewModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitNegotiationRoundNoticeViewModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitNegotiationRoundNoticeViewModel", request);
            }
        }
        
        public virtual InitDeliveryPanelModelResponseMessage InitDeliveryPanelModel(InitDeliveryPanelModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitDeliveryPanelModel", request);
                return base.Channel.Service.InitDeliveryPanelModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitDeliveryPanelModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitDeliveryPanelModel", request);
            }
        }
        
        public virtual SaveProcurementContractResponseMessage SaveProcurementContract(SaveProcurementContractRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveProcurementContract", request);
                return base.Channel.Service.SaveProcurementContract(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.SaveProcurementContract", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveProcurementContract", request);
            }
        }
        
        public virtual CloseRequestForClarificationResponseMessage CloseRequestForClarification(CloseRequestForClarificationRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CloseRequestForClarification", request);
                return base.Channel.Service.CloseRequestForClarification(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.CloseRequestForClarification", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.CloseRequestForClarification", request);
            }
        }
        
        public virtual ApplyRequestAmendmentResponseMessage ApplyRequestAmendment(ApplyRequestAmendmentRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ApplyRequestAmendment", request);
                return base.Channel.Service.ApplyRequestAmendment(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ApplyRequestAmendment", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ApplyRequestAmendment", request);
            }
        }
        
        public virtual DeleteReplyEvaluationResponseMessage DeleteReplyEvaluation(DeleteReplyEvaluationRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.DeleteReplyEvaluation", request);
                return base.Channel.Service.DeleteReplyEvaluation(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.DeleteReplyEvaluation", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.DeleteReplyEvaluation", request);
            }
        }
        
        public virtual GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail(GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail", request);
                return base.Channel.Service.GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetail", request);
            }
        }
        
        public virtual InitWidgetOpportunityDocumentsModelResponseMessage InitWidgetOpportunityDocumentsModel(InitWidgetOpportunityDocumentsModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetOpportunityDocumentsModel", request);
                return base.Channel.Service.InitWidgetOpportunityDocumentsModel(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitWidgetOpportunityDocumentsModel", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetOpportunityDocumentsModel", request);
            }
        }
        
        public virtual GetProcedureRequestDecimalDigitsAndCurrencyCodeResponseMessage GetProcedureRequestDecimalDigitsAndCurrencyCode(GetProcedureRequestDecimalDigitsAndCurrencyCodeRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureRequestDecimalDigitsAndCurrencyCode", request);
                return base.Channel.Service.GetProcedureRequestDecimalDigitsAndCurrencyCode(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.GetProcedureRequestDecimalDigitsAndCurrencyCode", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetProcedureRequestDecimalDigitsAndCurrencyCode", request);
            }
        }
        
        public virtual ValidateAmendmentResponseMessage ValidateAmendment(ValidateAmendmentRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidateAmendment", request);
                return base.Channel.Service.ValidateAmendment(request);
            }
            catch (System.Exception exception)
            {
                base.Channel.OnError("BusinessLine.Tendering.ValidateAmendment", request, exception);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidateAmendment", request);
            }
        }
    }
}
