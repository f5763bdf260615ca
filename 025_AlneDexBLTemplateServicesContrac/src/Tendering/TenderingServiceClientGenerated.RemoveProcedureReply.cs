/*
 * Forwards each tendering operation to the service reached through this.Channel, and wraps every
 * call in the same three-hook pattern. Each method first passes a key of the form
 * "BusinessLine.Tendering.<MethodName>" and the same request object to BeforeRequest. It then
 * returns the result of the matching method on Channel.Service. Any exception goes to OnError with
 * that key and request and is then rethrown unchanged. AfterRequest runs last on both the success
 * and the failure path. The class is abstract and partial and every method is virtual, so other
 * parts or subclasses can replace single calls.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Contract;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.CommonLibrary.Services.Contracts.Schemas;
using Fenlalio.CommonLibrary.Services.Contracts.UnitScheduling;
using Fenlalio.CommonLibrary.Services.Contracts.UnitScheduling.DTO;
using AlneDex.Services.Community.Contracts.Organization;
using AlneDex.Services.Community.Contracts.Stakeholder;
using AlneDex.Services.Community.Contracts.Stakeholder.DTO;
using AlneDex.Services.Marketplace.Contracts.Schemas;
using AlneDex.Services.Marketplace.Contracts.Schemas.Grids;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.DTO;
using AlneDex.Services.Marketplace.Contracts.Tendering.DTO.Exports;
using AlneDex.Services.Marketplace.Contracts.Tendering.DTO.Excels;
using AlneDex.Services.Marketplace.Contracts.Tendering.Events;
using AlneDex.Services.Marketplace.Contracts.Tendering.Constants;
using AlneDex.Services.Marketplace.Contracts.Tendering.ExportConstants;
using AlneDex.Services.Marketplace.Contracts.Tendering.Metadata;
using AlneDex.Services.Marketplace.Contracts.Tendering.Ride;
using AlneDex.Services.Marketplace.Contracts.Tendering.Tasks;
using AlneDex.CommonBusiness.Services.Contracts.Document;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Client implementation for communication with ITenderingService
    /// </summary>
    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
    {
        
        
        /// <summary>
        /// BeforeRequest, the service and AfterRequest all receive the same request reference, so
        /// anything a hook sets on that object is what the service receives.
        /// </summary>
        public virtual RemoveProcedureReplyResponseMessage RemoveProcedureReply(RemoveProcedureReplyRequestMessage request)
        {
            // BeforeRequest is inside the try. If it throws, the service call is skipped, but the
            // exception still reaches OnError and AfterRequest still runs.
            try
            {
                // This key string is repeated word for word in all three hook calls. If one copy
                // is edited alone, the before, error and after notifications for this call no
                // longer share a key.
                this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveProcedureReply", request);
                // The response is computed here, but the caller only receives it after the finally
                // block has run AfterRequest.
                return this.Channel.Service.RemoveProcedureReply(request);
            }
            catch (Exception e)
            {
                // OnError sees the original exception before it propagates. If OnError throws, its
                // exception replaces the original one, and AfterRequest still runs.
                this.Channel.OnError("BusinessLine.Tendering.RemoveProcedureReply", request, e);
                // A bare throw rethrows the caught exception with its original stack trace,
                // whereas throw e would reset the trace to this line.
                throw;
            }
            finally
            {
                // Runs once per call whether the service returned or threw. An exception raised
                // here replaces the return value or the exception already in flight, and it is not
                // routed through OnError.
                this.Channel.AfterRequest("BusinessLine.Tendering.RemoveProcedureReply", request);
            }
        }
        
        /// <summary>
        /// Same wrapper with the key "BusinessLine.Tendering.RequestImport". No argument check is
        /// made, so a null request is passed as null to BeforeRequest, the service and
        /// AfterRequest.
        /// </summary>
        public virtual RequestImportResponseMessage RequestImport(RequestImportRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.RequestImport", request);
                return this.Channel.Service.RequestImport(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.RequestImport", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.RequestImport", request);
            }
        }
        
        /// <summary>
        /// The method is virtual, so an override replaces the whole body. To keep the before, error
        /// and after notifications, the override must call the hooks itself or call
        /// base.InitWidgetTasksModel.
        /// </summary>
        public virtual InitWidgetTasksModelResponseMessage InitWidgetTasksModel(InitWidgetTasksModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetTasksModel", request);
                return this.Channel.Service.InitWidgetTasksModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetTasksModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetTasksModel", request);
            }
        }
        
        /// <summary>
        /// The catch takes Exception without a filter. Any exception raised by BeforeRequest or by
        /// the service call is therefore reported to OnError before the caller sees it.
        /// </summary>
        public virtual AddInvitationToRequestResponseMessage AddInvitationToRequest(AddInvitationToRequestRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.AddInvitationToRequest", request);
                return this.Channel.Service.AddInvitationToRequest(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.AddInvitationToRequest", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.AddInvitationToRequest", request);
            }
        }
        
        /// <summary>
        /// The response is returned exactly as Channel.Service produced it. The wrapper neither
        /// inspects nor changes it, so whatever the service decides about the request goes straight
        /// back.
        /// </summary>
        public virtual CheckAwardConfirmStateResponseMessage CheckAwardConfirmState(CheckAwardConfirmStateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CheckAwardConfirmState", request);
                return this.Channel.Service.CheckAwardConfirmState(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.CheckAwardConfirmState", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CheckAwardConfirmState", request);
            }
        }
        
        /// <summary>
        /// Order on failure: BeforeRequest, the service call throws, OnError with the same key and
        /// request, AfterRequest, and then the exception leaves the method.
        /// </summary>
        public virtual InitWidgetClarificationsModelResponseMessage InitWidgetClarificationsModel(InitWidgetClarificationsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetClarificationsModel", request);
                return this.Channel.Service.InitWidgetClarificationsModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetClarificationsModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetClarificationsModel", request);
            }
        }
        
        /// <summary>
        /// The key follows the same "BusinessLine.Tendering." plus method name pattern as every
        /// other method here. A typo in one of its three copies splits this operation's
        /// notifications across two keys.
        /// </summary>
        public virtual ValidateAnyAccessToAnyProcedureDocumentResponseMessage ValidateAnyAccessToAnyProcedureDocument(ValidateAnyAccessToAnyProcedureDocumentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateAnyAccessToAnyProcedureDocument", request);
                return this.Channel.Service.ValidateAnyAccessToAnyProcedureDocument(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateAnyAccessToAnyProcedureDocument", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateAnyAccessToAnyProcedureDocument", request);
            }
        }
        
        /// <summary>
        /// Order on success: BeforeRequest, the service returns the response, AfterRequest runs in
        /// finally, and only then does the caller receive the response object.
        /// </summary>
        public virtual CalculateBuyerTotalsForComparativeMapResponseMessage CalculateBuyerTotalsForComparativeMap(CalculateBuyerTotalsForComparativeMapRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CalculateBuyerTotalsForComparativeMap", request);
                return this.Channel.Service.CalculateBuyerTotalsForComparativeMap(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.CalculateBuyerTotalsForComparativeMap", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CalculateBuyerTotalsForComparativeMap", request);
            }
        }
        
        /// <summary>
        /// No retry is attempted. A failed service call passes through OnError once and is
        /// rethrown, so any retry is up to the caller.
        /// </summary>
        public virtual InitShowRequestInterestModelResponseMessage InitShowRequestInterestModel(InitShowRequestInterestModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitShowRequestInterestModel", request);
                return this.Channel.Service.InitShowRequestInterestModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitShowRequestInterestModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitShowRequestInterestModel", request);
            }
        }
        
        /// <summary>
        /// The method name, spelling included, appears in the signature, the service call and the
        /// key. The class implements ITenderingService, so renaming it here alone breaks the
        /// interface implementation and the key pattern.
        /// </summary>
        public virtual GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessage GetSupplierReportsAditionalInfoByAwardUniqueidentifier(GetSupplierReportsAditionalInfoByAwardUniqueidentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetSupplierReportsAditionalInfoByAwardUniqueidentifier", request);
                return this.Channel.Service.GetSupplierReportsAditionalInfoByAwardUniqueidentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetSupplierReportsAditionalInfoByAwardUniqueidentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetSupplierReportsAditionalInfoByAwardUniqueidentifier", request);
            }
        }
        
        /// <summary>
        /// OnError receives the request as well as the exception. An error hook can therefore
        /// relate the failure to the exact request without keeping state between calls.
        /// </summary>
        public virtual InitChangeReplyAssessmentModelResponseMessage InitChangeReplyAssessmentModel(InitChangeReplyAssessmentModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitChangeReplyAssessmentModel", request);
                return this.Channel.Service.InitChangeReplyAssessmentModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitChangeReplyAssessmentModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitChangeReplyAssessmentModel", request);
            }
        }
        
        /// <summary>
        /// The wrapper keeps no state of its own between calls. Everything it uses, the hooks and
        /// the service, is reached through this.Channel each time it runs.
        /// </summary>
        public virtual InitAwardEditModelResponseMessage InitAwardEditModel(InitAwardEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitAwardEditModel", request);
                return this.Channel.Service.InitAwardEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitAwardEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitAwardEditModel", request);
            }
        }
        
        /// <summary>
        /// If the service succeeds but AfterRequest throws, the response is lost and the caller
        /// gets the AfterRequest exception instead. OnError is not called for it, because finally
        /// runs outside the catch.
        /// </summary>
        public virtual InitWidgetContractsModelResponseMessage InitWidgetContractsModel(InitWidgetContractsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetContractsModel", request);
                return this.Channel.Service.InitWidgetContractsModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetContractsModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetContractsModel", request);
            }
        }
        
        /// <summary>
        /// The typed export response is returned directly. Apart from the hook calls around the
        /// service call, the wrapper adds nothing to it.
        /// </summary>
        public virtual SolvelinBiddersListExportResponseMessage SolvelinBiddersListExport(SolvelinBiddersListExportRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SolvelinBiddersListExport", request);
                return this.Channel.Service.SolvelinBiddersListExport(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.SolvelinBiddersListExport", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SolvelinBiddersListExport", request);
            }
        }
        
        /// <summary>
        /// Each hook is called inline and not awaited. Time spent inside BeforeRequest or
        /// AfterRequest therefore adds to the time this method takes to return.
        /// </summary>
        public virtual ChangeOtherDocumentAdditionalInformationResponseMessage ChangeOtherDocumentAdditionalInformation(ChangeOtherDocumentAdditionalInformationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeOtherDocumentAdditionalInformation", request);
                return this.Channel.Service.ChangeOtherDocumentAdditionalInformation(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeOtherDocumentAdditionalInformation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeOtherDocumentAdditionalInformation", request);
            }
        }
        
        /// <summary>
        /// this.Channel is read separately for each hook and for Service. The hook calls and the
        /// service call each use whatever Channel returns at that moment.
        /// </summary>
        public virtual InitBuyerCatalogItemsListViewModelResponseMessage InitBuyerCatalogItemsListViewModel(InitBuyerCatalogItemsListViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogItemsListViewModel", request);
                return this.Channel.Service.InitBuyerCatalogItemsListViewModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogItemsListViewModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogItemsListViewModel", request);
            }
        }
        
        /// <summary>
        /// Nothing in the wrapper depends on the request or the response. The same hook sequence
        /// runs for every call, whatever the request holds.
        /// </summary>
        public virtual UpdateLotRepliedResponseMessage UpdateLotReplied(UpdateLotRepliedRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateLotReplied", request);
                return this.Channel.Service.UpdateLotReplied(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateLotReplied", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateLotReplied", request);
            }
        }
        
        /// <summary>
        /// Worked example for a successful call:
        /// BeforeRequest("BusinessLine.Tendering.InitPublicOperationsRidesManagementModel",
        /// request), then the service call, then AfterRequest with the same key and request.
        /// OnError is not called.
        /// </summary>
        public virtual InitPublicOperationsRidesManagementModelResponseMessage InitPublicOperationsRidesManagementModel(InitPublicOperationsRidesManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitPublicOperationsRidesManagementModel", request);
                return this.Channel.Service.InitPublicOperationsRidesManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitPublicOperationsRidesManagementModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitPublicOperationsRidesManagementModel", request);
            }
        }
        
        /// <summary>
        /// Returning a response counts as success here, whatever the message contains. OnError is
        /// reached only when an exception is thrown.
        /// </summary>
        public virtual ValidateNegotiationReplyQuestionnaireResponseMessage ValidateNegotiationReplyQuestionnaire(ValidateNegotiationReplyQuestionnaireRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateNegotiationReplyQuestionnaire", request);
                return this.Channel.Service.ValidateNegotiationReplyQuestionnaire(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateNegotiationReplyQuestionnaire", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateNegotiationReplyQuestionnaire", request);
            }
        }
        
        /// <summary>
        /// Exceptions from the service are neither wrapped nor translated. The caller catches the
        /// same exception type that Channel.Service threw.
        /// </summary>
        public virtual UpdateOpportunityDossierEventVersionResponseMessage UpdateOpportunityDossierEventVersion(UpdateOpportunityDossierEventVersionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateOpportunityDossierEventVersion", request);
                return this.Channel.Service.UpdateOpportunityDossierEventVersion(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.UpdateOpportunityDossierEventVersion", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.UpdateOpportunityDossierEventVersion", request);
            }
        }
        
        /// <summary>
        /// A failure reaches the caller only after OnError and AfterRequest have both seen it. Both
        /// hooks observe the failed call before any handling by the caller starts.
        /// </summary>
        public virtual CommitRequestChangesResponseMessage CommitRequestChanges(CommitRequestChangesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CommitRequestChanges", request);
                return this.Channel.Service.CommitRequestChanges(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.CommitRequestChanges", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CommitRequestChanges", request);
            }
        }
        
        /// <summary>
        /// There is no client-side caching. Each call, even with an identical request, goes through
        /// BeforeRequest and the service again.
        /// </summary>
        public virtual InitSPGRIntegrationItemEditModelResponseMessage InitSPGRIntegrationItemEditModel(InitSPGRIntegrationItemEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSPGRIntegrationItemEditModel", request);
                return this.Channel.Service.InitSPGRIntegrationItemEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSPGRIntegrationItemEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSPGRIntegrationItemEditModel", request);
            }
        }
        
        /// <summary>
        /// The parameter and return types are the interface's own message types. This signature
        /// must stay identical to the ITenderingService member it implements.
        /// </summary>
        public virtual InitBuyerDossierEditModelResponseMessage InitBuyerDossierEditModel(InitBuyerDossierEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierEditModel", request);
                return this.Channel.Service.InitBuyerDossierEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierEditModel", request);
            }
        }
        
        /// <summary>
        /// Failure is reported only by exception. If the service throws, OnError and AfterRequest
        /// run and the exception propagates; otherwise the response message is returned as is.
        /// </summary>
        public virtual SaveComparativeEvaluationResponseMessage SaveComparativeEvaluation(SaveComparativeEvaluationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SaveComparativeEvaluation", request);
                return this.Channel.Service.SaveComparativeEvaluation(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.SaveComparativeEvaluation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SaveComparativeEvaluation", request);
            }
        }
        
        /// <summary>
        /// Both types are written with their full namespace, so they bind to the Fenlalioreceiver
        /// contracts, which the using directives do not import. The key still uses the
        /// BusinessLine.Tendering prefix like the other methods.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchResponseMessage ReceiptIndexedSearch(Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ReceiptIndexedSearch", request);
                return this.Channel.Service.ReceiptIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ReceiptIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ReceiptIndexedSearch", request);
            }
        }
        
        /// <summary>
        /// If BeforeRequest rejects this request by throwing, the service method is never called.
        /// OnError and AfterRequest still run with this key.
        /// </summary>
        public virtual ChangeEvaluationConfigDefineTieBreakingRulesResponseMessage ChangeEvaluationConfigDefineTieBreakingRules(ChangeEvaluationConfigDefineTieBreakingRulesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ChangeEvaluationConfigDefineTieBreakingRules", request);
                return this.Channel.Service.ChangeEvaluationConfigDefineTieBreakingRules(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ChangeEvaluationConfigDefineTieBreakingRules", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ChangeEvaluationConfigDefineTieBreakingRules", request);
            }
        }
        
        /// <summary>
        /// Every entry into this method calls BeforeRequest once and AfterRequest once, whether it
        /// succeeds or fails, so hooks that count or time calls stay balanced. OnError adds at most
        /// one call between them.
        /// </summary>
        public virtual InitSelectEvaluationSystemModelResponseMessage InitSelectEvaluationSystemModel(InitSelectEvaluationSystemModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectEvaluationSystemModel", request);
                return this.Channel.Service.InitSelectEvaluationSystemModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSelectEvaluationSystemModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectEvaluationSystemModel", request);
            }
        }
        
        /// <summary>
        /// Each retry by the caller after an exception is a separate call with its own full
        /// BeforeRequest, OnError and AfterRequest sequence. This wrapper does not link the
        /// attempts.
        /// </summary>
        public virtual CreateExternalNegotiationReplyResponseMessage CreateExternalNegotiationReply(CreateExternalNegotiationReplyRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CreateExternalNegotiationReply", request);
                return this.Channel.Service.CreateExternalNegotiationReply(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.CreateExternalNegotiationReply", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CreateExternalNegotiationReply", request);
            }
        }
        
        /// <summary>
        /// The full name picks the Marketplace contract type explicitly. Without it, a type of the
        /// same name in this class's own namespace would be found first, and one in another
        /// imported namespace would make the reference ambiguous.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchResponseMessage SupplierEvaluationQuestIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.SupplierEvaluationQuestIndexedSearch", request);
                return this.Channel.Service.SupplierEvaluationQuestIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.SupplierEvaluationQuestIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.SupplierEvaluationQuestIndexedSearch", request);
            }
        }
        
        /// <summary>
        /// The wrapper does not check the request or any id inside it for null or emptiness. Such
        /// requests reach the service, and any exception it throws goes through OnError.
        /// </summary>
        public virtual GetLotsQuotationStatusByReplyDataIdResponseMessage GetLotsQuotationStatusByReplyDataId(GetLotsQuotationStatusByReplyDataIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetLotsQuotationStatusByReplyDataId", request);
                return this.Channel.Service.GetLotsQuotationStatusByReplyDataId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetLotsQuotationStatusByReplyDataId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetLotsQuotationStatusByReplyDataId", request);
            }
        }
        
        /// <summary>
        /// The returned message carries the result and the wrapper does not branch on it.
        /// AfterRequest receives only the key and the request, never the response.
        /// </summary>
        public virtual ValidateToCreateBuyerDossierResponseMessage ValidateToCreateBuyerDossier(ValidateToCreateBuyerDossierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateToCreateBuyerDossier", request);
                return this.Channel.Service.ValidateToCreateBuyerDossier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateToCreateBuyerDossier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateToCreateBuyerDossier", request);
            }
        }
        
        /// <summary>
        /// OnError is the only hook that receives the exception object. BeforeRequest and
        /// AfterRequest get just the key and the request, so code that needs the failure reason
        /// belongs in OnError.
        /// </summary>
        public virtual ValidateEvaluationConfigResponseMessage ValidateEvaluationConfig(ValidateEvaluationConfigRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateEvaluationConfig", request);
                return this.Channel.Service.ValidateEvaluationConfig(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.ValidateEvaluationConfig", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.ValidateEvaluationConfig", request);
            }
        }
        
        /// <summary>
        /// The call is forwarded once and changes no local state. Calling it twice sends two
        /// requests and produces two full hook sequences.
        /// </summary>
        public virtual CloseMainFormInEditionResponseMessage CloseMainFormInEdition(CloseMainFormInEditionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.CloseMainFormInEdition", request);
                return this.Channel.Service.CloseMainFormInEdition(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.CloseMainFormInEdition", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.CloseMainFormInEdition", request);
            }
        }
        
        /// <summary>
        /// The service's response is passed back unchanged, so any size value in it is exactly what
        /// the service produced. The wrapper adds no totals or conversion.
        /// </summary>
        public virtual GetProcedureAllDocumentsSizeResponseMessage GetProcedureAllDocumentsSize(GetProcedureAllDocumentsSizeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureAllDocumentsSize", request);
                return this.Channel.Service.GetProcedureAllDocumentsSize(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.GetProcedureAllDocumentsSize", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.GetProcedureAllDocumentsSize", request);
            }
        }
        
        /// <summary>
        /// The key for this call is "BusinessLine.Tendering.InitWidgetRepliesForSupplierModel". It
        /// is identical in BeforeRequest, OnError and AfterRequest, so the three can be matched to
        /// one operation.
        /// </summary>
        public virtual InitWidgetRepliesForSupplierModelResponseMessage InitWidgetRepliesForSupplierModel(InitWidgetRepliesForSupplierModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetRepliesForSupplierModel", request);
                return this.Channel.Service.InitWidgetRepliesForSupplierModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitWidgetRepliesForSupplierModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetRepliesForSupplierModel", request);
            }
        }
        
        /// <summary>
        /// Like the other methods in this class, this one is public and virtual and returns the
        /// typed response directly. Callers use it exactly as they would the ITenderingService
        /// member it implements.
        /// </summary>
        public virtual InitSelectBuyerCatalogModelResponseMessage InitSelectBuyerCatalogModel(InitSelectBuyerCatalogModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectBuyerCatalogModel", request);
                return this.Channel.Service.InitSelectBuyerCatalogModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.InitSelectBuyerCatalogModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectBuyerCatalogModel", request);
            }
        }
        
        /// <summary>
        /// To add another operation, copy this shape: the same key prefix plus the new method name
        /// in all three hook calls, the matching call on Channel.Service, and a bare rethrow in the
        /// catch.
        /// </summary>
        public virtual VerifyWarrantyIsExpiringResponseMessage VerifyWarrantyIsExpiring(VerifyWarrantyIsExpiringRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("BusinessLine.Tendering.VerifyWarrantyIsExpiring", request);
                return this.Channel.Service.VerifyWarrantyIsExpiring(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("BusinessLine.Tendering.VerifyWarrantyIsExpiring", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("BusinessLine.Tendering.VerifyWarrantyIsExpiring", request);
            }
        }
    }
}
