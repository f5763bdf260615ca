/*
 * Implements the tendering service contract on the client side by forwarding each call to the
 * service behind Channel, wrapped in a fixed sequence of hooks. Each method passes its operation
 * key, made of "BusinessLine.Tendering." plus the method name, and the unchanged request to
 * BeforeRequest. It then calls the method of the same name on Channel.Service and returns that
 * response as is. Any exception goes to OnError with the same key, request and exception and is
 * then rethrown, and AfterRequest runs in the finally block on both paths. The methods share no
 * state besides Channel and none calls another, so they can be used in any order.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Client class for ITenderingService
    /// </summary>
    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
    {
		/// <summary>
        /// Creates a CRUD model for managing documents of catalog procedures.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitBuyerCatalogDocumentsModelResponse model object</returns>
        public virtual InitBuyerCatalogDocumentsModelResponseMessage InitBuyerCatalogDocumentsModel(InitBuyerCatalogDocumentsModelRequestMessage request)
        {
            // The try covers the BeforeRequest hook as well as the service call, so a failure in
            // either one is reported to OnError and is still followed by AfterRequest.
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogDocumentsModel", request);
                // The response is returned without being inspected or wrapped. The finally block
                // runs after this value has been computed and before it reaches the caller.
                return this.Channel.Service.InitBuyerCatalogDocumentsModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogDocumentsModel", request, ex);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so the caller sees where the service call failed rather than this wrapper.
                throw;
            }
            finally
            {
                // Runs once per call whether the request succeeded or failed. On the failure path
                // it runs after OnError.
                this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogDocumentsModel", request);
            }
        }

		/// <summary>
        /// Initializes an edit model for the first step of custom dossiers.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitBuyerDossierEditFirstStepCustomResponse model object</returns>
        public virtual InitBuyerDossierEditFirstStepCustomResponseMessage InitBuyerDossierEditFirstStepCustom(InitBuyerDossierEditFirstStepCustomRequestMessage request)
        {
            try
            {
                // The operation key is the method name under "BusinessLine.Tendering.". The same
                // literal appears in all three hook calls, so renaming it in one place alone would
                // let the hooks see different keys for one call.
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierEditFirstStepCustom", request);
                return this.Channel.Service.InitBuyerDossierEditFirstStepCustom(request);
            }
            catch (Exception ex)
            {
                // Catching Exception means every exception type reaches OnError. None is
                // swallowed, because this catch always ends in a rethrow.
                this.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierEditFirstStepCustom", request, ex);
                throw;
            }
            finally
            {
                // Because this sits in finally, an early return from the try and an exception from
                // it both pass through this hook before control leaves the method.
                this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierEditFirstStepCustom", request);
            }
        }

		/// <summary>
        /// Replies to an EnvelopeNewDocumentUploaded.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ReplyEnvelopeNewDocumentUploadedResponse model object</returns>
        public virtual ReplyEnvelopeNewDocumentUploadedResponseMessage ReplyEnvelopeNewDocumentUploaded(ReplyEnvelopeNewDocumentUploadedRequestMessage request)
        {
            try
            {
                // The request is not checked for null here. Whatever the caller passes, null
                // included, goes unchanged to the hooks and to the service.
                this.Channel.BeforeRequest("BusinessLine.Tendering.ReplyEnvelopeNewDocumentUploaded", request);
                return this.Channel.Service.ReplyEnvelopeNewDocumentUploaded(request);
            }
            catch (Exception ex)
            {
                // If OnError itself throws, that exception replaces the original one and the
                // rethrow below is not reached. AfterRequest still runs.
                this.Channel.OnError("BusinessLine.Tendering.ReplyEnvelopeNewDocumentUploaded", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ReplyEnvelopeNewDocumentUploaded", request);
            }
        }

		/// <summary>
        /// Change the dossier team.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ChangeDossierTeamResponse model object</returns>
        public virtual ChangeDossierTeamResponseMessage ChangeDossierTeam(ChangeDossierTeamRequestMessage request)
        {
            // The call order is fixed: BeforeRequest, then the service method, then OnError only
            // if something threw, then AfterRequest in every case.
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeDossierTeam", request);
                return this.Channel.Service.ChangeDossierTeam(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeDossierTeam", request, ex);
                throw;
            }
            finally
            {
                // If AfterRequest throws, its exception replaces both a successful response and
                // any exception that is already being rethrown.
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeDossierTeam", request);
            }
        }

		/// <summary>
        /// Check if the award could be cancelled
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns AwardCancelValidationResponse model object</returns>
        public virtual AwardCancelValidationResponseMessage AwardCancelValidation(AwardCancelValidationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AwardCancelValidation", request);
                // Whether the award can be cancelled is decided by the service and carried in the
                // response. A negative answer that comes back as a normal response does not pass
                // through OnError; only thrown exceptions do.
                return this.Channel.Service.AwardCancelValidation(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.AwardCancelValidation", request, ex);
                // The hook only observes the failure. The exception still propagates, so callers
                // of this check must handle it themselves.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.AwardCancelValidation", request);
            }
        }

		/// <summary>
        /// Remove an evaluation config item.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns RemoveEvaluationConfigItemResponse model object</returns>
        public virtual RemoveEvaluationConfigItemResponseMessage RemoveEvaluationConfigItem(RemoveEvaluationConfigItemRequestMessage request)
        {
            // The method is virtual, so a subclass of this abstract client can replace the whole
            // wrapped call. An override that does not call base loses all three hooks unless it
            // calls them itself.
            try
            {
                // If BeforeRequest throws, the service is never called for this request, yet
                // OnError and AfterRequest still run with this key.
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveEvaluationConfigItem", request);
                return this.Channel.Service.RemoveEvaluationConfigItem(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.RemoveEvaluationConfigItem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.RemoveEvaluationConfigItem", request);
            }
        }

		/// <summary>
        /// Submits a counter-proposal.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns SubmitCounterProposalResponse model object</returns>
        public virtual SubmitCounterProposalResponseMessage SubmitCounterProposal(SubmitCounterProposalRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SubmitCounterProposal", request);
                // this.Channel is read again for the service call rather than held in a local, so
                // the hooks and the call each use whatever Channel returns at that moment.
                return this.Channel.Service.SubmitCounterProposal(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SubmitCounterProposal", request, ex);
                throw;
            }
            finally
            {
                // Pairs with the BeforeRequest call above: each call that enters the try produces
                // exactly one AfterRequest, with the same key and the same request object.
                this.Channel.AfterRequest("BusinessLine.Tendering.SubmitCounterProposal", request);
            }
        }

		/// <summary>
        /// Save a supplier evaluation
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns SaveSupplierEvaluationResponse model object</returns>
        public virtual SaveSupplierEvaluationResponseMessage SaveSupplierEvaluation(SaveSupplierEvaluationRequestMessage request)
        {
            try
            {
                // The key has no Request or Response suffix, unlike the message type names. It is
                // only the operation name after the "BusinessLine.Tendering." prefix.
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveSupplierEvaluation", request);
                return this.Channel.Service.SaveSupplierEvaluation(request);
            }
            catch (Exception ex)
            {
                // OnError receives the same request instance the service got, together with the
                // caught exception, so it can relate the failure to its input.
                this.Channel.OnError("BusinessLine.Tendering.SaveSupplierEvaluation", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveSupplierEvaluation", request);
            }
        }

		/// <summary>
        /// Creates a negotiation request.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CreateNegotiationRequestResponse model object</returns>
        public virtual CreateNegotiationRequestResponseMessage CreateNegotiationRequest(CreateNegotiationRequestRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateNegotiationRequest", request);
                // The service method has the same name and message types as this one, so the
                // client adds no translation between the two.
                return this.Channel.Service.CreateNegotiationRequest(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateNegotiationRequest", request, ex);
                // Rethrowing rather than returning a default response means a failed creation
                // never looks like a success to the caller.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateNegotiationRequest", request);
            }
        }

		/// <summary>
        /// Creates a CRUD model for managing a supplier evaluation
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitSupplierEvaluationManagementModelResponse model object</returns>
        public virtual InitSupplierEvaluationManagementModelResponseMessage InitSupplierEvaluationManagementModel(InitSupplierEvaluationManagementModelRequestMessage request)
        {
            // No retry is made here. A failed call is reported once to OnError and propagated, so
            // any retry is left to the caller.
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationManagementModel", request);
                return this.Channel.Service.InitSupplierEvaluationManagementModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationManagementModel", request, ex);
                throw;
            }
            finally
            {
                // Runs after the response has been produced and before the caller receives it, so
                // it cannot see or change the returned object.
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationManagementModel", request);
            }
        }

		/// <summary>
        /// Validates the acceptance of an envelope after the opened phase.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ValidateEnvelopeAcceptanceAfterOpenedPhaseResponse model object</returns>
        public virtual ValidateEnvelopeAcceptanceAfterOpenedPhaseResponseMessage ValidateEnvelopeAcceptanceAfterOpenedPhase(ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessage request)
        {
            try
            {
                // Worked example of a failing call: BeforeRequest with
                // "BusinessLine.Tendering.ValidateEnvelopeAcceptanceAfterOpenedPhase", then the
                // service throws, then OnError with that key, the request and the exception, then
                // AfterRequest, and finally the exception reaches the caller.
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateEnvelopeAcceptanceAfterOpenedPhase", request);
                // The outcome of the validation is whatever the service returns. This wrapper
                // neither checks nor alters it.
                return this.Channel.Service.ValidateEnvelopeAcceptanceAfterOpenedPhase(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateEnvelopeAcceptanceAfterOpenedPhase", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateEnvelopeAcceptanceAfterOpenedPhase", request);
            }
        }

		/// <summary>
        /// Change request settings for amendment.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ChangeRequestSettingsAmendmentResponse model object</returns>
        public virtual ChangeRequestSettingsAmendmentResponseMessage ChangeRequestSettingsAmendment(ChangeRequestSettingsAmendmentRequestMessage request)
        {
            try
            {
                // The key literal is the only thing that tells the hooks which operation ran. The
                // request object itself is passed without any operation marker.
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeRequestSettingsAmendment", request);
                return this.Channel.Service.ChangeRequestSettingsAmendment(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeRequestSettingsAmendment", request, ex);
                // After OnError returns normally, this rethrow is what makes the failure visible
                // to the caller.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeRequestSettingsAmendment", request);
            }
        }

		/// <summary>
        /// Initializes a model for the budgets widget.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitWidgetBudgetsModelResponse model object</returns>
        public virtual InitWidgetBudgetsModelResponseMessage InitWidgetBudgetsModel(InitWidgetBudgetsModelRequestMessage request)
        {
            try
            {
                // Hook calls come before and around this line only. Nothing runs between the
                // service returning and the method returning except the finally block.
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetBudgetsModel", request);
                return this.Channel.Service.InitWidgetBudgetsModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetBudgetsModel", request, ex);
                // The exception here may come from BeforeRequest or from the service call, and
                // OnError is handed both kinds the same way.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetBudgetsModel", request);
            }
        }

		/// <summary>
        /// Validates if a new message can be created for a request.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ValidateRequestForNewMessageResponse model object</returns>
        public virtual ValidateRequestForNewMessageResponseMessage ValidateRequestForNewMessage(ValidateRequestForNewMessageRequestMessage request)
        {
            // The try starts before the hook, so the validation request is bracketed by the hooks
            // even if the hook rejects it by throwing.
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateRequestForNewMessage", request);
                // A "cannot create" answer travels back in the response. OnError is reached only
                // when the call throws.
                return this.Channel.Service.ValidateRequestForNewMessage(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateRequestForNewMessage", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateRequestForNewMessage", request);
            }
        }

		/// <summary>
        /// Converts business item lines for the comparative analysis.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ConvertBusinessItemLineForComparativeAnalysisResponse model object</returns>
        public virtual ConvertBusinessItemLineForComparativeAnalysisResponseMessage ConvertBusinessItemLineForComparativeAnalysis(ConvertBusinessItemLineForComparativeAnalysisRequestMessage request)
        {
            try
            {
                // The items to convert travel inside the request. This client passes the request
                // object unchanged and returns the service's converted result unchanged.
                this.Channel.BeforeRequest("BusinessLine.Tendering.ConvertBusinessItemLineForComparativeAnalysis", request);
                return this.Channel.Service.ConvertBusinessItemLineForComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ConvertBusinessItemLineForComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                // Runs even when the conversion throws, so a hook that pairs with BeforeRequest is
                // always closed for this key.
                this.Channel.AfterRequest("BusinessLine.Tendering.ConvertBusinessItemLineForComparativeAnalysis", request);
            }
        }

		/// <summary>
        /// Persists a party.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns PartyPersistResponse model object</returns>
        public virtual PartyPersistResponseMessage PartyPersist(PartyPersistRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.PartyPersist", request);
                // Whether the party is created or updated is left to the service. The client sends
                // the request and returns the response with no branching of its own.
                return this.Channel.Service.PartyPersist(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.PartyPersist", request, ex);
                // The key and the request given here are the same values passed to BeforeRequest,
                // so OnError can be matched to the hook call that started this request.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.PartyPersist", request);
            }
        }

		/// <summary>
        /// Gets a list with all the suppliers involved for a given request.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns GetAllSuppliersByRequestResponse model object</returns>
        public virtual GetAllSuppliersByRequestResponseMessage GetAllSuppliersByRequest(GetAllSuppliersByRequestRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetAllSuppliersByRequest", request);
                // The supplier list arrives inside the response message. The caller reads it from
                // there, since this method adds no filtering or paging.
                return this.Channel.Service.GetAllSuppliersByRequest(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetAllSuppliersByRequest", request, ex);
                throw;
            }
            finally
            {
                // An exception thrown here while a response is ready discards that response, and
                // the caller gets the exception instead.
                this.Channel.AfterRequest("BusinessLine.Tendering.GetAllSuppliersByRequest", request);
            }
        }

		/// <summary>
        /// Cancel all amendment drafts for a PPI by its unique identifier
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CancelAllDraftAmendmentsByPPIUniqueIdentifierResponse model object</returns>
        public virtual CancelAllDraftAmendmentsByPPIUniqueIdentifierResponseMessage CancelAllDraftAmendmentsByPPIUniqueIdentifier(CancelAllDraftAmendmentsByPPIUniqueIdentifierRequestMessage request)
        {
            try
            {
                // The key carries the full method name, PPIUniqueIdentifier included, exactly as
                // written in the other two hook calls of this method.
                this.Channel.BeforeRequest("BusinessLine.Tendering.CancelAllDraftAmendmentsByPPIUniqueIdentifier", request);
                return this.Channel.Service.CancelAllDraftAmendmentsByPPIUniqueIdentifier(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CancelAllDraftAmendmentsByPPIUniqueIdentifier", request, ex);
                // If the cancellation fails partway, this method does no cleanup. It reports the
                // exception to OnError and rethrows it.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CancelAllDraftAmendmentsByPPIUniqueIdentifier", request);
            }
        }

		/// <summary>
        /// Initializes an edit model for the main form.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitMainFormEditModelResponse model object</returns>
        public virtual InitMainFormEditModelResponseMessage InitMainFormEditModel(InitMainFormEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitMainFormEditModel", request);
                // Building the edit model happens in the service. This client only passes on the
                // request, so empty or missing fields in it reach the service as they are.
                return this.Channel.Service.InitMainFormEditModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitMainFormEditModel", request, ex);
                // The rethrow keeps the caught exception's type, so callers can still catch the
                // specific exception the service raised.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitMainFormEditModel", request);
            }
        }

		/// <summary>
        /// Switches the procedure request catalog.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns SwitchProcedureRequestCatalogResponse model object</returns>
        public virtual SwitchProcedureRequestCatalogResponseMessage SwitchProcedureRequestCatalog(SwitchProcedureRequestCatalogRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SwitchProcedureRequestCatalog", request);
                // The switch is a single service call with no local state, so calling it twice
                // sends two independent requests through the full hook sequence.
                return this.Channel.Service.SwitchProcedureRequestCatalog(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SwitchProcedureRequestCatalog", request, ex);
                throw;
            }
            finally
            {
                // On success this runs after the service call; on failure it runs after OnError.
                // Either way it is the last hook for this key.
                this.Channel.AfterRequest("BusinessLine.Tendering.SwitchProcedureRequestCatalog", request);
            }
        }

		/// <summary>
        /// Gets the comparative analysis for an award lot identifier.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns GetComparativeAnalysisForAwardLotIdentifierResponse model object</returns>
        public virtual GetComparativeAnalysisForAwardLotIdentifierResponseMessage GetComparativeAnalysisForAwardLotIdentifier(GetComparativeAnalysisForAwardLotIdentifierRequestMessage request)
        {
            try
            {
                // Same three-hook pattern as the other methods. Only the key and the service
                // method differ, and the two must stay in step when the operation is renamed.
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetComparativeAnalysisForAwardLotIdentifier", request);
                return this.Channel.Service.GetComparativeAnalysisForAwardLotIdentifier(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetComparativeAnalysisForAwardLotIdentifier", request, ex);
                throw;
            }
            finally
            {
                // The comparative analysis is returned in the response. This hook runs before the
                // caller receives it and has no access to it.
                this.Channel.AfterRequest("BusinessLine.Tendering.GetComparativeAnalysisForAwardLotIdentifier", request);
            }
        }

		/// <summary>
        /// Evaluates a given procedure reply.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns EvaluateProcedureReplyResponse model object</returns>
        public virtual EvaluateProcedureReplyResponseMessage EvaluateProcedureReply(EvaluateProcedureReplyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.EvaluateProcedureReply", request);
                // The evaluation result is produced by the service. The client passes it through
                // without any scoring or checking.
                return this.Channel.Service.EvaluateProcedureReply(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.EvaluateProcedureReply", request, ex);
                // A failing evaluation is reported once per call. This catch runs at most once,
                // since its own rethrow leaves the try statement.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.EvaluateProcedureReply", request);
            }
        }

		/// <summary>
        /// Updates the procedures timemarkers.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns UpdateTimeMarkersResponse model object</returns>
        public virtual UpdateTimeMarkersResponseMessage UpdateTimeMarkers(UpdateTimeMarkersRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateTimeMarkers", request);
                // The timemarker values come only from the request. This method adds no clock
                // reading or timestamp of its own before forwarding.
                return this.Channel.Service.UpdateTimeMarkers(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateTimeMarkers", request, ex);
                // A failed update is not rolled back here. Any undoing of partial changes rests
                // with the service.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateTimeMarkers", request);
            }
        }

		/// <summary>
        /// Change define lots for amendment.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns ChangeDefineLotsForAmendmentResponse model object</returns>
        public virtual ChangeDefineLotsForAmendmentResponseMessage ChangeDefineLotsForAmendment(ChangeDefineLotsForAmendmentRequestMessage request)
        {
            try
            {
                // A subclass override that calls base keeps this exact hook sequence. Code it adds
                // before or after the base call runs outside the hooks.
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeDefineLotsForAmendment", request);
                return this.Channel.Service.ChangeDefineLotsForAmendment(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeDefineLotsForAmendment", request, ex);
                throw;
            }
            finally
            {
                // This hook is reached even if the amendment change threw, so code that relies on
                // it runs for every attempt, not only for successful ones.
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeDefineLotsForAmendment", request);
            }
        }

		/// <summary>
        /// Remove a rule from an evaluation config item.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns RemoveRuleFromEvaluationConfigItemResponse model object</returns>
        public virtual RemoveRuleFromEvaluationConfigItemResponseMessage RemoveRuleFromEvaluationConfigItem(RemoveRuleFromEvaluationConfigItemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveRuleFromEvaluationConfigItem", request);
                // The rule and the config item it belongs to are identified by the request. No
                // local lookup is made before the removal is sent.
                return this.Channel.Service.RemoveRuleFromEvaluationConfigItem(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.RemoveRuleFromEvaluationConfigItem", request, ex);
                // This rethrow sends removal failures back to the caller instead of treating them
                // as no-ops.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.RemoveRuleFromEvaluationConfigItem", request);
            }
        }

		/// <summary>
        /// Creates a CRUD model for managing supplier evaluations in bulk
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitSupplierEvaluationManagementBulkActionModelResponse model object</returns>
        public virtual InitSupplierEvaluationManagementBulkActionModelResponseMessage InitSupplierEvaluationManagementBulkActionModel(InitSupplierEvaluationManagementBulkActionModelRequestMessage request)
        {
            try
            {
                // The bulk model is built in one service call, so one failure aborts the whole
                // request and OnError sees it once, not once per supplier.
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationManagementBulkActionModel", request);
                return this.Channel.Service.InitSupplierEvaluationManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                // Runs once for the whole bulk request, matching the single BeforeRequest above.
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationManagementBulkActionModel", request);
            }
        }

		/// <summary>
        /// Checks whether the related procedures can be confirmed to an acquisition.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CanConfirmRelatedProceduresToAcquisitionResponse model object</returns>
        public virtual CanConfirmRelatedProceduresToAcquisitionResponseMessage CanConfirmRelatedProceduresToAcquisition(CanConfirmRelatedProceduresToAcquisitionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CanConfirmRelatedProceduresToAcquisition", request);
                // The yes-or-no answer is read from the response. A service that cannot decide and
                // throws instead goes through OnError and reaches the caller as an exception.
                return this.Channel.Service.CanConfirmRelatedProceduresToAcquisition(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CanConfirmRelatedProceduresToAcquisition", request, ex);
                // Every exception type is handed on, including ones raised by the hooks
                // themselves, because all of them sit inside the same try.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CanConfirmRelatedProceduresToAcquisition", request);
            }
        }

		/// <summary>
        /// Add contract documents
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns AddContractDocumentsResponse model object</returns>
        public virtual AddContractDocumentsResponseMessage AddContractDocuments(AddContractDocumentsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddContractDocuments", request);
                // The documents travel in the request message and the client does not inspect
                // them, so an empty document list is forwarded like any other.
                return this.Channel.Service.AddContractDocuments(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.AddContractDocuments", request, ex);
                throw;
            }
            finally
            {
                // Because the key is repeated here, this hook can be matched with the
                // BeforeRequest for the same operation.
                this.Channel.AfterRequest("BusinessLine.Tendering.AddContractDocuments", request);
            }
        }

		/// <summary>
        /// Calls company search with interests after publish.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CallCompanySearchWithInterestsAfterPublishResponse model object</returns>
        public virtual CallCompanySearchWithInterestsAfterPublishResponseMessage CallCompanySearchWithInterestsAfterPublish(CallCompanySearchWithInterestsAfterPublishRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CallCompanySearchWithInterestsAfterPublish", request);
                // Despite the "Call" in its name, this method starts no search itself. It only
                // forwards the request to the service of the same name.
                return this.Channel.Service.CallCompanySearchWithInterestsAfterPublish(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CallCompanySearchWithInterestsAfterPublish", request, ex);
                // The search call's failure reaches the caller after OnError, so a caller
                // triggering it after publishing sees the error directly.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CallCompanySearchWithInterestsAfterPublish", request);
            }
        }

		/// <summary>
        /// Create an AwardReportObjectionMessage
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CreateAwardReportObjectionMessageResponse model object</returns>
        public virtual CreateAwardReportObjectionMessageResponseMessage CreateAwardReportObjectionMessage(CreateAwardReportObjectionMessageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardReportObjectionMessage", request);
                // The objection message is created by the service. The client returns what the
                // service reports and creates nothing locally.
                return this.Channel.Service.CreateAwardReportObjectionMessage(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateAwardReportObjectionMessage", request, ex);
                // If the creation fails, the exception passed to OnError is the one that is
                // rethrown, unless OnError throws first.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateAwardReportObjectionMessage", request);
            }
        }

		/// <summary>
        /// This method saves a LotViewModel.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns SaveLotViewModelResponse model object</returns>
        public virtual SaveLotViewModelResponseMessage SaveLotViewModel(SaveLotViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveLotViewModel", request);
                // The lot view model is saved through one service call. Returning its response
                // directly means the caller sees the service's own result of the save.
                return this.Channel.Service.SaveLotViewModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.SaveLotViewModel", request, ex);
                // A failed save reaches OnError with the same request that was being saved.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveLotViewModel", request);
            }
        }

		/// <summary>
        /// Creates a model for selecting a period for attestation
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitSelectPeriodForAttestationModelResponse model object</returns>
        public virtual InitSelectPeriodForAttestationModelResponseMessage InitSelectPeriodForAttestationModel(InitSelectPeriodForAttestationModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectPeriodForAttestationModel", request);
                // The selectable periods are produced by the service, and this method returns them
                // without narrowing or sorting.
                return this.Channel.Service.InitSelectPeriodForAttestationModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSelectPeriodForAttestationModel", request, ex);
                // Exceptions are reported and rethrown unchanged, so this method adds no message
                // or wrapping of its own.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectPeriodForAttestationModel", request);
            }
        }

		/// <summary>
        /// Verifies the awarded quantities for the comparative analysis.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns VerifyAwardedQuantitiesForComparativeAnalysisResponse model object</returns>
        public virtual VerifyAwardedQuantitiesForComparativeAnalysisResponseMessage VerifyAwardedQuantitiesForComparativeAnalysis(VerifyAwardedQuantitiesForComparativeAnalysisRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.VerifyAwardedQuantitiesForComparativeAnalysis", request);
                // Checking the awarded quantities is done by the service. A mismatch reported in
                // the response is not treated as an error here.
                return this.Channel.Service.VerifyAwardedQuantitiesForComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.VerifyAwardedQuantitiesForComparativeAnalysis", request, ex);
                throw;
            }
            finally
            {
                // Runs for each verification attempt, including ones that threw in BeforeRequest
                // before the service was reached.
                this.Channel.AfterRequest("BusinessLine.Tendering.VerifyAwardedQuantitiesForComparativeAnalysis", request);
            }
        }

		/// <summary>
        /// Add an evaluation config item.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns AddEvaluationConfigItemResponse model object</returns>
        public virtual AddEvaluationConfigItemResponseMessage AddEvaluationConfigItem(AddEvaluationConfigItemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddEvaluationConfigItem", request);
                // This is the counterpart of RemoveEvaluationConfigItem and uses the same hook
                // pattern. The two keys differ only in the operation name.
                return this.Channel.Service.AddEvaluationConfigItem(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.AddEvaluationConfigItem", request, ex);
                // Adding twice is not guarded here. Each call is forwarded, so any duplicate
                // handling rests with the service.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddEvaluationConfigItem", request);
            }
        }

		/// <summary>
        /// Initializes an edit model for an evaluation sheet.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitEvaluationSheetEditModelResponse model object</returns>
        public virtual InitEvaluationSheetEditModelResponseMessage InitEvaluationSheetEditModel(InitEvaluationSheetEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitEvaluationSheetEditModel", request);
                // The edit model is built remotely, and the caller receives the service's response
                // object as returned here.
                return this.Channel.Service.InitEvaluationSheetEditModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitEvaluationSheetEditModel", request, ex);
                // Reporting happens before the rethrow, so OnError has finished by the time the
                // caller sees the exception.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitEvaluationSheetEditModel", request);
            }
        }

		/// <summary>
        /// Initializes an edit model for an amortization plan.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns InitAmortizationPlanEditModelResponse model object</returns>
        public virtual InitAmortizationPlanEditModelResponseMessage InitAmortizationPlanEditModel(InitAmortizationPlanEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitAmortizationPlanEditModel", request);
                // The request is forwarded as given, with no default values filled in by this
                // client.
                return this.Channel.Service.InitAmortizationPlanEditModel(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitAmortizationPlanEditModel", request, ex);
                // A failure here follows the same path as in every other method: OnError, then
                // AfterRequest, then the exception to the caller.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitAmortizationPlanEditModel", request);
            }
        }

		/// <summary>
        /// Creates an opportunity dossier from scratch.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>Returns CreateOpportunityDossierFromScratchResponse model object</returns>
        public virtual CreateOpportunityDossierFromScratchResponseMessage CreateOpportunityDossierFromScratch(CreateOpportunityDossierFromScratchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateOpportunityDossierFromScratch", request);
                // The dossier is created from the request contents alone. The client supplies no
                // template or existing data.
                return this.Channel.Service.CreateOpportunityDossierFromScratch(request);
            }
            catch (Exception ex)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateOpportunityDossierFromScratch", request, ex);
                // If creation fails, OnError is told about it, but nothing here removes a partly
                // created dossier.
                throw;
            }
            finally
            {
                // As the last method in this class, it closes with the same finally hook, so every
                // operation here ends with AfterRequest for its key.
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateOpportunityDossierFromScratch", request);
            }
        }
    }
}
