/*
 * Forwards each of 35 tendering operations to the channel's service object and wraps the call in
 * three channel hooks that receive the key "BusinessLine.Tendering." plus the method name, and the
 * request. BeforeRequest runs first, then the service method, whose response is returned
 * unchanged; any exception goes to OnError and is rethrown, and AfterRequest runs from finally on
 * every path. These wrappers keep no state of their own: each step reads base.Channel again and
 * passes along the same request reference. Methods are virtual, so an override that skips the base
 * call also skips the hooks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    /// <summary>
    /// Generated service client (don't edit this, it will be deleted by code generation). Hover for more information.
    /// </summary>
    /// <seealso cref="T:Fenlalio.CommonLibrary.SOA.ServiceClientBase{AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService}" />
    /// <seealso cref="T:AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService" />
    /// <seealso cref="T:Fenlalio.CommonLibrary.SOA.IService" />
    public abstract partial class TenderingServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService>, AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService {
        
        /// <summary>
        /// Initializes the procedure request envelope configuration model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestEnvelopeConfigModelResponseMessage InitProcedureRequestEnvelopeConfigModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestEnvelopeConfigModelRequestMessage request) {
            // BeforeRequest sits inside the try, so if it throws, the service is never called, yet
            // OnError still receives the exception and AfterRequest still runs; a failing hook is
            // reported the same way as a failing service call.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureRequestEnvelopeConfigModel", request);
                // Success path traced: BeforeRequest, then the service call, then AfterRequest
                // from the finally block, and only then does the caller receive the
                // InitProcedureRequestEnvelopeConfigModelResponseMessage.
                return base.Channel.Service.InitProcedureRequestEnvelopeConfigModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitProcedureRequestEnvelopeConfigModel", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service's own failure; OnError can observe it but cannot
                // suppress it, because this rethrow always follows.
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureRequestEnvelopeConfigModel", request);
            }
        }
        
        /// <summary>
        /// Inits the question evaluation configuration model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitQuestionEvaluationConfigModelResponseMessage InitQuestionEvaluationConfigModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitQuestionEvaluationConfigModelRequestMessage request) {
            try {
                // The operation key is a literal string, not derived from the method, so renaming
                // InitQuestionEvaluationConfigModel leaves the key
                // "BusinessLine.Tendering.InitQuestionEvaluationConfigModel" as it was unless all
                // three literals are edited together.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitQuestionEvaluationConfigModel", request);
                return base.Channel.Service.InitQuestionEvaluationConfigModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitQuestionEvaluationConfigModel", request, ex);
                // If OnError itself throws, its exception replaces the one caught here and this
                // rethrow is never reached, although AfterRequest in the finally block still runs.
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitQuestionEvaluationConfigModel", request);
            }
        }
        
        /// <summary>
        /// Removes procedure replies. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveProcedureRepliesResponseMessage RemoveProcedureReplies(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveProcedureRepliesRequestMessage request) {
            // Nothing here checks request for null; a null RemoveProcedureRepliesRequestMessage is
            // passed as-is to BeforeRequest, the service and the other hooks, and how they treat
            // it decides the outcome.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveProcedureReplies", request);
                return base.Channel.Service.RemoveProcedureReplies(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.RemoveProcedureReplies", request, ex);
                throw;
            } finally {
                // AfterRequest receives only the operation key and the request, not the response
                // or the exception, so it cannot tell a successful removal from a failed one; that
                // distinction reaches the hooks only through OnError.
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveProcedureReplies", request);
            }
        }
        
        /// <summary>
        /// Searches buyer dossiers. Hover for more information.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchResponseMessage BuyerDossierSearch(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.BuyerDossierSearch", request);
                // Unlike the other operations, this one takes and returns message types from the
                // AlneDex.Services.Marketplace.Contracts.Tendering namespace, yet it is keyed
                // "BusinessLine.Tendering.BuyerDossierSearch" like the rest, so the hooks see it
                // under the same prefix.
                return base.Channel.Service.BuyerDossierSearch(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.BuyerDossierSearch", request, ex);
                // The catch takes System.Exception, so any failure from the search call, whatever
                // its type, passes through OnError before propagating.
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.BuyerDossierSearch", request);
            }
        }
        
        /// <summary>
        /// Inits the buyer dossier workspace model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceModelResponseMessage InitBuyerDossierWorkspaceModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceModelRequestMessage request) {
            try {
                // Channel is read from the base class once per hook and once for the service call;
                // these wrappers cache no channel, so whatever base.Channel returns at each point
                // is what gets used.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceModel", request);
                return base.Channel.Service.InitBuyerDossierWorkspaceModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierWorkspaceModel", request, ex);
                throw;
            } finally {
                // Because this sits in finally, it also runs when the service returns normally,
                // after the InitBuyerDossierWorkspaceModelResponseMessage has been obtained but
                // before it reaches the caller.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceModel", request);
            }
        }
        
        /// <summary>
        /// Initializes the request attestation documents model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAttestationDocumentsModelResponseMessage InitRequestAttestationDocumentsModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAttestationDocumentsModelRequestMessage request) {
            // Failure path traced for InitRequestAttestationDocumentsModel: BeforeRequest
            // succeeds, the service throws, OnError receives key, request and exception,
            // AfterRequest runs, and the original exception reaches the caller.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitRequestAttestationDocumentsModel", request);
                return base.Channel.Service.InitRequestAttestationDocumentsModel(request);
            } catch (System.Exception ex) {
                // OnError is given the operation key and the request along with the exception, so
                // the hook gets the failure together with the input that produced it.
                base.Channel.OnError("BusinessLine.Tendering.InitRequestAttestationDocumentsModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitRequestAttestationDocumentsModel", request);
            }
        }
        
        /// <summary>
        /// Gets the outline container by reply data. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetOutlineContainerByReplyDataResponseMessage GetOutlineContainerByReplyData(AlneDex.BLTemplate.Services.Contracts.Tendering.GetOutlineContainerByReplyDataRequestMessage request) {
            // The method is public and virtual and so implements
            // ITenderingService.GetOutlineContainerByReplyData implicitly; a call through the
            // interface reaches this wrapper, or an override of it, rather than the channel
            // directly.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetOutlineContainerByReplyData", request);
                // The service's response is returned unchanged; no null check or mapping is
                // applied to the GetOutlineContainerByReplyDataResponseMessage.
                return base.Channel.Service.GetOutlineContainerByReplyData(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.GetOutlineContainerByReplyData", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.GetOutlineContainerByReplyData", request);
            }
        }
        
        /// <summary>
        /// Upload Questionnaire Document. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UploadQuestionnaireResponseMessage UploadQuestionnaire(AlneDex.BLTemplate.Services.Contracts.Tendering.UploadQuestionnaireRequestMessage request) {
            try {
                // Every hook for UploadQuestionnaire uses the key
                // "BusinessLine.Tendering.UploadQuestionnaire"; keeping the three literals
                // identical keeps all hook calls for this operation under one name.
                base.Channel.BeforeRequest("BusinessLine.Tendering.UploadQuestionnaire", request);
                return base.Channel.Service.UploadQuestionnaire(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.UploadQuestionnaire", request, ex);
                throw;
            } finally {
                // AfterRequest runs exactly once per call, whether the upload succeeds, the
                // service throws, or BeforeRequest throws.
                base.Channel.AfterRequest("BusinessLine.Tendering.UploadQuestionnaire", request);
            }
        }
        
        /// <summary>
        /// Opens the inbox envelope. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.OpenInboxEnvelopeResponseMessage OpenInboxEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.OpenInboxEnvelopeRequestMessage request) {
            // The try covers the whole call, so OpenInboxEnvelope can reach the service only after
            // BeforeRequest has run and returned normally.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.OpenInboxEnvelope", request);
                return base.Channel.Service.OpenInboxEnvelope(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.OpenInboxEnvelope", request, ex);
                // Because the exception is rethrown, OpenInboxEnvelope never returns a value on
                // failure; callers handle the exception rather than checking for a missing
                // response from this wrapper.
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.OpenInboxEnvelope", request);
            }
        }
        
        /// <summary>
        /// Removes InvitationsFromRequest. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveInvitationsFromRequestResponseMessage RemoveInvitationsFromRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveInvitationsFromRequestRequestMessage request) {
            // For RemoveInvitationsFromRequest the hook order on a normal call is BeforeRequest
            // then AfterRequest, with OnError skipped; on a failure it is BeforeRequest, OnError,
            // AfterRequest.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveInvitationsFromRequest", request);
                return base.Channel.Service.RemoveInvitationsFromRequest(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.RemoveInvitationsFromRequest", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveInvitationsFromRequest", request);
            }
        }
        
        /// <summary>
        /// Create a reply analysis. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateReplyAnalysisResponseMessage CreateReplyAnalysis(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateReplyAnalysisRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateReplyAnalysis", request);
                // CreateReplyAnalysis returns whatever CreateReplyAnalysisResponseMessage the
                // service produces; returning from inside try still lets the finally block run
                // AfterRequest before control leaves the method.
                return base.Channel.Service.CreateReplyAnalysis(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.CreateReplyAnalysis", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateReplyAnalysis", request);
            }
        }
        
        /// <summary>
        /// Validates a procedure request to publish. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestToPublishResponseMessage ValidateProcedureRequestToPublish(AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestToPublishRequestMessage request) {
            try {
                // The wrapper adds no validation of its own, so the outcome of
                // ValidateProcedureRequestToPublish comes solely from the service's response or
                // exception.
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidateProcedureRequestToPublish", request);
                return base.Channel.Service.ValidateProcedureRequestToPublish(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ValidateProcedureRequestToPublish", request, ex);
                // The exception is rethrown rather than converted, so a failure here surfaces to
                // the caller as an exception, not as a response message.
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidateProcedureRequestToPublish", request);
            }
        }
        
        /// <summary>
        /// Saves the evaluation system criterion. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveEvalSystemCriterionResponseMessage SaveEvalSystemCriterion(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveEvalSystemCriterionRequestMessage request) {
            // If a subclass overrides SaveEvalSystemCriterion and calls base, the hooks fire
            // inside that base call; any work the override does before or after it falls outside
            // the BeforeRequest and AfterRequest bracket.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveEvalSystemCriterion", request);
                return base.Channel.Service.SaveEvalSystemCriterion(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.SaveEvalSystemCriterion", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveEvalSystemCriterion", request);
            }
        }
        
        /// <summary>
        /// Buyer dossier copy. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.BuyerDossierCopyResponseMessage BuyerDossierCopy(AlneDex.BLTemplate.Services.Contracts.Tendering.BuyerDossierCopyRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.BuyerDossierCopy", request);
                // BuyerDossierCopy passes the request to the service once, with no retry; a
                // failure reaches the caller after one OnError call and one AfterRequest call.
                return base.Channel.Service.BuyerDossierCopy(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.BuyerDossierCopy", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.BuyerDossierCopy", request);
            }
        }
        
        /// <summary>
        /// Inits the RequestProposalList model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestProposalListModelResponseMessage InitRequestProposalListModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestProposalListModelRequestMessage request) {
            try {
                // The key is "BusinessLine.Tendering." followed by the method name, here
                // "BusinessLine.Tendering.InitRequestProposalListModel", and the same literal is
                // repeated in OnError and AfterRequest.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitRequestProposalListModel", request);
                return base.Channel.Service.InitRequestProposalListModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitRequestProposalListModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitRequestProposalListModel", request);
            }
        }
        
        /// <summary>
        /// Register envelope acceptance. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterEnvelopeAcceptanceResponseMessage RegisterEnvelopeAcceptance(AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterEnvelopeAcceptanceRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RegisterEnvelopeAcceptance", request);
                // RegisterEnvelopeAcceptance takes no lock; two concurrent calls each run their
                // own hook sequence, and whether they may share one channel is decided by what
                // base.Channel provides, not here.
                return base.Channel.Service.RegisterEnvelopeAcceptance(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.RegisterEnvelopeAcceptance", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.RegisterEnvelopeAcceptance", request);
            }
        }
        
        /// <summary>
        /// Import reply. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ReplyImportResponseMessage ReplyImport(AlneDex.BLTemplate.Services.Contracts.Tendering.ReplyImportRequestMessage request) {
            // ReplyImport's try holds two statements, and an exception from either leads to
            // OnError; nothing passed to OnError marks which of the two statements threw.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ReplyImport", request);
                return base.Channel.Service.ReplyImport(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ReplyImport", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.ReplyImport", request);
            }
        }
        
        /// <summary>
        /// Change other document submission also in paper. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage ChangeOtherDocumentSubmissionAlsoInPaper(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeOtherDocumentSubmissionAlsoInPaper", request);
                // The long operation name is repeated verbatim in all three hook keys; a mismatch
                // in one literal would file that hook under a different name without any compile
                // error.
                return base.Channel.Service.ChangeOtherDocumentSubmissionAlsoInPaper(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ChangeOtherDocumentSubmissionAlsoInPaper", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeOtherDocumentSubmissionAlsoInPaper", request);
            }
        }
        
        /// <summary>
        /// Checks if the document integration has ended. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.DocumentCheckIfIntegrationHasEndedResponseMessage DocumentCheckIfIntegrationHasEnded(AlneDex.BLTemplate.Services.Contracts.Tendering.DocumentCheckIfIntegrationHasEndedRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.DocumentCheckIfIntegrationHasEnded", request);
                // DocumentCheckIfIntegrationHasEnded returns the service's answer as-is; the
                // wrapper neither polls nor waits, so each call makes one call to the service
                // method.
                return base.Channel.Service.DocumentCheckIfIntegrationHasEnded(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.DocumentCheckIfIntegrationHasEnded", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.DocumentCheckIfIntegrationHasEnded", request);
            }
        }
        
        /// <summary>
        /// Init the Opportunity Dossier model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkAreaModelResponseMessage InitOpportunityDossierWorkAreaModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkAreaModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierWorkAreaModel", request);
                return base.Channel.Service.InitOpportunityDossierWorkAreaModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierWorkAreaModel", request, ex);
                throw;
            } finally {
                // If AfterRequest throws after the service has returned, that exception replaces
                // the successful result, so the caller gets an exception even though the service
                // call itself succeeded.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierWorkAreaModel", request);
            }
        }
        
        /// <summary>
        /// Changes procedure replies' status according to buyer actions. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessage ChangeProcedureReplyToStateAccordingToBuyerActions(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeProcedureReplyToStateAccordingToBuyerActions", request);
                // The request and response types are specific to
                // ChangeProcedureReplyToStateAccordingToBuyerActions, so the compiler prevents
                // passing another operation's request message to this wrapper.
                return base.Channel.Service.ChangeProcedureReplyToStateAccordingToBuyerActions(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ChangeProcedureReplyToStateAccordingToBuyerActions", request, ex);
                throw;
            } finally {
                // If AfterRequest throws after a failed call, its exception replaces the one being
                // rethrown from the catch block, so the original failure is then seen only by
                // OnError.
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeProcedureReplyToStateAccordingToBuyerActions", request);
            }
        }
        
        /// <summary>
        /// Verifies whether the contract is expiring. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyContractIsExpiringResponseMessage VerifyContractIsExpiring(AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyContractIsExpiringRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.VerifyContractIsExpiring", request);
                // Whatever the service reports about expiry comes back in the
                // VerifyContractIsExpiringResponseMessage; the wrapper does not turn a result into
                // an exception or an exception into a result.
                return base.Channel.Service.VerifyContractIsExpiring(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.VerifyContractIsExpiring", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.VerifyContractIsExpiring", request);
            }
        }
        
        /// <summary>
        /// Add a document place to the document group. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentPlaceToDocumentGroupResponseMessage AddDocumentPlaceToDocumentGroup(AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentPlaceToDocumentGroupRequestMessage request) {
            // AddDocumentPlaceToDocumentGroup performs no compensation after a failure; the
            // wrapper only reports through OnError and rethrows, leaving any undoing to the
            // service or the caller.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentPlaceToDocumentGroup", request);
                return base.Channel.Service.AddDocumentPlaceToDocumentGroup(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.AddDocumentPlaceToDocumentGroup", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.AddDocumentPlaceToDocumentGroup", request);
            }
        }
        
        /// <summary>
        /// Validates eauction procedure request questionnaire. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateEAuctionProcedureRequestQuestionnaireResponseMessage ValidateEAuctionProcedureRequestQuestionnaire(AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateEAuctionProcedureRequestQuestionnaireRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidateEAuctionProcedureRequestQuestionnaire", request);
                // The return sits inside try so that an exception thrown during the
                // ValidateEAuctionProcedureRequestQuestionnaire call, not just during
                // BeforeRequest, is routed to OnError.
                return base.Channel.Service.ValidateEAuctionProcedureRequestQuestionnaire(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ValidateEAuctionProcedureRequestQuestionnaire", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidateEAuctionProcedureRequestQuestionnaire", request);
            }
        }
        
        /// <summary>
        /// Inits the SupplierEvaluationQuestManagementBulkActionModel model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementBulkActionModelResponseMessage InitSupplierEvaluationQuestManagementBulkActionModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage request) {
            // The bulk-action model gets no special handling: one request goes out, one response
            // comes back, and BeforeRequest and AfterRequest each fire once, with OnError only on
            // failure.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementBulkActionModel", request);
                return base.Channel.Service.InitSupplierEvaluationQuestManagementBulkActionModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementBulkActionModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementBulkActionModel", request);
            }
        }
        
        /// <summary>
        /// Cancels the procurement contract. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CancelProcurementContractResponseMessage CancelProcurementContract(AlneDex.BLTemplate.Services.Contracts.Tendering.CancelProcurementContractRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CancelProcurementContract", request);
                // CancelProcurementContract returns the service's response; on failure no
                // cancellation result is returned, only the rethrown exception after OnError and
                // AfterRequest have run.
                return base.Channel.Service.CancelProcurementContract(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.CancelProcurementContract", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.CancelProcurementContract", request);
            }
        }
        
        /// <summary>
        /// Prints the procedure assessment report. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ProcedureAssessmentPrintReportResponseMessage ProcedureAssessmentPrintReport(AlneDex.BLTemplate.Services.Contracts.Tendering.ProcedureAssessmentPrintReportRequestMessage request) {
            // The hooks get only the request; the report content travels back solely in the
            // returned ProcedureAssessmentPrintReportResponseMessage, which no hook sees.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.ProcedureAssessmentPrintReport", request);
                return base.Channel.Service.ProcedureAssessmentPrintReport(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.ProcedureAssessmentPrintReport", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.ProcedureAssessmentPrintReport", request);
            }
        }
        
        /// <summary>
        /// Removes the procedure final report documents. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveFinalReportDocumentsResponseMessage RemoveFinalReportDocuments(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveFinalReportDocumentsRequestMessage request) {
            // RemoveFinalReportDocuments uses the same bracket as RemoveProcedureReplies and
            // RemoveInvitationsFromRequest; only the key string and the message types differ
            // between these removal wrappers.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveFinalReportDocuments", request);
                return base.Channel.Service.RemoveFinalReportDocuments(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.RemoveFinalReportDocuments", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveFinalReportDocuments", request);
            }
        }
        
        /// <summary>
        /// Triggers the Create Comparative Analysis asynchronously. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateComparativeAnalysisAsynchronouslyResponseMessage CreateComparativeAnalysisAsynchronously(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateComparativeAnalysisAsynchronouslyRequestMessage request) {
            // The wrapper itself is synchronous: it blocks until the service's
            // CreateComparativeAnalysisAsynchronously returns, and the hooks bracket only that
            // call.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateComparativeAnalysisAsynchronously", request);
                return base.Channel.Service.CreateComparativeAnalysisAsynchronously(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.CreateComparativeAnalysisAsynchronously", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateComparativeAnalysisAsynchronously", request);
            }
        }
        
        /// <summary>
        /// Initialize specific area grids of the buyer work area model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage InitBuyerWorkAreaSpecificAreaGridsModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage request) {
            // The catch takes System.Exception, which covers any exception thrown during the call,
            // whether from the BeforeRequest hook or from the service object.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerWorkAreaSpecificAreaGridsModel", request);
                return base.Channel.Service.InitBuyerWorkAreaSpecificAreaGridsModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerWorkAreaSpecificAreaGridsModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerWorkAreaSpecificAreaGridsModel", request);
            }
        }
        
        /// <summary>
        /// Saves the procedure reply. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureReplyResponseMessage SaveProcedureReply(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureReplyRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveProcedureReply", request);
                // SaveProcedureReply returns from inside try; C# still runs the finally block
                // first, so AfterRequest runs after the save call has returned and before the
                // caller gets the response.
                return base.Channel.Service.SaveProcedureReply(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.SaveProcedureReply", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveProcedureReply", request);
            }
        }
        
        /// <summary>
        /// Initialize the buyer catalog summary model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogSummaryModelResponseMessage InitBuyerCatalogSummaryModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogSummaryModelRequestMessage request) {
            // InitBuyerCatalogSummaryModel caches nothing: every call reaches the service, so
            // repeated calls with the same request each run the full hook sequence.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogSummaryModel", request);
                return base.Channel.Service.InitBuyerCatalogSummaryModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogSummaryModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogSummaryModel", request);
            }
        }
        
        /// <summary>
        /// Awards BoQ a procedure reply. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AwardBoQIncludeAndSelectItemResponseMessage AwardBoQIncludeAndSelectItem(AlneDex.BLTemplate.Services.Contracts.Tendering.AwardBoQIncludeAndSelectItemRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.AwardBoQIncludeAndSelectItem", request);
                // AwardBoQIncludeAndSelectItem forwards the request as a single call; the wrapper
                // neither splits nor inspects it.
                return base.Channel.Service.AwardBoQIncludeAndSelectItem(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.AwardBoQIncludeAndSelectItem", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.AwardBoQIncludeAndSelectItem", request);
            }
        }
        
        /// <summary>
        /// Add documents to a buyer dossier. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentsToBuyerDossierResponseMessage AddDocumentsToBuyerDossier(AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentsToBuyerDossierRequestMessage request) {
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentsToBuyerDossier", request);
                // AddDocumentsToBuyerDossier hands the request reference to the service unchanged,
                // and the hooks receive that same reference before and after the call.
                return base.Channel.Service.AddDocumentsToBuyerDossier(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.AddDocumentsToBuyerDossier", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.AddDocumentsToBuyerDossier", request);
            }
        }
        
        /// <summary>
        /// Initializes the invitation configuration edit model. Hover for more information.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitInvitationConfigurationEditModelResponseMessage InitInvitationConfigurationEditModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitInvitationConfigurationEditModelRequestMessage request) {
            // Because the class implements ITenderingService, every interface operation needs a
            // member in this class, and only wrappers of this shape run the channel hooks around
            // the call.
            try {
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitInvitationConfigurationEditModel", request);
                return base.Channel.Service.InitInvitationConfigurationEditModel(request);
            } catch (System.Exception ex) {
                base.Channel.OnError("BusinessLine.Tendering.InitInvitationConfigurationEditModel", request, ex);
                throw;
            } finally {
                base.Channel.AfterRequest("BusinessLine.Tendering.InitInvitationConfigurationEditModel", request);
            }
        }
    }
}
