/*
 * Forwards each interface operation to the service held by the inherited Channel, and wraps every
 * call in the same three hooks. A method first calls Channel.BeforeRequest with a fixed operation
 * key and the request as given. It then returns whatever Channel.Service produces. Any exception
 * goes to Channel.OnError and is rethrown, and Channel.AfterRequest runs last on both paths. The
 * key is "BusinessLine.Tendering." followed by the method's own name, for example
 * "BusinessLine.Tendering.EncryptEnvelope", and the abstract class with virtual members lets a
 * subclass replace any single forwarding method.
 */
using System;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using DesignByContract = Fenlalio.CommonLibrary.Common.DesignByContract;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Library;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Library.Models;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
  {
    #region ITenderingService Members
    /// <summary>
    /// Builds no response of its own: the caller gets exactly what
    /// Channel.Service.CallCommunityCompanyCreate returns. The request is handed on without a null
    /// check, so a null request reaches the hooks and the service as it is.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CallCommunityCompanyCreateResponseMessage CallCommunityCompanyCreate(AlneDex.BLTemplate.Services.Contracts.Tendering.CallCommunityCompanyCreateRequestMessage request)
    {
      // BeforeRequest sits inside the try, so if that hook throws, OnError reports it and
      // AfterRequest still runs, while the service is never called.
      try {
        // The key string must be kept in step with the method name by hand; renaming the method
        // without editing all three literals would leave the hooks reporting under the old name.
        this.Channel.BeforeRequest("BusinessLine.Tendering.CallCommunityCompanyCreate", request);
        // The response is computed here but reaches the caller only after the finally block has
        // run, so AfterRequest always completes before the caller sees the result.
        return this.Channel.Service.CallCommunityCompanyCreate(request);
      }
      catch (Exception ex) {
        // OnError receives the same key and request plus the caught exception. If OnError itself
        // throws, that new exception replaces the original and the rethrow below is skipped,
        // though AfterRequest still runs.
        this.Channel.OnError("BusinessLine.Tendering.CallCommunityCompanyCreate", request, ex);
        // A bare throw rethrows the caught exception with its original stack trace, so callers see
        // the service's failure rather than one raised in this wrapper; no response is returned on
        // this path.
        throw;
      }
      finally {
        // Runs after success, after a service failure and after a failing BeforeRequest alike; an
        // exception raised here replaces either the pending response or the exception already in
        // flight.
        this.Channel.AfterRequest("BusinessLine.Tendering.CallCommunityCompanyCreate", request);
      }
    }
    /// <summary>
    /// EncryptEnvelope keeps the same three-hook order under its own key; the wrapper neither reads
    /// nor alters the request or the response, so any handling of the message contents lies behind
    /// Channel.Service.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.EncryptEnvelopeResponseMessage EncryptEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.EncryptEnvelopeRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.EncryptEnvelope", request);
        return this.Channel.Service.EncryptEnvelope(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.EncryptEnvelope", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.EncryptEnvelope", request);
      }
    }
    /// <summary>
    /// AwardGetBasketItems is virtual, so a subclass override replaces the hook calls too; unless
    /// the override calls base or invokes the hooks itself, Before, Error and After reporting for
    /// this key stops.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AwardGetBasketItemsResponseMessage AwardGetBasketItems(AlneDex.BLTemplate.Services.Contracts.Tendering.AwardGetBasketItemsRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.AwardGetBasketItems", request);
        return this.Channel.Service.AwardGetBasketItems(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.AwardGetBasketItems", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.AwardGetBasketItems", request);
      }
    }
    /// <summary>
    /// UnlockReplyQuestionnaire adds no retry: a failing call is reported once through OnError and
    /// rethrown, leaving any second attempt to the caller, which would pass through BeforeRequest
    /// again.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UnlockReplyQuestionnaireResponseMessage UnlockReplyQuestionnaire(AlneDex.BLTemplate.Services.Contracts.Tendering.UnlockReplyQuestionnaireRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.UnlockReplyQuestionnaire", request);
        return this.Channel.Service.UnlockReplyQuestionnaire(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.UnlockReplyQuestionnaire", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.UnlockReplyQuestionnaire", request);
      }
    }
    /// <summary>
    /// InitOpportunityWorkAreaModel returns the service's response with no check, so a null
    /// response from Channel.Service reaches the caller as null rather than raising an error here.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaModelResponseMessage InitOpportunityWorkAreaModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityWorkAreaModel", request);
        return this.Channel.Service.InitOpportunityWorkAreaModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitOpportunityWorkAreaModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityWorkAreaModel", request);
      }
    }
    /// <summary>
    /// UpdateLotAssessmentStateByPhaseEnvelope catches the base Exception type, so a failure of any
    /// kind, whether from a hook or from the service, goes through OnError before it propagates.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotAssessmentStateByPhaseEnvelopeResponseMessage UpdateLotAssessmentStateByPhaseEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateLotAssessmentStateByPhaseEnvelope", request);
        return this.Channel.Service.UpdateLotAssessmentStateByPhaseEnvelope(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.UpdateLotAssessmentStateByPhaseEnvelope", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.UpdateLotAssessmentStateByPhaseEnvelope", request);
      }
    }
    /// <summary>
    /// InitInviteMoreSuppliersModel passes a key that equals its method name after the prefix,
    /// which lets hook code tell this operation from the others by string alone, without inspecting
    /// the message type.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitInviteMoreSuppliersModelResponseMessage InitInviteMoreSuppliersModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitInviteMoreSuppliersModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitInviteMoreSuppliersModel", request);
        return this.Channel.Service.InitInviteMoreSuppliersModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitInviteMoreSuppliersModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitInviteMoreSuppliersModel", request);
      }
    }
    /// <summary>
    /// For ComparativeMapExcludeItemFromComparativeAnalysis the same literal goes to BeforeRequest,
    /// OnError and AfterRequest, so a hook that pairs the start and end of a call by key sees
    /// matching values.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapExcludeItemFromComparativeAnalysisResponseMessage ComparativeMapExcludeItemFromComparativeAnalysis(AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapExcludeItemFromComparativeAnalysis", request);
        return this.Channel.Service.ComparativeMapExcludeItemFromComparativeAnalysis(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.ComparativeMapExcludeItemFromComparativeAnalysis", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapExcludeItemFromComparativeAnalysis", request);
      }
    }
    /// <summary>
    /// AssignEvaluationSystemToEvaluationConfigItem reads this.Channel afresh for every hook and
    /// for the service call; the class in this file keeps no fields, so per-call context lives only
    /// in the request and the Channel.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AssignEvaluationSystemToEvaluationConfigItemResponseMessage AssignEvaluationSystemToEvaluationConfigItem(AlneDex.BLTemplate.Services.Contracts.Tendering.AssignEvaluationSystemToEvaluationConfigItemRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.AssignEvaluationSystemToEvaluationConfigItem", request);
        return this.Channel.Service.AssignEvaluationSystemToEvaluationConfigItem(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.AssignEvaluationSystemToEvaluationConfigItem", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.AssignEvaluationSystemToEvaluationConfigItem", request);
      }
    }
    /// <summary>
    /// InitFolderFiltersModel follows the same pattern. Should BeforeRequest throw, OnError and
    /// AfterRequest both run with the request, the service operation is skipped, and no response is
    /// produced.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitFolderFiltersModelResponseMessage InitFolderFiltersModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitFolderFiltersModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitFolderFiltersModel", request);
        return this.Channel.Service.InitFolderFiltersModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitFolderFiltersModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitFolderFiltersModel", request);
      }
    }
    /// <summary>
    /// InitAwardManagementModel implements the interface member implicitly by matching its public
    /// signature, which is how callers holding an ITenderingService reach this forwarding code.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardManagementModelResponseMessage InitAwardManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitAwardManagementModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitAwardManagementModel", request);
        return this.Channel.Service.InitAwardManagementModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitAwardManagementModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitAwardManagementModel", request);
      }
    }
    /// <summary>
    /// FinishCreateComparativeAnalysisAsynchronously returns only once Channel.Service has returned
    /// and AfterRequest has run; no task or callback is involved in this method itself.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.FinishCreateComparativeAnalysisAsynchronouslyResponseMessage FinishCreateComparativeAnalysisAsynchronously(AlneDex.BLTemplate.Services.Contracts.Tendering.FinishCreateComparativeAnalysisAsynchronouslyRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.FinishCreateComparativeAnalysisAsynchronously", request);
        return this.Channel.Service.FinishCreateComparativeAnalysisAsynchronously(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.FinishCreateComparativeAnalysisAsynchronously", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.FinishCreateComparativeAnalysisAsynchronously", request);
      }
    }
    /// <summary>
    /// InitProcedureMessageModel: the request type, the response type and the key all repeat the
    /// operation name, so adding an operation means keeping all three in agreement with the
    /// interface.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureMessageModelResponseMessage InitProcedureMessageModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureMessageModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureMessageModel", request);
        return this.Channel.Service.InitProcedureMessageModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitProcedureMessageModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureMessageModel", request);
      }
    }
    /// <summary>
    /// UpdateLotAssessmentStateAndAwardQualification and
    /// UpdateAwardQualificationAndLotAssessmentState are separate members with separate keys and
    /// message types; this wrapper does not route one to the other.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotAssessmentStateAndAwardQualificationResponseMessage UpdateLotAssessmentStateAndAwardQualification(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotAssessmentStateAndAwardQualificationRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateLotAssessmentStateAndAwardQualification", request);
        return this.Channel.Service.UpdateLotAssessmentStateAndAwardQualification(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.UpdateLotAssessmentStateAndAwardQualification", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.UpdateLotAssessmentStateAndAwardQualification", request);
      }
    }
    /// <summary>
    /// InitSelectLotModel: when the service call throws, the exception object given to OnError is
    /// the same one the bare throw then rethrows, so the hook and the caller see one failure, not
    /// two.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelResponseMessage InitSelectLotModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitSelectLotModel", request);
        return this.Channel.Service.InitSelectLotModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitSelectLotModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitSelectLotModel", request);
      }
    }
    /// <summary>
    /// RemoveWarrantyDocuments places finally after catch, so for a failed call the hooks observe
    /// OnError first and AfterRequest second, and only then does the exception leave the method.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveWarrantyDocumentsResponseMessage RemoveWarrantyDocuments(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveWarrantyDocumentsRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveWarrantyDocuments", request);
        return this.Channel.Service.RemoveWarrantyDocuments(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.RemoveWarrantyDocuments", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.RemoveWarrantyDocuments", request);
      }
    }
    /// <summary>
    /// CheckIfEvaluationIsNeeded adds no caching, so each call reaches Channel.Service and fires
    /// all the hooks again, even for an identical request.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CheckIfEvaluationIsNeededResponseMessage CheckIfEvaluationIsNeeded(AlneDex.BLTemplate.Services.Contracts.Tendering.CheckIfEvaluationIsNeededRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.CheckIfEvaluationIsNeeded", request);
        return this.Channel.Service.CheckIfEvaluationIsNeeded(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.CheckIfEvaluationIsNeeded", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.CheckIfEvaluationIsNeeded", request);
      }
    }
    /// <summary>
    /// CreateProcurementContractModificationDetailForRemoveDocument repeats its long key literal
    /// three times; all three copies must change together if the operation is renamed, or hook
    /// reports will disagree.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcurementContractModificationDetailForRemoveDocumentResponseMessage CreateProcurementContractModificationDetailForRemoveDocument(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.CreateProcurementContractModificationDetailForRemoveDocument", request);
        return this.Channel.Service.CreateProcurementContractModificationDetailForRemoveDocument(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.CreateProcurementContractModificationDetailForRemoveDocument", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.CreateProcurementContractModificationDetailForRemoveDocument", request);
      }
    }
    /// <summary>
    /// GetComparativeAnalysisBuyerQuestions: the caller receives exactly the response the service
    /// sends back, with no filtering or mapping in this layer.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetComparativeAnalysisBuyerQuestionsResponseMessage GetComparativeAnalysisBuyerQuestions(AlneDex.BLTemplate.Services.Contracts.Tendering.GetComparativeAnalysisBuyerQuestionsRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.GetComparativeAnalysisBuyerQuestions", request);
        return this.Channel.Service.GetComparativeAnalysisBuyerQuestions(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.GetComparativeAnalysisBuyerQuestions", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.GetComparativeAnalysisBuyerQuestions", request);
      }
    }
    /// <summary>
    /// BuyerCatalogIndexedSearch takes request and response types from the Marketplace Tendering
    /// contracts namespace rather than the BLTemplate one, yet its key still starts with
    /// "BusinessLine.Tendering.", so hooks group it with the other operations here.
    /// </summary>
    public virtual AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.BuyerCatalogIndexedSearch", request);
        return this.Channel.Service.BuyerCatalogIndexedSearch(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.BuyerCatalogIndexedSearch", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.BuyerCatalogIndexedSearch", request);
      }
    }
    /// <summary>
    /// RemoveCategoriesFromInvitation lets an exception leave the method only after OnError and
    /// AfterRequest have both finished, so the caller's catch runs after the hooks.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveCategoriesFromInvitationResponseMessage RemoveCategoriesFromInvitation(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveCategoriesFromInvitationRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveCategoriesFromInvitation", request);
        return this.Channel.Service.RemoveCategoriesFromInvitation(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.RemoveCategoriesFromInvitation", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.RemoveCategoriesFromInvitation", request);
      }
    }
    /// <summary>
    /// RemoveDocumentsFromBuyerCatalog does not reject a null request; it reaches BeforeRequest
    /// first, so any null handling belongs to the hooks or the service.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveDocumentsFromBuyerCatalogResponseMessage RemoveDocumentsFromBuyerCatalog(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveDocumentsFromBuyerCatalogRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.RemoveDocumentsFromBuyerCatalog", request);
        return this.Channel.Service.RemoveDocumentsFromBuyerCatalog(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.RemoveDocumentsFromBuyerCatalog", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.RemoveDocumentsFromBuyerCatalog", request);
      }
    }
    /// <summary>
    /// SaveEvaluationVariablesValues: OnError runs only when an exception is thrown; whatever a
    /// returned response contains, the wrapper does not inspect it and treats the call as
    /// completed.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveEvaluationVariablesValuesResponseMessage SaveEvaluationVariablesValues(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveEvaluationVariablesValuesRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.SaveEvaluationVariablesValues", request);
        return this.Channel.Service.SaveEvaluationVariablesValues(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.SaveEvaluationVariablesValues", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.SaveEvaluationVariablesValues", request);
      }
    }
    /// <summary>
    /// InitProcedureReplyManagementBulkActionModel makes exactly one service call per invocation;
    /// the wrapper does not split or batch the request, whatever it holds.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyManagementBulkActionModelResponseMessage InitProcedureReplyManagementBulkActionModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyManagementBulkActionModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureReplyManagementBulkActionModel", request);
        return this.Channel.Service.InitProcedureReplyManagementBulkActionModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitProcedureReplyManagementBulkActionModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureReplyManagementBulkActionModel", request);
      }
    }
    /// <summary>
    /// CreateOpportunityDossierForCompanyGroup undoes nothing on failure; the wrapper only reports
    /// the exception through OnError and rethrows it.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateOpportunityDossierForCompanyGroupResponseMessage CreateOpportunityDossierForCompanyGroup(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateOpportunityDossierForCompanyGroupRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.CreateOpportunityDossierForCompanyGroup", request);
        return this.Channel.Service.CreateOpportunityDossierForCompanyGroup(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.CreateOpportunityDossierForCompanyGroup", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.CreateOpportunityDossierForCompanyGroup", request);
      }
    }
    /// <summary>
    /// ValidateProcedureRequestEvaluation passes an exception from the service on to the caller
    /// unwrapped after OnError, so it keeps its own type and message.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestEvaluationResponseMessage ValidateProcedureRequestEvaluation(AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateProcedureRequestEvaluationRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.ValidateProcedureRequestEvaluation", request);
        return this.Channel.Service.ValidateProcedureRequestEvaluation(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.ValidateProcedureRequestEvaluation", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.ValidateProcedureRequestEvaluation", request);
      }
    }
    /// <summary>
    /// OpenProcedureAssessment returns from inside the try, so the finally block runs between
    /// producing the response and the caller receiving it, even though no statement follows the
    /// return.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.OpenProcedureAssessmentResponseMessage OpenProcedureAssessment(AlneDex.BLTemplate.Services.Contracts.Tendering.OpenProcedureAssessmentRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.OpenProcedureAssessment", request);
        return this.Channel.Service.OpenProcedureAssessment(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.OpenProcedureAssessment", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.OpenProcedureAssessment", request);
      }
    }
    /// <summary>
    /// InitOpportunityDossierManagementModel uses a constant literal as its key, so no per-call
    /// data, such as values from the request, ever enters the key.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierManagementModelResponseMessage InitOpportunityDossierManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierManagementModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierManagementModel", request);
        return this.Channel.Service.InitOpportunityDossierManagementModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierManagementModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierManagementModel", request);
      }
    }
    /// <summary>
    /// GetOffersForExternalIntegration passes back whatever response the service returns; the
    /// wrapper places no limit on its size or contents.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetOffersForExternalIntegrationResponseMessage GetOffersForExternalIntegration(AlneDex.BLTemplate.Services.Contracts.Tendering.GetOffersForExternalIntegrationRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.GetOffersForExternalIntegration", request);
        return this.Channel.Service.GetOffersForExternalIntegration(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.GetOffersForExternalIntegration", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.GetOffersForExternalIntegration", request);
      }
    }
    /// <summary>
    /// UpdateAwardQualificationAndLotAssessmentState: for one call the hook order is BeforeRequest,
    /// the service, then either AfterRequest alone or OnError followed by AfterRequest.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAwardQualificationAndLotAssessmentStateResponseMessage UpdateAwardQualificationAndLotAssessmentState(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAwardQualificationAndLotAssessmentStateRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.UpdateAwardQualificationAndLotAssessmentState", request);
        return this.Channel.Service.UpdateAwardQualificationAndLotAssessmentState(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.UpdateAwardQualificationAndLotAssessmentState", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.UpdateAwardQualificationAndLotAssessmentState", request);
      }
    }
    /// <summary>
    /// InitBuyerDossierWorkspaceDetailModel keeps nothing between calls in this class, so two calls
    /// in a row fire two full, independent rounds of hooks.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceDetailModelResponseMessage InitBuyerDossierWorkspaceDetailModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceDetailModelRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceDetailModel", request);
        return this.Channel.Service.InitBuyerDossierWorkspaceDetailModel(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierWorkspaceDetailModel", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierWorkspaceDetailModel", request);
      }
    }
    /// <summary>
    /// MarkComparativeAnalysisAsEdited leaves any effect of the operation to Channel.Service; on
    /// failure the wrapper does not check what the service completed, and only reports and
    /// rethrows.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.MarkComparativeAnalysisAsEditedResponseMessage MarkComparativeAnalysisAsEdited(AlneDex.BLTemplate.Services.Contracts.Tendering.MarkComparativeAnalysisAsEditedRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.MarkComparativeAnalysisAsEdited", request);
        return this.Channel.Service.MarkComparativeAnalysisAsEdited(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.MarkComparativeAnalysisAsEdited", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.MarkComparativeAnalysisAsEdited", request);
      }
    }
    /// <summary>
    /// CreateAwardSupplierContract: an override of this virtual method that skips the base call
    /// must repeat the hook calls with the same key to keep hook reports for this operation.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateAwardSupplierContractResponseMessage CreateAwardSupplierContract(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateAwardSupplierContractRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardSupplierContract", request);
        return this.Channel.Service.CreateAwardSupplierContract(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.CreateAwardSupplierContract", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.CreateAwardSupplierContract", request);
      }
    }
    /// <summary>
    /// AddBillOfQuantitiesAwardItems uses the exact method name, casing included, after the prefix,
    /// so a hook that compares keys by exact string sees this spelling.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddBillOfQuantitiesAwardItemsResponseMessage AddBillOfQuantitiesAwardItems(AlneDex.BLTemplate.Services.Contracts.Tendering.AddBillOfQuantitiesAwardItemsRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.AddBillOfQuantitiesAwardItems", request);
        return this.Channel.Service.AddBillOfQuantitiesAwardItems(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.AddBillOfQuantitiesAwardItems", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.AddBillOfQuantitiesAwardItems", request);
      }
    }
    /// <summary>
    /// NotifyOfPaymentDeadlineExpiration still returns a response message, and the caller cannot
    /// proceed until both the service call and AfterRequest are done.
    /// </summary>
    public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.NotifyOfPaymentDeadlineExpirationResponseMessage NotifyOfPaymentDeadlineExpiration(AlneDex.BLTemplate.Services.Contracts.Tendering.NotifyOfPaymentDeadlineExpirationRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration", request);
        return this.Channel.Service.NotifyOfPaymentDeadlineExpiration(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration", request);
      }
    }
    /// <summary>
    /// CUDSupplierEvaluationQuest, like BuyerCatalogIndexedSearch, takes Marketplace Tendering
    /// message types while keeping the "BusinessLine.Tendering." key prefix, and follows the same
    /// Before, service, OnError, After sequence.
    /// </summary>
    public virtual AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationQuestResponseMessage CUDSupplierEvaluationQuest(AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationQuestRequestMessage request)
    {
      try {
        this.Channel.BeforeRequest("BusinessLine.Tendering.CUDSupplierEvaluationQuest", request);
        return this.Channel.Service.CUDSupplierEvaluationQuest(request);
      }
      catch (Exception ex) {
        this.Channel.OnError("BusinessLine.Tendering.CUDSupplierEvaluationQuest", request, ex);
        throw;
      }
      finally {
        this.Channel.AfterRequest("BusinessLine.Tendering.CUDSupplierEvaluationQuest", request);
      }
    }

    #endregion
  }
}
