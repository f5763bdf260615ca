namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.SOA.Utils;
	using Fenlalio.CommonLibrary.Exceptions;

	public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
	{

		/// <summary>
		/// A method that allows the partial revert a Line by ComparativeAnalysis operations from their proposal, or directly from buyer if the PQ participation negotiation is not allowed by the buyer. It will put again the evaluation lines as not evaluated.
		/// </summary>
		public virtual ComparativeMapRevertLineFromComparativeAnalysisResponseMessage ComparativeMapRevertLineFromComparativeAnalysis(ComparativeMapRevertLineFromComparativeAnalysisRequestMessage request)
		{
			// BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
			// run for this request.
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapRevertLineFromComparativeAnalysis", request);
				// The response is produced before the finally block runs. If AfterRequest throws,
				// that exception replaces this return value.
				return this.Channel.Service.ComparativeMapRevertLineFromComparativeAnalysis(request);
			}
			catch (Exception ex)
			{
				// OnError runs before the finally block, so the error is reported before
				// AfterRequest logs the end of the call.
				this.Channel.OnError("BusinessLine.Tendering.ComparativeMapRevertLineFromComparativeAnalysis", request, ex);
				// A bare throw keeps the original stack trace. Writing "throw ex" would reset it
				// to this line.
				throw;
			}
			finally
			{
				// The finally block runs on success and on failure alike. A caller therefore
				// always sees exactly one AfterRequest for each BeforeRequest that started.
				this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapRevertLineFromComparativeAnalysis", request);
			}
		}

		/// <summary>
		/// This method will init the Comparative Evaluation Grid
		/// </summary>
		public virtual InitComparativeEvaluationGridModelResponseMessage InitComparativeEvaluationGridModel(InitComparativeEvaluationGridModelRequestMessage request)
		{
			try
			{
				// The operation name passed to BeforeRequest, OnError and AfterRequest must be the
				// same string, so the log entries for one call can be matched.
				this.Channel.BeforeRequest("BusinessLine.Tendering.InitComparativeEvaluationGridModel", request);
				return this.Channel.Service.InitComparativeEvaluationGridModel(request);
			}
			catch (Exception ex)
			{
				// If OnError itself throws, its exception replaces the service failure.
				// AfterRequest still runs after it.
				this.Channel.OnError("BusinessLine.Tendering.InitComparativeEvaluationGridModel", request, ex);
				throw;
			}
			finally
			{
				// AfterRequest gets the request but not the response, so only the request is
				// available for logging here.
				this.Channel.AfterRequest("BusinessLine.Tendering.InitComparativeEvaluationGridModel", request);
			}
		}

		/// <summary>
		/// Operation to remove documents the buyer dossier.
		/// </summary>
		public virtual RemoveDocumentsFromBuyerDossierResponseMessage RemoveDocumentsFromBuyerDossier(RemoveDocumentsFromBuyerDossierRequestMessage request)
		{
			try
			{
				// The name is built as "BusinessLine.Tendering." followed by the method name. A
				// renamed method needs all three strings updated to match.
				this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveDocumentsFromBuyerDossier", request);
				return this.Channel.Service.RemoveDocumentsFromBuyerDossier(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.RemoveDocumentsFromBuyerDossier", request, ex);
				// Every failure reaches the caller unchanged. This wrapper only reports it and
				// never turns it into a default response.
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.RemoveDocumentsFromBuyerDossier", request);
			}
		}

		/// <summary>
		/// Service operation responsible for saving the Procedure Invitation Config (Already launched).
		/// </summary>
		public virtual SaveInvitationConfigPartialllyResponseMessage SaveInvitationConfigPartiallly(SaveInvitationConfigPartialllyRequestMessage request)
		{
			try
			{
				// The operation name keeps the method's spelling with three l's, so it matches the
				// service member it forwards to.
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveInvitationConfigPartiallly", request);
				return this.Channel.Service.SaveInvitationConfigPartiallly(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveInvitationConfigPartiallly", request, ex);
				// Rethrown after reporting, so a failed partial save still surfaces to the caller.
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveInvitationConfigPartiallly", request);
			}
		}

		/// <summary>
		/// Update contract notice state to draft
		/// </summary>
		public virtual ContractNoticeUpdateStateResponseMessage ContractNoticeUpdateState(ContractNoticeUpdateStateRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.ContractNoticeUpdateState", request);
				return this.Channel.Service.ContractNoticeUpdateState(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.ContractNoticeUpdateState", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.ContractNoticeUpdateState", request);
			}
		}

		/// <summary>
		/// Save response analysis
		/// </summary>
		public virtual SaveReplyAnalysisResponseMessage SaveReplyAnalysis(SaveReplyAnalysisRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveReplyAnalysis", request);
				// The request is passed through unchanged. Any null checks belong to the service
				// side, because none are made here.
				return this.Channel.Service.SaveReplyAnalysis(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveReplyAnalysis", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveReplyAnalysis", request);
			}
		}

		/// <summary>
		/// This message check if a procedure reply has all tecnical and financial documents removed,  and in case of having no documents, this reply will be disqualified.
		/// </summary>
		public virtual ReplyEnvelopeDocumentsRemovedResponseMessage ReplyEnvelopeDocumentsRemoved(ReplyEnvelopeDocumentsRemovedRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.ReplyEnvelopeDocumentsRemoved", request);
				// Whether the reply is disqualified is decided by the service. This proxy only
				// forwards the request and returns the response.
				return this.Channel.Service.ReplyEnvelopeDocumentsRemoved(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.ReplyEnvelopeDocumentsRemoved", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.ReplyEnvelopeDocumentsRemoved", request);
			}
		}

		/// <summary>
		/// Retrieves the vertical timeline.
		/// </summary>
		public virtual GetVerticalTimelineResponseMessage GetVerticalTimeline(GetVerticalTimelineRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.GetVerticalTimeline", request);
				// Read-only calls are wrapped the same way, so they are logged around the call
				// just like updates.
				return this.Channel.Service.GetVerticalTimeline(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.GetVerticalTimeline", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.GetVerticalTimeline", request);
			}
		}

		/// <summary>
		/// External method to save succesfully a proposal. Should not be used within component.
		/// </summary>
		public virtual SubmitProcedureReplyResponseMessage SubmitProcedureReply(SubmitProcedureReplyRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SubmitProcedureReply", request);
				// Every method is virtual, so a derived client can override one call but must keep
				// the Before, OnError and After sequence itself.
				return this.Channel.Service.SubmitProcedureReply(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SubmitProcedureReply", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SubmitProcedureReply", request);
			}
		}

		/// <summary>
		/// Define an unique id for each request procedure belonging to a procedure
		/// </summary>
		public virtual DefineRequestIdResponseMessage DefineRequestId(DefineRequestIdRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.DefineRequestId", request);
				// Any uniqueness of the id comes from the service, not from this client.
				return this.Channel.Service.DefineRequestId(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.DefineRequestId", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.DefineRequestId", request);
			}
		}

		/// <summary>
		/// This method is responsible for searching an opportuniy corresponding to a specific request aka Participating Company. This method must solely be called for root request aka Participating Company.  The results are paginated after a group by of opportunitylots and orders desc by openingstarted with and ordened aster by openingphaseduedate with.  If I don't specifiy the openingphasestate, it will retrieve the consider opening phases as STARTING, PROCESSING and DONE.
		/// </summary>
		public virtual GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage GetOpeningPhasesByPPIAndRequestUniqueIdentifier(GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifier", request);
				// Paging, grouping and ordering of the results are all done by the service. The
				// response is returned as received.
				return this.Channel.Service.GetOpeningPhasesByPPIAndRequestUniqueIdentifier(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifier", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.GetOpeningPhasesByPPIAndRequestUniqueIdentifier", request);
			}
		}

		/// <summary>
		/// This message checks if the disqualified envelopes have a non conformity reason and updates the application state to the respective evaluated state.
		/// </summary>
		public virtual CheckIfDisqualifiedEnvelopesHaveNonConformityResponseMessage CheckIfDisqualifiedEnvelopesHaveNonConformity(CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.CheckIfDisqualifiedEnvelopesHaveNonConformity", request);
				return this.Channel.Service.CheckIfDisqualifiedEnvelopesHaveNonConformity(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.CheckIfDisqualifiedEnvelopesHaveNonConformity", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.CheckIfDisqualifiedEnvelopesHaveNonConformity", request);
			}
		}

		/// <summary>
		/// Removes a document group from a listing.
		/// </summary>
		public virtual RemoveDocumentGroupPlaceResponseMessage RemoveDocumentGroupPlace(RemoveDocumentGroupPlaceRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveDocumentGroupPlace", request);
				return this.Channel.Service.RemoveDocumentGroupPlace(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.RemoveDocumentGroupPlace", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.RemoveDocumentGroupPlace", request);
			}
		}

		/// <summary>
		/// This method is mainly for integration purposes. An entity can register a procedure request providing the procedure uniqueId and its own identifier (requestUniqueIdentifier), that will be available to returned with other methods for integration purposes.
		/// </summary>
		public virtual CreateExternalProcedureReplyResponseMessage CreateExternalProcedureReply(CreateExternalProcedureReplyRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.CreateExternalProcedureReply", request);
				// The caller's own identifier travels inside the request. It is not read or
				// altered here.
				return this.Channel.Service.CreateExternalProcedureReply(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.CreateExternalProcedureReply", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.CreateExternalProcedureReply", request);
			}
		}

		/// <summary>
		/// This method will init the full timeline
		/// </summary>
		public virtual InitFullTimelineModelResponseMessage InitFullTimelineModel(InitFullTimelineModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.InitFullTimelineModel", request);
				return this.Channel.Service.InitFullTimelineModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.InitFullTimelineModel", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.InitFullTimelineModel", request);
			}
		}

		/// <summary>
		/// Result must be a list with only one element
		/// </summary>
		public virtual GetReplyAnalysisByCompanyLogicalIdResponseMessage GetReplyAnalysisByCompanyLogicalId(GetReplyAnalysisByCompanyLogicalIdRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.GetReplyAnalysisByCompanyLogicalId", request);
				// The single-element rule is not enforced here. The response list is returned just
				// as the service sends it.
				return this.Channel.Service.GetReplyAnalysisByCompanyLogicalId(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.GetReplyAnalysisByCompanyLogicalId", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.GetReplyAnalysisByCompanyLogicalId", request);
			}
		}

		/// <summary>
		/// WS operation to update buyer dssier eventversion
		/// </summary>
		public virtual UpdateBuyerDossierEventVersionResponseMessage UpdateBuyerDossierEventVersion(UpdateBuyerDossierEventVersionRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateBuyerDossierEventVersion", request);
				return this.Channel.Service.UpdateBuyerDossierEventVersion(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.UpdateBuyerDossierEventVersion", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.UpdateBuyerDossierEventVersion", request);
			}
		}

		/// <summary>
		/// Removes Lots in a draft Amendment 
		/// </summary>
		public virtual RemoveLotsFromAmendmentResponseMessage RemoveLotsFromAmendment(RemoveLotsFromAmendmentRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveLotsFromAmendment", request);
				// Any draft check on the amendment is made by the service. This call forwards
				// regardless of state.
				return this.Channel.Service.RemoveLotsFromAmendment(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.RemoveLotsFromAmendment", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.RemoveLotsFromAmendment", request);
			}
		}

		/// <summary>
		/// Validate the Evaluation Sheet and create Awards.
		/// </summary>
		public virtual CreateAwardFromEvaluationSheetResponseMessage CreateAwardFromEvaluationSheet(CreateAwardFromEvaluationSheetRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardFromEvaluationSheet", request);
				// Validating the sheet and creating the awards happen in one service call. A
				// failure here reports and rethrows without any local rollback.
				return this.Channel.Service.CreateAwardFromEvaluationSheet(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.CreateAwardFromEvaluationSheet", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.CreateAwardFromEvaluationSheet", request);
			}
		}

		/// <summary>
		/// Message that inits the result message, to select the catalog lots or fixed packages to request
		/// </summary>
		public virtual InitSelectBuyerCatalogLotsModelResponseMessage InitSelectBuyerCatalogLotsModel(InitSelectBuyerCatalogLotsModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectBuyerCatalogLotsModel", request);
				return this.Channel.Service.InitSelectBuyerCatalogLotsModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.InitSelectBuyerCatalogLotsModel", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectBuyerCatalogLotsModel", request);
			}
		}

		/// <summary>
		///   Finish the Comparative Analysis Approval process for all Partitipating Companies from the list.
		/// </summary>
		public virtual FinishComparativeAnalysisResponseMessage FinishComparativeAnalysis(FinishComparativeAnalysisRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.FinishComparativeAnalysis", request);
				// The whole participant list is sent in one request, so any per-company failure
				// surfaces as a single exception.
				return this.Channel.Service.FinishComparativeAnalysis(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.FinishComparativeAnalysis", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.FinishComparativeAnalysis", request);
			}
		}

		/// <summary>
		/// Method that update dossier tasks and Reply Boxes
		/// </summary>
		public virtual UpdateOpportunityDossierAndMessageBoxesResponseMessage UpdateOpportunityDossierAndMessageBoxes(UpdateOpportunityDossierAndMessageBoxesRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateOpportunityDossierAndMessageBoxes", request);
				return this.Channel.Service.UpdateOpportunityDossierAndMessageBoxes(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.UpdateOpportunityDossierAndMessageBoxes", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.UpdateOpportunityDossierAndMessageBoxes", request);
			}
		}

		/// <summary>
		/// External method to add rule in evaluation criteria.
		/// </summary>
		public virtual AddRuleToEvaluationConfigResponseMessage AddRuleToEvaluationConfig(AddRuleToEvaluationConfigRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.AddRuleToEvaluationConfig", request);
				return this.Channel.Service.AddRuleToEvaluationConfig(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.AddRuleToEvaluationConfig", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.AddRuleToEvaluationConfig", request);
			}
		}

		/// <summary>
		/// Message that allows to remove a non compliance from a proposal inbox envelope
		/// </summary>
		public virtual RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessage RemoveNonComplianceFromProcedureInboxEnvelope(RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveNonComplianceFromProcedureInboxEnvelope", request);
				return this.Channel.Service.RemoveNonComplianceFromProcedureInboxEnvelope(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.RemoveNonComplianceFromProcedureInboxEnvelope", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.RemoveNonComplianceFromProcedureInboxEnvelope", request);
			}
		}

		/// <summary>
		/// Save the supplier Reply data
		/// </summary>
		public virtual SaveCatalogSupplierReplyDataResponseMessage SaveCatalogSupplierReplyData(SaveCatalogSupplierReplyDataRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveCatalogSupplierReplyData", request);
				return this.Channel.Service.SaveCatalogSupplierReplyData(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveCatalogSupplierReplyData", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveCatalogSupplierReplyData", request);
			}
		}

		/// <summary>
		/// Service operation responsible for saving the buyer product catalog state
		/// </summary>
		public virtual UpdateBuyerCatalogResponseMessage UpdateBuyerCatalog(UpdateBuyerCatalogRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateBuyerCatalog", request);
				return this.Channel.Service.UpdateBuyerCatalog(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.UpdateBuyerCatalog", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.UpdateBuyerCatalog", request);
			}
		}

		/// <summary>
		/// Operation to save a procedure
		/// </summary>
		public virtual SaveProcedureResponseMessage SaveProcedure(SaveProcedureRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveProcedure", request);
				// If this method is overridden, the same operation name must still reach OnError
				// and AfterRequest, or the logs will not pair up.
				return this.Channel.Service.SaveProcedure(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveProcedure", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveProcedure", request);
			}
		}

		/// <summary>
		/// Hand made operation to repair mainforms that were copied during multi-copies lot or request create / submition
		/// </summary>
		public virtual RepairMainformResponseMessage RepairMainform(RepairMainformRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.RepairMainform", request);
				// Forwarded like any other operation, with the same logging before and after the
				// call.
				return this.Channel.Service.RepairMainform(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.RepairMainform", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.RepairMainform", request);
			}
		}

		/// <summary>
		/// This method saves the ride in marketplace for a buyer entity to be able to display onricher.
		/// </summary>
		public virtual SaveRideInMarketplaceResponseMessage SaveRideInMarketplace(SaveRideInMarketplaceRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveRideInMarketplace", request);
				return this.Channel.Service.SaveRideInMarketplace(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveRideInMarketplace", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveRideInMarketplace", request);
			}
		}

		/// <summary>
		/// This operation is responsible for doing the correct cancellation of a request after timelines. This operation is used to cancel non compliance and pre-qualification procedure requests. This operation is not supposed to be called to complete cancel a Procedure. It is to cancell a request and the the procedure will have other requests after this one cancelled
		/// </summary>
		public virtual CancelProcedureRequestAfterPublishResponseMessage CancelProcedureRequestAfterPublish(CancelProcedureRequestAfterPublishRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.CancelProcedureRequestAfterPublish", request);
				// Only the request cancellation is forwarded. Whether the procedure itself stays
				// open is decided by the service.
				return this.Channel.Service.CancelProcedureRequestAfterPublish(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.CancelProcedureRequestAfterPublish", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.CancelProcedureRequestAfterPublish", request);
			}
		}

		/// <summary>
		/// xVergabe Procurement Contract Integration Finish
		/// </summary>
		public virtual XVergabeProcurementContractIntegrationFinishResponseMessage XVergabeProcurementContractIntegrationFinish(XVergabeProcurementContractIntegrationFinishRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.XVergabeProcurementContractIntegrationFinish", request);
				return this.Channel.Service.XVergabeProcurementContractIntegrationFinish(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.XVergabeProcurementContractIntegrationFinish", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.XVergabeProcurementContractIntegrationFinish", request);
			}
		}

		/// <summary>
		/// Service operation responsible for saving the order timeline result evaluation messagebox
		/// </summary>
		public virtual SupplierNegotiationApprovalResponseMessage SupplierNegotiationApproval(SupplierNegotiationApprovalRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SupplierNegotiationApproval", request);
				return this.Channel.Service.SupplierNegotiationApproval(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SupplierNegotiationApproval", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SupplierNegotiationApproval", request);
			}
		}

		/// <summary>
		/// Init the cancel procedure after publish view model, containing data that will then be confirmed by the user to cancel the procedure.
		/// </summary>
		public virtual InitCancelProcedureRequestAfterPublishModelResponseMessage InitCancelProcedureRequestAfterPublishModel(InitCancelProcedureRequestAfterPublishModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.InitCancelProcedureRequestAfterPublishModel", request);
				// This only builds the model used for confirmation. The actual cancellation is a
				// separate call, CancelProcedureRequestAfterPublish.
				return this.Channel.Service.InitCancelProcedureRequestAfterPublishModel(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.InitCancelProcedureRequestAfterPublishModel", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.InitCancelProcedureRequestAfterPublishModel", request);
			}
		}

		/// <summary>
		/// Message that allows to validate a reply questionnaire
		/// </summary>
		public virtual ValidateProcedureReplyQuestionnaireResponseMessage ValidateProcedureReplyQuestionnaire(ValidateProcedureReplyQuestionnaireRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateProcedureReplyQuestionnaire", request);
				return this.Channel.Service.ValidateProcedureReplyQuestionnaire(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.ValidateProcedureReplyQuestionnaire", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.ValidateProcedureReplyQuestionnaire", request);
			}
		}

		/// <summary>
		/// This method saves the Negotiation Reply (ContractNoticeReply type) for each request going to supplier negotiation on result using response data from Supplier. This message should be called when the supplier responds totally or partially the negotiation.
		/// </summary>
		public virtual SaveNegotiationReplyResponseMessage SaveNegotiationReply(SaveNegotiationReplyRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.SaveNegotiationReply", request);
				// Total and partial supplier answers go through this same call. The service tells
				// them apart by the request contents.
				return this.Channel.Service.SaveNegotiationReply(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.SaveNegotiationReply", request, ex);
				throw;
			}
			finally
			{
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveNegotiationReply", request);
			}
		}

		/// <summary>
		/// This message checks if all the envelopes still need to be acceptanced. If they don't, the application state will update.
		/// </summary>
		public virtual ValidateEnvelopesAcceptanceWaitingStateResponseMessage ValidateEnvelopesAcceptanceWaitingState(ValidateEnvelopesAcceptanceWaitingStateRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateEnvelopesAcceptanceWaitingState", request);
				// Any change to the application state happens on the service side. The returned
				// message is passed back unchanged.
				return this.Channel.Service.ValidateEnvelopesAcceptanceWaitingState(request);
			}
			catch (Exception ex)
			{
				this.Channel.OnError("BusinessLine.Tendering.ValidateEnvelopesAcceptanceWaitingState", request, ex);
				throw;
			}
			finally
			{
				// This closes the last operation in this part of the partial class. Other
				// operations elsewhere follow the same pattern.
				this.Channel.AfterRequest("BusinessLine.Tendering.ValidateEnvelopesAcceptanceWaitingState", request);
			}
		}
	}
}
