/*
 * Forwards each tendering operation to the remote service exposed by the base client's Channel and
 * wraps the call in that channel's request hooks. Every method passes one operation key,
 * "BusinessLine.Tendering." plus its own name, to BeforeRequest, OnError and AfterRequest,
 * together with the unchanged request. On success the hooks run as BeforeRequest then
 * AfterRequest, and the service's response is returned as is. On any exception OnError runs, the
 * original exception is rethrown, and AfterRequest still runs from the finally block. The methods
 * share only Channel and do not call one another, so they can be called in any order the remote
 * service accepts.
 */
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Components;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessObjectServices;
using Fenlalio.CommonLibrary.Services.Contracts.H2OModelWidgetServices;
using Fenlalio.CommonLibrary.Services.Contracts.WorkflowServices;
using Fenlalio.ReferenceData.Services.Contracts.Translations;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService, IService {
		#region ITenderingService Members

		/// <summary>
		/// This is the shape every wrapper below follows. The key string must be identical in all
		/// three hook calls, because it is the label the channel receives with each hook for this
		/// operation. The method is virtual, so a subclass may override it; an override that does
		/// not call base skips all three hooks.
		/// </summary>
		public virtual SaveVariablesResponseMessage SaveVariables(SaveVariablesRequestMessage request) {
			try {
                // BeforeRequest is inside the try. If it throws, the service is not called, but
                // OnError and AfterRequest still run with this key before the exception reaches
                // the caller.
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveVariables", request);
				// No null check happens here, so a null request reaches the hooks and the service
				// unchanged, and any null handling happens there.
				SaveVariablesResponseMessage returnValue = this.Channel.Service.SaveVariables(request);
				// The return happens inside the try, so AfterRequest in the finally block runs
				// after the service returns but before the caller receives returnValue.
				return returnValue;
			}
			catch (Exception ex) {
				// This catches every exception type, including one raised by BeforeRequest, and
				// reports it with the same key and request before rethrowing.
				this.Channel.OnError("BusinessLine.Tendering.SaveVariables", request, ex);
				// A bare throw rethrows the original exception with its stack trace intact. Using
				// throw ex would restart the trace here. Dropping the statement would not compile,
				// because the catch path would then return no value.
				throw;
			}
			finally {
				// This runs on both paths. For a SaveVariables call that fails in the service, the
				// order is BeforeRequest, the service call throwing, OnError, AfterRequest, and
				// then the exception propagates to the caller.
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveVariables", request);
			}
		}

		/// <summary>
		/// The failure path differs from the success path only by the OnError call before
		/// AfterRequest. The caller receives the same exception type the service threw, with no
		/// translation.
		/// </summary>
		public virtual ComparativeEvaluationFilterSupplierOptionsResponseMessage ComparativeEvaluationFilterSupplierOptions(ComparativeEvaluationFilterSupplierOptionsRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeEvaluationFilterSupplierOptions", request);
				ComparativeEvaluationFilterSupplierOptionsResponseMessage returnValue = this.Channel.Service.ComparativeEvaluationFilterSupplierOptions(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ComparativeEvaluationFilterSupplierOptions", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeEvaluationFilterSupplierOptions", request);
			}
		}

		/// <summary>
		/// Success trace: BeforeRequest with "BusinessLine.Tendering.ClearDataSheetSelection" and
		/// the request, then the service call, then AfterRequest with the same two arguments;
		/// OnError is skipped.
		/// </summary>
		public virtual ClearDataSheetSelectionResponseMessage ClearDataSheetSelection(ClearDataSheetSelectionRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ClearDataSheetSelection", request);
				ClearDataSheetSelectionResponseMessage returnValue = this.Channel.Service.ClearDataSheetSelection(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ClearDataSheetSelection", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ClearDataSheetSelection", request);
			}
		}

		/// <summary>
		/// Channel and its Service property are read again on every call. The wrapper keeps no
		/// reference between calls and uses whatever service the channel exposes at call time.
		/// </summary>
		public virtual InitQualifiedCntAuthDetailsListModelResponseMessage InitQualifiedCntAuthDetailsListModel(InitQualifiedCntAuthDetailsListModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitQualifiedCntAuthDetailsListModel", request);
				InitQualifiedCntAuthDetailsListModelResponseMessage returnValue = this.Channel.Service.InitQualifiedCntAuthDetailsListModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitQualifiedCntAuthDetailsListModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitQualifiedCntAuthDetailsListModel", request);
			}
		}

		/// <summary>
		/// A failing call is reported once through OnError and rethrown, and nothing here retries.
		/// Another attempt means calling the method again, which raises all hooks again.
		/// </summary>
		public virtual AwardGetSelectedBoQItemsResponseMessage AwardGetSelectedBoQItems(AwardGetSelectedBoQItemsRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AwardGetSelectedBoQItems", request);
				AwardGetSelectedBoQItemsResponseMessage returnValue = this.Channel.Service.AwardGetSelectedBoQItems(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.AwardGetSelectedBoQItems", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.AwardGetSelectedBoQItems", request);
			}
		}

		/// <summary>
		/// The key is written out in full in each of the three hook calls, and renaming the method
		/// does not change it. All three literals must be edited together.
		/// </summary>
		public virtual GetOpeningPhaseByPhaseIdResponseMessage GetOpeningPhaseByPhaseId(GetOpeningPhaseByPhaseIdRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetOpeningPhaseByPhaseId", request);
				GetOpeningPhaseByPhaseIdResponseMessage returnValue = this.Channel.Service.GetOpeningPhaseByPhaseId(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.GetOpeningPhaseByPhaseId", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.GetOpeningPhaseByPhaseId", request);
			}
		}

		/// <summary>
		/// If OnError itself throws, that new exception replaces the service's exception.
		/// AfterRequest still runs from the finally block before the new exception propagates.
		/// </summary>
		public virtual InitIdentifiersSummaryWidgetModelResponseMessage InitIdentifiersSummaryWidgetModel(InitIdentifiersSummaryWidgetModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitIdentifiersSummaryWidgetModel", request);
				InitIdentifiersSummaryWidgetModelResponseMessage returnValue = this.Channel.Service.InitIdentifiersSummaryWidgetModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitIdentifiersSummaryWidgetModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitIdentifiersSummaryWidgetModel", request);
			}
		}

		/// <summary>
		/// If AfterRequest throws, its exception replaces both a pending return value and any
		/// exception already in flight. The caller then sees only the AfterRequest failure.
		/// </summary>
		public virtual InitSIIFIntegrationItemEditModelResponseMessage InitSIIFIntegrationItemEditModel(InitSIIFIntegrationItemEditModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSIIFIntegrationItemEditModel", request);
				InitSIIFIntegrationItemEditModelResponseMessage returnValue = this.Channel.Service.InitSIIFIntegrationItemEditModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitSIIFIntegrationItemEditModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitSIIFIntegrationItemEditModel", request);
			}
		}

		/// <summary>
		/// The call is synchronous: the method returns only after the service has produced a
		/// response or thrown, so the calling thread waits through the hooks and the service call.
		/// </summary>
		public virtual InitBuyerDossierEditFirstStepModelResponseMessage InitBuyerDossierEditFirstStepModel(InitBuyerDossierEditFirstStepModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierEditFirstStepModel", request);
				InitBuyerDossierEditFirstStepModelResponseMessage returnValue = this.Channel.Service.InitBuyerDossierEditFirstStepModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierEditFirstStepModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierEditFirstStepModel", request);
			}
		}

		/// <summary>
		/// Overriding this virtual member changes how the call is made. Unless the override calls
		/// base, no channel hooks are raised under this key.
		/// </summary>
		public virtual ProcedureInboxNextPhaseResponseMessage ProcedureInboxNextPhase(ProcedureInboxNextPhaseRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ProcedureInboxNextPhase", request);
				ProcedureInboxNextPhaseResponseMessage returnValue = this.Channel.Service.ProcedureInboxNextPhase(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ProcedureInboxNextPhase", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ProcedureInboxNextPhase", request);
			}
		}

		/// <summary>
		/// The same request argument goes to BeforeRequest, the service, AfterRequest, and OnError
		/// on failure.
		/// </summary>
		public virtual SaveBuyerDossierResponseMessage SaveBuyerDossier(SaveBuyerDossierRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveBuyerDossier", request);
				SaveBuyerDossierResponseMessage returnValue = this.Channel.Service.SaveBuyerDossier(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.SaveBuyerDossier", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveBuyerDossier", request);
			}
		}

		/// <summary>
		/// On failure the hooks run BeforeRequest, OnError, AfterRequest, all with key
		/// "BusinessLine.Tendering.CloneProcedureRequest". No response is produced, so nothing is
		/// returned.
		/// </summary>
		public virtual CloneProcedureRequestResponseMessage CloneProcedureRequest(CloneProcedureRequestRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CloneProcedureRequest", request);
				CloneProcedureRequestResponseMessage returnValue = this.Channel.Service.CloneProcedureRequest(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CloneProcedureRequest", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CloneProcedureRequest", request);
			}
		}

		/// <summary>
		/// An invalid or null request is not rejected here. It is forwarded unchanged to each hook
		/// and to the service.
		/// </summary>
		public virtual InitShowInterestModelResponseMessage InitShowInterestModel(InitShowInterestModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitShowInterestModel", request);
				InitShowInterestModelResponseMessage returnValue = this.Channel.Service.InitShowInterestModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitShowInterestModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitShowInterestModel", request);
			}
		}

		/// <summary>
		/// The response is returned exactly as the service produced it, with no check or mapping. A
		/// null response reaches the caller as null.
		/// </summary>
		public virtual ValidateEAuctionProcedureQuestionTypesResponseMessage ValidateEAuctionProcedureQuestionTypes(ValidateEAuctionProcedureQuestionTypesRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateEAuctionProcedureQuestionTypes", request);
				ValidateEAuctionProcedureQuestionTypesResponseMessage returnValue = this.Channel.Service.ValidateEAuctionProcedureQuestionTypes(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ValidateEAuctionProcedureQuestionTypes", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ValidateEAuctionProcedureQuestionTypes", request);
			}
		}

		/// <summary>
		/// An exception from BeforeRequest skips the service call, but OnError and AfterRequest
		/// still run with this key before the caller sees the exception.
		/// </summary>
		public virtual CreateCounterProposalReplyEventResponseMessage CreateCounterProposalReplyEvent(CreateCounterProposalReplyEventRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateCounterProposalReplyEvent", request);
				CreateCounterProposalReplyEventResponseMessage returnValue = this.Channel.Service.CreateCounterProposalReplyEvent(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CreateCounterProposalReplyEvent", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CreateCounterProposalReplyEvent", request);
			}
		}

		/// <summary>
		/// The catch clause takes every Exception type, so OnError sees failures from BeforeRequest
		/// and from the service alike, always with this key and the request.
		/// </summary>
		public virtual InitWallFlowModelResponseMessage InitWallFlowModel(InitWallFlowModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWallFlowModel", request);
				InitWallFlowModelResponseMessage returnValue = this.Channel.Service.InitWallFlowModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitWallFlowModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitWallFlowModel", request);
			}
		}

		/// <summary>
		/// The bare throw keeps the service's original stack trace. Changing it to throw ex would
		/// start the trace at this method and hide where the failure began.
		/// </summary>
		public virtual CalculateLowestValuesForComparativeMapResponseMessage CalculateLowestValuesForComparativeMap(CalculateLowestValuesForComparativeMapRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CalculateLowestValuesForComparativeMap", request);
				CalculateLowestValuesForComparativeMapResponseMessage returnValue = this.Channel.Service.CalculateLowestValuesForComparativeMap(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CalculateLowestValuesForComparativeMap", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CalculateLowestValuesForComparativeMap", request);
			}
		}

		/// <summary>
		/// A successful call raises exactly two hooks and a failed one three. Hook code that counts
		/// calls per key sees two on success and three on failure.
		/// </summary>
		public virtual RemoveOtherDocumentsFromRequestResponseMessage RemoveOtherDocumentsFromRequest(RemoveOtherDocumentsFromRequestRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveOtherDocumentsFromRequest", request);
				RemoveOtherDocumentsFromRequestResponseMessage returnValue = this.Channel.Service.RemoveOtherDocumentsFromRequest(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.RemoveOtherDocumentsFromRequest", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.RemoveOtherDocumentsFromRequest", request);
			}
		}

		/// <summary>
		/// The key matches the method name exactly, capitals included. Hook code that selects
		/// operations by name must use
		/// "BusinessLine.Tendering.GetLotsOfRequestAmendmentAndRequestByIds" as written.
		/// </summary>
		public virtual GetLotsOfRequestAmendmentAndRequestByIdsResponseMessage GetLotsOfRequestAmendmentAndRequestByIds(GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetLotsOfRequestAmendmentAndRequestByIds", request);
				GetLotsOfRequestAmendmentAndRequestByIdsResponseMessage returnValue = this.Channel.Service.GetLotsOfRequestAmendmentAndRequestByIds(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.GetLotsOfRequestAmendmentAndRequestByIds", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.GetLotsOfRequestAmendmentAndRequestByIds", request);
			}
		}

		/// <summary>
		/// Channel is read up to four times per call: once per hook and once for Service. It must
		/// stay usable for the whole call, because the wrapper does not cache it.
		/// </summary>
		public virtual InitProcedureReplyManagementModelResponseMessage InitProcedureReplyManagementModel(InitProcedureReplyManagementModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureReplyManagementModel", request);
				InitProcedureReplyManagementModelResponseMessage returnValue = this.Channel.Service.InitProcedureReplyManagementModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitProcedureReplyManagementModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureReplyManagementModel", request);
			}
		}

		/// <summary>
		/// The name is not shortened anywhere. The method, both message types and the key all carry
		/// the full VerifyAwardedArticlesConfigurationsForComparativeAnalysis text.
		/// </summary>
		public virtual VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage VerifyAwardedArticlesConfigurationsForComparativeAnalysis(VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysis", request);
				VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage returnValue = this.Channel.Service.VerifyAwardedArticlesConfigurationsForComparativeAnalysis(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysis", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysis", request);
			}
		}

		/// <summary>
		/// Nothing is read or written between calls, so this operation can run before or after any
		/// other in this file without changing their hook sequences.
		/// </summary>
		public virtual CalculateSuppliersAnalysisInformationForComparativeMapResponseMessage CalculateSuppliersAnalysisInformationForComparativeMap(CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CalculateSuppliersAnalysisInformationForComparativeMap", request);
				CalculateSuppliersAnalysisInformationForComparativeMapResponseMessage returnValue = this.Channel.Service.CalculateSuppliersAnalysisInformationForComparativeMap(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CalculateSuppliersAnalysisInformationForComparativeMap", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CalculateSuppliersAnalysisInformationForComparativeMap", request);
			}
		}

		/// <summary>
		/// Each call raises its own BeforeRequest and AfterRequest pair. Calling this twice in a
		/// row produces two separate pairs under the same key.
		/// </summary>
		public virtual ToggleAttestationDocumentResponseMessage ToggleAttestationDocument(ToggleAttestationDocumentRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ToggleAttestationDocument", request);
				ToggleAttestationDocumentResponseMessage returnValue = this.Channel.Service.ToggleAttestationDocument(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ToggleAttestationDocument", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ToggleAttestationDocument", request);
			}
		}

		/// <summary>
		/// The response is stored in returnValue and returned from inside the try. AfterRequest
		/// then runs, and the caller gets the response only after it finishes.
		/// </summary>
		public virtual InitSimulateEvaluationModelResponseMessage InitSimulateEvaluationModel(InitSimulateEvaluationModelRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSimulateEvaluationModel", request);
				InitSimulateEvaluationModelResponseMessage returnValue = this.Channel.Service.InitSimulateEvaluationModel(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.InitSimulateEvaluationModel", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.InitSimulateEvaluationModel", request);
			}
		}

		/// <summary>
		/// The local returnValue only holds the response until the return. Returning the service
		/// call directly would give the same hook order.
		/// </summary>
		public virtual CheckAwardCreationStateResponseMessage CheckAwardCreationState(CheckAwardCreationStateRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CheckAwardCreationState", request);
				CheckAwardCreationStateResponseMessage returnValue = this.Channel.Service.CheckAwardCreationState(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CheckAwardCreationState", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CheckAwardCreationState", request);
			}
		}

		/// <summary>
		/// The service method called and the key share the name SaveLotForBuyerCatalog. If one
		/// changes without the other, hook records name a different operation from the one actually
		/// called.
		/// </summary>
		public virtual SaveLotForBuyerCatalogResponseMessage SaveLotForBuyerCatalog(SaveLotForBuyerCatalogRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveLotForBuyerCatalog", request);
				SaveLotForBuyerCatalogResponseMessage returnValue = this.Channel.Service.SaveLotForBuyerCatalog(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.SaveLotForBuyerCatalog", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveLotForBuyerCatalog", request);
			}
		}

		/// <summary>
		/// The key keeps the lowercase "b" in "Listby", exactly as in the method name. Hook code
		/// matching this key by text must use the same spelling.
		/// </summary>
		public virtual GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail(GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail", request);
				GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage returnValue = this.Channel.Service.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail", request);
			}
		}

		/// <summary>
		/// AfterRequest runs after the response exists but receives only the key and request, not
		/// the response. Hooks here cannot inspect what the service returned.
		/// </summary>
		public virtual SaveAwardResponseMessage SaveAward(SaveAwardRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveAward", request);
				SaveAwardResponseMessage returnValue = this.Channel.Service.SaveAward(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.SaveAward", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.SaveAward", request);
			}
		}

		/// <summary>
		/// OnError receives the key, the request and the caught exception. It is the only hook that
		/// sees the exception, since AfterRequest gets the same two arguments on both paths.
		/// </summary>
		public virtual CreateComparativeAnalysisResponseMessage CreateComparativeAnalysis(CreateComparativeAnalysisRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateComparativeAnalysis", request);
				CreateComparativeAnalysisResponseMessage returnValue = this.Channel.Service.CreateComparativeAnalysis(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CreateComparativeAnalysis", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CreateComparativeAnalysis", request);
			}
		}

		/// <summary>
		/// The wrapper adds no timeout, retry or fallback. The outcome is exactly that of the
		/// service call, reported through the hooks.
		/// </summary>
		public virtual CopyContractExecutionPlanToContractDetailResponseMessage CopyContractExecutionPlanToContractDetail(CopyContractExecutionPlanToContractDetailRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CopyContractExecutionPlanToContractDetail", request);
				CopyContractExecutionPlanToContractDetailResponseMessage returnValue = this.Channel.Service.CopyContractExecutionPlanToContractDetail(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CopyContractExecutionPlanToContractDetail", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CopyContractExecutionPlanToContractDetail", request);
			}
		}

		/// <summary>
		/// The full key
		/// "BusinessLine.Tendering.GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier"
		/// appears three times. A typo in one copy would split this operation across two labels in
		/// the hooks.
		/// </summary>
		public virtual GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponseMessage GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier(GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier", request);
				GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifierResponseMessage returnValue = this.Channel.Service.GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.GetAllowShowNotInterestAfterShowInterestByPPIUniqueIdentifier", request);
			}
		}

		/// <summary>
		/// Exceptions from the service leave this method with their type and stack trace unchanged.
		/// Callers catch them just as they would after calling Channel.Service directly.
		/// </summary>
		public virtual PreparePhaseToOpenResponseMessage PreparePhaseToOpen(PreparePhaseToOpenRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.PreparePhaseToOpen", request);
				PreparePhaseToOpenResponseMessage returnValue = this.Channel.Service.PreparePhaseToOpen(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.PreparePhaseToOpen", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.PreparePhaseToOpen", request);
			}
		}

		/// <summary>
		/// The key matches the method name character for character, including "FronorneRia", so
		/// text matching in hooks must use the name as written here.
		/// </summary>
		public virtual CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponseMessage CreateContractDetailFronorneRiaContractAndSetAwardContractDetail(CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateContractDetailFronorneRiaContractAndSetAwardContractDetail", request);
				CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponseMessage returnValue = this.Channel.Service.CreateContractDetailFronorneRiaContractAndSetAwardContractDetail(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.CreateContractDetailFronorneRiaContractAndSetAwardContractDetail", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.CreateContractDetailFronorneRiaContractAndSetAwardContractDetail", request);
			}
		}

		/// <summary>
		/// No argument check runs before BeforeRequest, so the hooks are raised even for a request
		/// that the service then fails on.
		/// </summary>
		public virtual FilterInvitedPartiesByUsualSuppliersMatchResponseMessage FilterInvitedPartiesByUsualSuppliersMatch(FilterInvitedPartiesByUsualSuppliersMatchRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.FilterInvitedPartiesByUsualSuppliersMatch", request);
				FilterInvitedPartiesByUsualSuppliersMatchResponseMessage returnValue = this.Channel.Service.FilterInvitedPartiesByUsualSuppliersMatch(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.FilterInvitedPartiesByUsualSuppliersMatch", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.FilterInvitedPartiesByUsualSuppliersMatch", request);
			}
		}

		/// <summary>
		/// Because AfterRequest sits in finally, it runs exactly once per call on every path out of
		/// the try: a return, a rethrow, or an exception from BeforeRequest.
		/// </summary>
		public virtual ChangeAPPTeamResponseMessage ChangeAPPTeam(ChangeAPPTeamRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeAPPTeam", request);
				ChangeAPPTeamResponseMessage returnValue = this.Channel.Service.ChangeAPPTeam(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ChangeAPPTeam", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ChangeAPPTeam", request);
			}
		}

		/// <summary>
		/// This follows the same sequence as every wrapper above: BeforeRequest, the service call,
		/// OnError on failure, and AfterRequest in finally. A new operation added to this region
		/// would take the same shape with its own key.
		/// </summary>
		public virtual ConfirmAwardResponseMessage ConfirmAward(ConfirmAwardRequestMessage request) {
			try {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ConfirmAward", request);
				ConfirmAwardResponseMessage returnValue = this.Channel.Service.ConfirmAward(request);
				return returnValue;
			}
			catch (Exception ex) {
				this.Channel.OnError("BusinessLine.Tendering.ConfirmAward", request, ex);
				throw;
			}
			finally {
				this.Channel.AfterRequest("BusinessLine.Tendering.ConfirmAward", request);
			}
		}

		#endregion
	}
	#pragma warning restore
}
