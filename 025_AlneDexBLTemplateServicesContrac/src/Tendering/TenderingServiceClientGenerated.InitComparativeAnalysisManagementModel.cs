/*
 * Forwards each tendering operation of the service contract to the service object reached through
 * the base client's channel, wrapping every call in the same three hooks. For a call, control goes
 * first to BeforeRequest with an operation key and the request, then to the matching operation on
 * Channel.Service, whose response is returned unchanged. If anything inside the try block throws,
 * OnError receives the key, the request and the exception before the exception is rethrown, and
 * AfterRequest runs last in every case. The key is "BusinessLine.Tendering." followed by the
 * operation name and must be spelled the same in all three hooks of a method. Every method is
 * virtual, so a subclass of this abstract partial class can replace one wrapper while the others
 * keep the shared pattern.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using AlneDex.BLTemplate.Services.Contracts.Tendering;

    /// <summary>
    /// Generic service
    /// </summary>
    /// <remarks>Based on <see cref="Fenlalio.CommonLibrary.SOA.ServiceClientBase{T}"/></remarks>
    public abstract partial class TenderingServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ITenderingService>, ITenderingService
    {
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the model of ComparativeAnalysisManagementViewModel to user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeAnalysisManagementModelResponseMessage InitComparativeAnalysisManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeAnalysisManagementModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception thrown by the hook itself is
            // routed to OnError and the finally block exactly like a failure of the service call.
            try
            {
                // The key "BusinessLine.Tendering.InitComparativeAnalysisManagementModel" is the
                // prefix "BusinessLine.Tendering." plus this method's name; the same literal is
                // passed to OnError and AfterRequest below, so renaming the operation means
                // changing all three strings together.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeAnalysisManagementModel", request);
                // The response from the channel's service is returned as is; the finally block
                // still runs after this expression is evaluated and before the caller receives the
                // value.
                return base.Channel.Service.InitComparativeAnalysisManagementModel(request);
            }
            catch (System.Exception x)
            {
                // Catching System.Exception means every exception type reaches this hook, with the
                // original request and exception passed alongside the key.
                base.Channel.OnError("BusinessLine.Tendering.InitComparativeAnalysisManagementModel", request, x);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the failure of the service call rather than one raised here.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, after OnError in the failure case; if this
                // hook throws, its exception replaces the returned response or the exception being
                // rethrown.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitComparativeAnalysisManagementModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Gets the procedure data to send to the external integration system.</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureInboxDetailsForExternalIntegrationResponseMessage GetProcedureInboxDetailsForExternalIntegration(AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureInboxDetailsForExternalIntegrationRequestMessage request)
        {
            try
            {
                // The request reaches the hook unchanged and unchecked; when it is null, null is
                // what BeforeRequest, the service and the other two hooks receive.
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureInboxDetailsForExternalIntegration", request);
                // No result is inspected or transformed here, so whatever the service returns,
                // including null, flows straight back to the caller.
                return base.Channel.Service.GetProcedureInboxDetailsForExternalIntegration(request);
            }
            catch (System.Exception x)
            {
                // The key is repeated verbatim from BeforeRequest so the hooks can relate this
                // failure to the call that began above.
                base.Channel.OnError("BusinessLine.Tendering.GetProcedureInboxDetailsForExternalIntegration", request, x);
                throw;
            }
            finally
            {
                // Because this is in finally, every call that entered the try leads to one
                // AfterRequest with this key, whether it returned or threw.
                base.Channel.AfterRequest("BusinessLine.Tendering.GetProcedureInboxDetailsForExternalIntegration", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Validates Questionnaire sent from Procedure submit request</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestQuestionnaireResponseMessage ValidateProcedureRequestQuestionnaire(AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestQuestionnaireRequestMessage request)
        {
            try
            {
                // For this operation the key is built as "BusinessLine.Tendering." followed by
                // "ValidateProcedureRequestQuestionnaire".
                base.Channel.BeforeRequest("BusinessLine.Tendering.ValidateProcedureRequestQuestionnaire", request);
                // Whatever the response message carries is left for the caller to read; this
                // wrapper does not examine it or raise an exception from it.
                return base.Channel.Service.ValidateProcedureRequestQuestionnaire(request);
            }
            catch (System.Exception x)
            {
                // If OnError itself throws, that new exception leaves the method instead of the
                // original one, and AfterRequest still runs.
                base.Channel.OnError("BusinessLine.Tendering.ValidateProcedureRequestQuestionnaire", request, x);
                throw;
            }
            finally
            {
                // Order on a failed call: BeforeRequest, the service call, OnError, then this
                // hook; on success OnError is skipped.
                base.Channel.AfterRequest("BusinessLine.Tendering.ValidateProcedureRequestQuestionnaire", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to answer to the query SupplierEvaluationEditModel to client page.</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationEditModelResponseMessage InitSupplierEvaluationEditModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationEditModelRequestMessage request)
        {
            try
            {
                // If BeforeRequest throws, the service is never called, yet OnError and
                // AfterRequest still run with this key.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationEditModel", request);
                // Evaluated inside the try so that a failure here is reported through OnError
                // before it reaches the caller.
                return base.Channel.Service.InitSupplierEvaluationEditModel(request);
            }
            catch (System.Exception x)
            {
                base.Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationEditModel", request, x);
                // The exception is neither wrapped nor swallowed; callers must still handle it
                // themselves.
                throw;
            }
            finally
            {
                // Pairs with the BeforeRequest call above through the identical key string.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationEditModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to suspend or unsuspend the contract notice action schedules set</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SuspendUnsuspendActionSchedulesResponseMessage SuspendUnsuspendActionSchedules(AlneDex.BLTemplate.Services.Contracts.Tendering.SuspendUnsuspendActionSchedulesRequestMessage request)
        {
            try
            {
                // One key covers this operation regardless of what the request asks for; the
                // wrapper never looks inside the request.
                base.Channel.BeforeRequest("BusinessLine.Tendering.SuspendUnsuspendActionSchedules", request);
                // Forwarded to the operation of the same name on the service object that the base
                // client's channel exposes.
                return base.Channel.Service.SuspendUnsuspendActionSchedules(request);
            }
            catch (System.Exception x)
            {
                // OnError receives the same exception object that the next line rethrows.
                base.Channel.OnError("BusinessLine.Tendering.SuspendUnsuspendActionSchedules", request, x);
                throw;
            }
            finally
            {
                // Runs while the rethrown exception is on its way out, before it reaches the
                // caller.
                base.Channel.AfterRequest("BusinessLine.Tendering.SuspendUnsuspendActionSchedules", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to save the contract notice configured privacy access list</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveContractNoticeAccessListResponseMessage SaveContractNoticeAccessList(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveContractNoticeAccessListRequestMessage request)
        {
            try
            {
                // Called before the service so the hooks see the request before any work is done
                // with it.
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveContractNoticeAccessList", request);
                // Returning from inside the try defers leaving the method until the finally block
                // has completed.
                return base.Channel.Service.SaveContractNoticeAccessList(request);
            }
            catch (System.Exception x)
            {
                // Here the key "BusinessLine.Tendering.SaveContractNoticeAccessList" tells OnError
                // which operation failed.
                base.Channel.OnError("BusinessLine.Tendering.SaveContractNoticeAccessList", request, x);
                throw;
            }
            finally
            {
                // A typo in this key, unlike the other two, would make the before and after hooks
                // report different operation names for one call.
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveContractNoticeAccessList", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Get the configurations for business item</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetBusinessItemConfigurationResponseMessage GetBusinessItemConfiguration(AlneDex.BLTemplate.Services.Contracts.Tendering.GetBusinessItemConfigurationRequestMessage request)
        {
            try
            {
                // The hook runs on the calling thread before the synchronous service call below
                // starts.
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetBusinessItemConfiguration", request);
                // The call is synchronous: the method blocks until the service returns a response
                // or throws.
                return base.Channel.Service.GetBusinessItemConfiguration(request);
            }
            catch (System.Exception x)
            {
                // Only this catch observes the failure; there is no fallback value, so the method
                // either returns a response or throws.
                base.Channel.OnError("BusinessLine.Tendering.GetBusinessItemConfiguration", request, x);
                throw;
            }
            finally
            {
                // Receives the request but not the response, so a hook that needs the result
                // cannot get it from this call.
                base.Channel.AfterRequest("BusinessLine.Tendering.GetBusinessItemConfiguration", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to process before launching reply analysis load data sheet</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ReplyAnalysisLoadDataSheetResponseMessage ReplyAnalysisLoadDataSheet(AlneDex.BLTemplate.Services.Contracts.Tendering.ReplyAnalysisLoadDataSheetRequestMessage request)
        {
            try
            {
                // Same three-hook sequence as the other operations, keyed
                // "BusinessLine.Tendering.ReplyAnalysisLoadDataSheet".
                base.Channel.BeforeRequest("BusinessLine.Tendering.ReplyAnalysisLoadDataSheet", request);
                // The response type is specific to this operation, so the value is handed back
                // without any cast or conversion.
                return base.Channel.Service.ReplyAnalysisLoadDataSheet(request);
            }
            catch (System.Exception x)
            {
                base.Channel.OnError("BusinessLine.Tendering.ReplyAnalysisLoadDataSheet", request, x);
                // Rethrowing keeps the exception type intact, so callers can still catch specific
                // types raised by the service.
                throw;
            }
            finally
            {
                // Runs last, after either the return or the rethrow has been decided.
                base.Channel.AfterRequest("BusinessLine.Tendering.ReplyAnalysisLoadDataSheet", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Create an opening member in a procedure inbox action using the information of the proponent in session.</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureInboxOpeningPhaseResponseMessage CreateProcedureInboxOpeningPhase(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureInboxOpeningPhaseRequestMessage request)
        {
            try
            {
                // Any request state the hooks change is what the service then receives, since the
                // same object is passed on.
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcedureInboxOpeningPhase", request);
                // Forwarded once with no retry; a failed call is reported and rethrown, never
                // repeated here.
                return base.Channel.Service.CreateProcedureInboxOpeningPhase(request);
            }
            catch (System.Exception x)
            {
                // Key and request match the ones BeforeRequest saw, so the hooks can tie this
                // exception to that call.
                base.Channel.OnError("BusinessLine.Tendering.CreateProcedureInboxOpeningPhase", request, x);
                throw;
            }
            finally
            {
                // Finally guarantees this runs even when OnError above throws.
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateProcedureInboxOpeningPhase", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to answer to the query Opportunity Dossier Workspace Detail Model to client page</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkspaceDetailModelResponseMessage InitOpportunityDossierWorkspaceDetailModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkspaceDetailModelRequestMessage request)
        {
            try
            {
                // The key ends in "InitOpportunityDossierWorkspaceDetailModel", mirroring the
                // method name after the "BusinessLine.Tendering." prefix.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceDetailModel", request);
                // The service result becomes the method result; a null response is not replaced
                // with an empty one.
                return base.Channel.Service.InitOpportunityDossierWorkspaceDetailModel(request);
            }
            catch (System.Exception x)
            {
                // Reached for exceptions from BeforeRequest as well as from the service call,
                // since both are inside the try.
                base.Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierWorkspaceDetailModel", request, x);
                throw;
            }
            finally
            {
                // Called with the same request instance passed to every hook of this call.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceDetailModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Method to get the total and analysis lines for the comparative map</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetTotalAndAnalysisLinesForComparativeMapResponseMessage GetTotalAndAnalysisLinesForComparativeMap(AlneDex.BLTemplate.Services.Contracts.Tendering.GetTotalAndAnalysisLinesForComparativeMapRequestMessage request)
        {
            try
            {
                // Example: a call here reports
                // "BusinessLine.Tendering.GetTotalAndAnalysisLinesForComparativeMap" to all three
                // hooks.
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetTotalAndAnalysisLinesForComparativeMap", request);
                // The wrapper adds no caching; each call goes to the service again.
                return base.Channel.Service.GetTotalAndAnalysisLinesForComparativeMap(request);
            }
            catch (System.Exception x)
            {
                // The exception is reported before it propagates, so the hook runs even if the
                // caller later swallows it.
                base.Channel.OnError("BusinessLine.Tendering.GetTotalAndAnalysisLinesForComparativeMap", request, x);
                throw;
            }
            finally
            {
                // Closing hook for this operation; a subclass overriding the method must keep this
                // call to preserve the before and after pairing.
                base.Channel.AfterRequest("BusinessLine.Tendering.GetTotalAndAnalysisLinesForComparativeMap", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Dismiss a buyer dossier linked workflow task for current working user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowResponseMessage UpdateBuyerDossierDismissWorkflow(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowRequestMessage request)
        {
            try
            {
                // The request object is not copied here; the service and the hooks all work on the
                // caller's instance.
                base.Channel.BeforeRequest("BusinessLine.Tendering.UpdateBuyerDossierDismissWorkflow", request);
                // Whatever the service returns is returned; the wrapper decides nothing about it.
                return base.Channel.Service.UpdateBuyerDossierDismissWorkflow(request);
            }
            catch (System.Exception x)
            {
                // No catch filter is used, so every exception, whatever its cause, takes this
                // path.
                base.Channel.OnError("BusinessLine.Tendering.UpdateBuyerDossierDismissWorkflow", request, x);
                // Bare throw, not throw x, so the stack trace from the service call is kept.
                throw;
            }
            finally
            {
                // Runs after the catch has finished, so the error hook always precedes this one on
                // failure.
                base.Channel.AfterRequest("BusinessLine.Tendering.UpdateBuyerDossierDismissWorkflow", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Change attestation document submission also sent in Paper</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeAttestationDocumentSubmissionAlsoInPaperResponseMessage ChangeAttestationDocumentSubmissionAlsoInPaper(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage request)
        {
            try
            {
                // The key is a compile-time literal, so it stays the same for every call no matter
                // what the request contains.
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeAttestationDocumentSubmissionAlsoInPaper", request);
                // The result of the remote operation is passed back without change.
                return base.Channel.Service.ChangeAttestationDocumentSubmissionAlsoInPaper(request);
            }
            catch (System.Exception x)
            {
                // Reports the failure together with the request that caused it.
                base.Channel.OnError("BusinessLine.Tendering.ChangeAttestationDocumentSubmissionAlsoInPaper", request, x);
                throw;
            }
            finally
            {
                // Runs once per call on both the success and failure paths.
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeAttestationDocumentSubmissionAlsoInPaper", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to cancel procedure award making the procedure in state TenderingAwarded</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CancelAwardResponseMessage CancelAward(AlneDex.BLTemplate.Services.Contracts.Tendering.CancelAwardRequestMessage request)
        {
            try
            {
                // Key "BusinessLine.Tendering.CancelAward" follows the same prefix-plus-name rule
                // as the rest of the class.
                base.Channel.BeforeRequest("BusinessLine.Tendering.CancelAward", request);
                // A thrown exception here skips the return, so the caller gets the exception and
                // no response.
                return base.Channel.Service.CancelAward(request);
            }
            catch (System.Exception x)
            {
                // The hook cannot turn the failure into a result, since the next line rethrows
                // regardless of what it does, unless it throws itself.
                base.Channel.OnError("BusinessLine.Tendering.CancelAward", request, x);
                throw;
            }
            finally
            {
                // Follows OnError when the call fails and follows the return when it succeeds.
                base.Channel.AfterRequest("BusinessLine.Tendering.CancelAward", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the model of ContractNoticeViewModel to user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeViewModelRequestMessage request)
        {
            try
            {
                // The hook sees the request before the service does, in the same call stack.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitContractNoticeViewModel", request);
                // Forwarded to the service operation of the same name with the same argument.
                return base.Channel.Service.InitContractNoticeViewModel(request);
            }
            catch (System.Exception x)
            {
                // The third argument is the caught exception, so the hook gets the full exception
                // and not just a message.
                base.Channel.OnError("BusinessLine.Tendering.InitContractNoticeViewModel", request, x);
                throw;
            }
            finally
            {
                // If this throws during a rethrow, the original exception is lost and this one
                // propagates instead.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitContractNoticeViewModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to set the contract notice request as closed for supplier replies</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ContractNoticeSetRequestClosedForRepliesResponseMessage ContractNoticeSetRequestClosedForReplies(AlneDex.BLTemplate.Services.Contracts.Tendering.ContractNoticeSetRequestClosedForRepliesRequestMessage request)
        {
            try
            {
                // Uses the key "BusinessLine.Tendering.ContractNoticeSetRequestClosedForReplies"
                // throughout this method.
                base.Channel.BeforeRequest("BusinessLine.Tendering.ContractNoticeSetRequestClosedForReplies", request);
                // The response message from the service is returned directly to the caller.
                return base.Channel.Service.ContractNoticeSetRequestClosedForReplies(request);
            }
            catch (System.Exception x)
            {
                // Any exception from the hook before or from the service call arrives here.
                base.Channel.OnError("BusinessLine.Tendering.ContractNoticeSetRequestClosedForReplies", request, x);
                throw;
            }
            finally
            {
                // Always the final hook call of this method.
                base.Channel.AfterRequest("BusinessLine.Tendering.ContractNoticeSetRequestClosedForReplies", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service ChangeDefineLotsForProcedureRequest</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeDefineLotsForProcedureRequestResponseMessage ChangeDefineLotsForProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeDefineLotsForProcedureRequestRequestMessage request)
        {
            try
            {
                // The key repeats the method name, which also ends in "Request", giving
                // "BusinessLine.Tendering.ChangeDefineLotsForProcedureRequest".
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeDefineLotsForProcedureRequest", request);
                // The return value is the service's response; no defaults are filled in here.
                return base.Channel.Service.ChangeDefineLotsForProcedureRequest(request);
            }
            catch (System.Exception x)
            {
                base.Channel.OnError("BusinessLine.Tendering.ChangeDefineLotsForProcedureRequest", request, x);
                // The exception continues to the caller once OnError has returned.
                throw;
            }
            finally
            {
                // Runs after a success as well as after a failure.
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeDefineLotsForProcedureRequest", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Apply amendments to a reply, not yet saved in the contract notice and archived objects</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ApplyAmendmentToReplyResponseMessage ApplyAmendmentToReply(AlneDex.BLTemplate.Services.Contracts.Tendering.ApplyAmendmentToReplyRequestMessage request)
        {
            try
            {
                // Called first so the hooks see the call before the service runs.
                base.Channel.BeforeRequest("BusinessLine.Tendering.ApplyAmendmentToReply", request);
                // A response is produced only by the service; the wrapper never builds one itself.
                return base.Channel.Service.ApplyAmendmentToReply(request);
            }
            catch (System.Exception x)
            {
                // OnError is told which operation failed through the
                // "BusinessLine.Tendering.ApplyAmendmentToReply" key.
                base.Channel.OnError("BusinessLine.Tendering.ApplyAmendmentToReply", request, x);
                throw;
            }
            finally
            {
                // The finally guarantees this hook is not skipped when the call fails.
                base.Channel.AfterRequest("BusinessLine.Tendering.ApplyAmendmentToReply", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to save the replies in the evaluation</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveReplyEvaluationResponseMessage SaveReplyEvaluation(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveReplyEvaluationRequestMessage request)
        {
            try
            {
                // The request goes to the hook first, then to the service.
                base.Channel.BeforeRequest("BusinessLine.Tendering.SaveReplyEvaluation", request);
                // The service's response object is handed back as is.
                return base.Channel.Service.SaveReplyEvaluation(request);
            }
            catch (System.Exception x)
            {
                // Catches every exception so the error hook sees all failures.
                base.Channel.OnError("BusinessLine.Tendering.SaveReplyEvaluation", request, x);
                // The original exception keeps propagating after the hook has run.
                throw;
            }
            finally
            {
                // Closes the hook sequence for this call.
                base.Channel.AfterRequest("BusinessLine.Tendering.SaveReplyEvaluation", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Update and notify selected suppliers to receive an email</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAndNotifyUserResponseMessage UpdateAndNotifyUser(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAndNotifyUserRequestMessage request)
        {
            try
            {
                // Key for this operation: "BusinessLine.Tendering.UpdateAndNotifyUser".
                base.Channel.BeforeRequest("BusinessLine.Tendering.UpdateAndNotifyUser", request);
                // One forwarded call per invocation; the wrapper does not repeat or batch it.
                return base.Channel.Service.UpdateAndNotifyUser(request);
            }
            catch (System.Exception x)
            {
                // Runs before the exception leaves the method.
                base.Channel.OnError("BusinessLine.Tendering.UpdateAndNotifyUser", request, x);
                throw;
            }
            finally
            {
                // Runs on every path out of the try.
                base.Channel.AfterRequest("BusinessLine.Tendering.UpdateAndNotifyUser", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service RemovePhaseFromRequest</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemovePhaseFromRequestResponseMessage RemovePhaseFromRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.RemovePhaseFromRequestRequestMessage request)
        {
            try
            {
                // The request is passed through without validation at this layer.
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemovePhaseFromRequest", request);
                // Returns exactly what the service returns.
                return base.Channel.Service.RemovePhaseFromRequest(request);
            }
            catch (System.Exception x)
            {
                // The failure is reported with the same key and request as BeforeRequest received.
                base.Channel.OnError("BusinessLine.Tendering.RemovePhaseFromRequest", request, x);
                throw;
            }
            finally
            {
                // After the error hook on failure, after the return on success.
                base.Channel.AfterRequest("BusinessLine.Tendering.RemovePhaseFromRequest", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the supplier widget message model to client</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForSupplierModelResponseMessage InitWidgetMessagesForSupplierModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetMessagesForSupplierModelRequestMessage request)
        {
            try
            {
                // The key is "BusinessLine.Tendering." plus "InitWidgetMessagesForSupplierModel".
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetMessagesForSupplierModel", request);
                // The response flows back without any post-processing here.
                return base.Channel.Service.InitWidgetMessagesForSupplierModel(request);
            }
            catch (System.Exception x)
            {
                // Every exception type lands here, including those raised by BeforeRequest.
                base.Channel.OnError("BusinessLine.Tendering.InitWidgetMessagesForSupplierModel", request, x);
                throw;
            }
            finally
            {
                // Runs once per call regardless of outcome.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetMessagesForSupplierModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the BuyerCatalog BoQItem List Model to user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogBoQItemListModelResponseMessage InitBuyerCatalogBoQItemListModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogBoQItemListModelRequestMessage request)
        {
            try
            {
                // The before hook for this operation; it shares its key literal with the two hooks
                // below.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogBoQItemListModel", request);
                // Forwarded unchanged to the service.
                return base.Channel.Service.InitBuyerCatalogBoQItemListModel(request);
            }
            catch (System.Exception x)
            {
                // Reports the exception before the rethrow on the next line.
                base.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogBoQItemListModel", request, x);
                throw;
            }
            finally
            {
                // The last step of every call to this method.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogBoQItemListModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Edit an existing lot of a procedure request</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromProcedureRequestResponseMessage EditLotFromProcedureRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromProcedureRequestRequestMessage request)
        {
            try
            {
                // The hook is called before the edit request reaches the service.
                base.Channel.BeforeRequest("BusinessLine.Tendering.EditLotFromProcedureRequest", request);
                // The result of the service call is returned unchanged.
                return base.Channel.Service.EditLotFromProcedureRequest(request);
            }
            catch (System.Exception x)
            {
                // Runs only when an exception was thrown inside the try.
                base.Channel.OnError("BusinessLine.Tendering.EditLotFromProcedureRequest", request, x);
                throw;
            }
            finally
            {
                // Runs whether or not the service call succeeded.
                base.Channel.AfterRequest("BusinessLine.Tendering.EditLotFromProcedureRequest", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to associate a question to a criterion</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AssociateQuestionToCriterionResponseMessage AssociateQuestionToCriterion(AlneDex.BLTemplate.Services.Contracts.Tendering.AssociateQuestionToCriterionRequestMessage request)
        {
            try
            {
                // The key here is "BusinessLine.Tendering.AssociateQuestionToCriterion".
                base.Channel.BeforeRequest("BusinessLine.Tendering.AssociateQuestionToCriterion", request);
                // Returns the service's response directly.
                return base.Channel.Service.AssociateQuestionToCriterion(request);
            }
            catch (System.Exception x)
            {
                // Receives the request and the exception for the failed call.
                base.Channel.OnError("BusinessLine.Tendering.AssociateQuestionToCriterion", request, x);
                throw;
            }
            finally
            {
                // Paired with the BeforeRequest call by the identical key.
                base.Channel.AfterRequest("BusinessLine.Tendering.AssociateQuestionToCriterion", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to create an system opportunity dossier</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateSystemOpportunityDossierResponseMessage CreateSystemOpportunityDossier(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateSystemOpportunityDossierRequestMessage request)
        {
            try
            {
                // Hook first, then the service call, in that fixed order.
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateSystemOpportunityDossier", request);
                // The service's result is passed straight through.
                return base.Channel.Service.CreateSystemOpportunityDossier(request);
            }
            catch (System.Exception x)
            {
                // The exception is reported and then rethrown unchanged.
                base.Channel.OnError("BusinessLine.Tendering.CreateSystemOpportunityDossier", request, x);
                throw;
            }
            finally
            {
                // Runs last on both the success and failure paths.
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateSystemOpportunityDossier", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Add an Other Document to Request</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddOtherDocumentToRequestResponseMessage AddOtherDocumentToRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.AddOtherDocumentToRequestRequestMessage request)
        {
            try
            {
                // Key "BusinessLine.Tendering.AddOtherDocumentToRequest" is used by all three
                // hooks here.
                base.Channel.BeforeRequest("BusinessLine.Tendering.AddOtherDocumentToRequest", request);
                // Forwarded to the service without modification.
                return base.Channel.Service.AddOtherDocumentToRequest(request);
            }
            catch (System.Exception x)
            {
                // Called only on failure, before the exception leaves.
                base.Channel.OnError("BusinessLine.Tendering.AddOtherDocumentToRequest", request, x);
                throw;
            }
            finally
            {
                // Always executed, after OnError when there is one.
                base.Channel.AfterRequest("BusinessLine.Tendering.AddOtherDocumentToRequest", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to copy the contract invoices to the contract detail</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CopyContractInvoicesToContractDetailResponseMessage CopyContractInvoicesToContractDetail(AlneDex.BLTemplate.Services.Contracts.Tendering.CopyContractInvoicesToContractDetailRequestMessage request)
        {
            try
            {
                // The request object passed here is the one the service and the other hooks
                // receive.
                base.Channel.BeforeRequest("BusinessLine.Tendering.CopyContractInvoicesToContractDetail", request);
                // The response is returned as the service produced it.
                return base.Channel.Service.CopyContractInvoicesToContractDetail(request);
            }
            catch (System.Exception x)
            {
                // Reports any exception thrown while forwarding this operation.
                base.Channel.OnError("BusinessLine.Tendering.CopyContractInvoicesToContractDetail", request, x);
                throw;
            }
            finally
            {
                // Final hook, reached on every exit from the try.
                base.Channel.AfterRequest("BusinessLine.Tendering.CopyContractInvoicesToContractDetail", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to get the faxs and emails of a company by its company code</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetCompanyFaxsAndEmailsByCompanyCodeResponseMessage GetCompanyFaxsAndEmailsByCompanyCode(AlneDex.BLTemplate.Services.Contracts.Tendering.GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage request)
        {
            try
            {
                // Uses the key as written, including "Faxs", so the hooks see
                // "BusinessLine.Tendering.GetCompanyFaxsAndEmailsByCompanyCode".
                base.Channel.BeforeRequest("BusinessLine.Tendering.GetCompanyFaxsAndEmailsByCompanyCode", request);
                // The service's answer is returned without filtering.
                return base.Channel.Service.GetCompanyFaxsAndEmailsByCompanyCode(request);
            }
            catch (System.Exception x)
            {
                // On failure the hook gets the exception together with the request.
                base.Channel.OnError("BusinessLine.Tendering.GetCompanyFaxsAndEmailsByCompanyCode", request, x);
                throw;
            }
            finally
            {
                // Runs whether the lookup returned or threw.
                base.Channel.AfterRequest("BusinessLine.Tendering.GetCompanyFaxsAndEmailsByCompanyCode", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Remove Note from a procedure inbox envelope</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveNoteFromProcedureInboxEnvelopeResponseMessage RemoveNoteFromProcedureInboxEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveNoteFromProcedureInboxEnvelopeRequestMessage request)
        {
            try
            {
                // Same before-call step as every wrapper in this class, with this operation's key.
                base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveNoteFromProcedureInboxEnvelope", request);
                // Returns the service's response unchanged.
                return base.Channel.Service.RemoveNoteFromProcedureInboxEnvelope(request);
            }
            catch (System.Exception x)
            {
                // Reached from any exception inside the try block.
                base.Channel.OnError("BusinessLine.Tendering.RemoveNoteFromProcedureInboxEnvelope", request, x);
                throw;
            }
            finally
            {
                // Runs after the return value or exception has been decided.
                base.Channel.AfterRequest("BusinessLine.Tendering.RemoveNoteFromProcedureInboxEnvelope", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Operation to change the submission type of a reply</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeReplySubmissionTypeResponseMessage ChangeReplySubmissionType(AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeReplySubmissionTypeRequestMessage request)
        {
            try
            {
                // Key "BusinessLine.Tendering.ChangeReplySubmissionType" identifies the call to
                // every hook.
                base.Channel.BeforeRequest("BusinessLine.Tendering.ChangeReplySubmissionType", request);
                // Forwarded once; the response goes straight back to the caller.
                return base.Channel.Service.ChangeReplySubmissionType(request);
            }
            catch (System.Exception x)
            {
                // Reports the failure before it propagates.
                base.Channel.OnError("BusinessLine.Tendering.ChangeReplySubmissionType", request, x);
                throw;
            }
            finally
            {
                // Runs on both outcomes of the call.
                base.Channel.AfterRequest("BusinessLine.Tendering.ChangeReplySubmissionType", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the RequestId view model to user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelResponseMessage InitDefineRequestIdModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelRequestMessage request)
        {
            try
            {
                // The before hook receives the request before the service does.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitDefineRequestIdModel", request);
                // The service's response becomes this method's return value.
                return base.Channel.Service.InitDefineRequestIdModel(request);
            }
            catch (System.Exception x)
            {
                // Called with the exception that the next line rethrows.
                base.Channel.OnError("BusinessLine.Tendering.InitDefineRequestIdModel", request, x);
                throw;
            }
            finally
            {
                // Runs last, once per call.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitDefineRequestIdModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to create a contract detail from a procurement contract</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateContractDetailFronorneRiaContractResponseMessage CreateContractDetailFronorneRiaContract(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateContractDetailFronorneRiaContractRequestMessage request)
        {
            try
            {
                // The key uses the method name exactly as spelled, so any rename must update this
                // literal and the two below.
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateContractDetailFronorneRiaContract", request);
                // Forwarded to the service operation of the same name.
                return base.Channel.Service.CreateContractDetailFronorneRiaContract(request);
            }
            catch (System.Exception x)
            {
                // The failure is reported under the same key as the before hook.
                base.Channel.OnError("BusinessLine.Tendering.CreateContractDetailFronorneRiaContract", request, x);
                throw;
            }
            finally
            {
                // Runs whether the creation call returned or threw.
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateContractDetailFronorneRiaContract", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to create a procedure reply for the submitted session proponent from scratch</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureReplyFromScratchResponseMessage CreateProcedureReplyFromScratch(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcedureReplyFromScratchRequestMessage request)
        {
            try
            {
                // Before hook for "BusinessLine.Tendering.CreateProcedureReplyFromScratch".
                base.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcedureReplyFromScratch", request);
                // The response from the service is returned unchanged.
                return base.Channel.Service.CreateProcedureReplyFromScratch(request);
            }
            catch (System.Exception x)
            {
                // Runs for every exception raised inside the try.
                base.Channel.OnError("BusinessLine.Tendering.CreateProcedureReplyFromScratch", request, x);
                throw;
            }
            finally
            {
                // Executes after OnError on failure and after the return on success.
                base.Channel.AfterRequest("BusinessLine.Tendering.CreateProcedureReplyFromScratch", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Gather information to create an opportunity dossier from scratch</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelResponseMessage InitOpportunityDossierFromScratchModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelRequestMessage request)
        {
            try
            {
                // Key for this operation:
                // "BusinessLine.Tendering.InitOpportunityDossierFromScratchModel".
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierFromScratchModel", request);
                // Returns the service's response without adding anything.
                return base.Channel.Service.InitOpportunityDossierFromScratchModel(request);
            }
            catch (System.Exception x)
            {
                // Reports the exception together with the request before rethrowing.
                base.Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierFromScratchModel", request, x);
                throw;
            }
            finally
            {
                // Always runs as the final hook.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierFromScratchModel", request);
            }
        }
        /// <summary>
        /// <para><h2>Business Description:</h2></para>
        /// <para>Service to init information to the SupplierEvaluationQuestManagement view model to user</para>
        /// </summary>
        /// <param name="request">Request message</param>
        /// <returns>The response message</returns>
        public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementModelResponseMessage InitSupplierEvaluationQuestManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementModelRequestMessage request)
        {
            try
            {
                // Before hook for
                // "BusinessLine.Tendering.InitSupplierEvaluationQuestManagementModel", the same
                // key the two hooks below use.
                base.Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementModel", request);
                // The service response is returned directly.
                return base.Channel.Service.InitSupplierEvaluationQuestManagementModel(request);
            }
            catch (System.Exception x)
            {
                // Any failure in the try is reported here first.
                base.Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementModel", request, x);
                throw;
            }
            finally
            {
                // Runs on every exit from this method, closing the hook sequence.
                base.Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestManagementModel", request);
            }
        }
    }
}
