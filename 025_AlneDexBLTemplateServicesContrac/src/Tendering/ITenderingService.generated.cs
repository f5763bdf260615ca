/*
 * Client-side proxy for the tendering service contract that passes each operation straight through
 * to the underlying channel's service object. Every operation follows one shape: announce the call
 * with BeforeRequest, invoke the same-named operation on Channel.Service, report any exception to
 * OnError and rethrow it, and always finish with AfterRequest. All three hooks receive the
 * operation key "BusinessLine.Tendering." followed by the method name, together with the unchanged
 * request object. The class is abstract and partial, so it is only used through a concrete
 * subclass, and each operation is virtual so a subclass can replace one call without touching the
 * others.
 */
using System;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search;
using Fenlalio.CommonLibrary.RequestHandling;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.BusinessConfiguration;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering;

public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService, IService
{
    /// <summary>
    /// Operations in this class are thin wrappers with no logic of their own beyond the hooks. The
    /// request is never checked for null here; it is handed as-is to BeforeRequest and then to the
    /// service, so any validation happens beyond this method.
    /// </summary>
    public virtual InitProcedureEventsSubscriptionModelResponseMessage InitProcedureEventsSubscriptionModel(InitProcedureEventsSubscriptionModelRequestMessage request)
    {
        // BeforeRequest sits inside the try, so if the pre-call hook itself throws, OnError is
        // still invoked and AfterRequest still runs, exactly as for a failure of the service call.
        try
        {
            // The key string must be spelled identically in all three hook calls of a method;
            // otherwise the hooks see one call under differing names.
            Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureEventsSubscriptionModel", request);
            // The response is returned unchanged. Because the return is inside a try with a
            // finally, the value is computed first, then AfterRequest runs, and only then does
            // control reach the caller.
            return Channel.Service.InitProcedureEventsSubscriptionModel(request);
        }
        catch (Exception exception)
        {
            // Catching Exception means any failure is reported, whether it comes from the hook
            // above or from the service call.
            Channel.OnError("BusinessLine.Tendering.InitProcedureEventsSubscriptionModel", request, exception);
            // A bare throw rethrows the same exception with its original stack trace, so the
            // caller sees the service-side failure point rather than this line.
            throw;
        }
        finally
        {
            // AfterRequest receives only the request, never the response or the exception, and
            // runs on success and failure alike. If this hook throws, its exception replaces the
            // return value or the exception already in flight.
            Channel.AfterRequest("BusinessLine.Tendering.InitProcedureEventsSubscriptionModel", request);
        }
    }

    /// <summary>
    /// This follows the same wrapping pattern. An override in a subclass that does not call base
    /// skips all three hooks for this operation, because the hooks live only in this method body.
    /// </summary>
    public virtual SaveEvalSystemCriterionAssociatedQuestionResponseMessage SaveEvalSystemCriterionAssociatedQuestion(SaveEvalSystemCriterionAssociatedQuestionRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.SaveEvalSystemCriterionAssociatedQuestion", request);
            return Channel.Service.SaveEvalSystemCriterionAssociatedQuestion(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.SaveEvalSystemCriterionAssociatedQuestion", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.SaveEvalSystemCriterionAssociatedQuestion", request);
        }
    }

    /// <summary>
    /// This passes the request to the service's InitRideDisplayModel. Nothing here caches or
    /// changes the response, so two calls with the same request object reach the service twice.
    /// </summary>
    public virtual InitRideDisplayModelResponseMessage InitRideDisplayModel(InitRideDisplayModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitRideDisplayModel", request);
            return Channel.Service.InitRideDisplayModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitRideDisplayModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitRideDisplayModel", request);
        }
    }

    /// <summary>
    /// This wraps CreateComparativeEvaluation. If OnError throws while handling a failure, that new
    /// exception propagates instead of the original one, and AfterRequest still runs.
    /// </summary>
    public virtual CreateComparativeEvaluationResponseMessage CreateComparativeEvaluation(CreateComparativeEvaluationRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.CreateComparativeEvaluation", request);
            return Channel.Service.CreateComparativeEvaluation(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.CreateComparativeEvaluation", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.CreateComparativeEvaluation", request);
        }
    }

    /// <summary>
    /// This forwards CompanyCheckIsActive. The response type name mirrors the request type name,
    /// which is the convention for every operation in this class.
    /// </summary>
    public virtual CompanyCheckIsActiveResponseMessage CompanyCheckIsActive(CompanyCheckIsActiveRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.CompanyCheckIsActive", request);
            return Channel.Service.CompanyCheckIsActive(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.CompanyCheckIsActive", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.CompanyCheckIsActive", request);
        }
    }

    /// <summary>
    /// This forwards InitProcedureAssessmentEditModel. The Channel property is read again for each
    /// hook and for the service call, with no local copy held across the three steps.
    /// </summary>
    public virtual InitProcedureAssessmentEditModelResponseMessage InitProcedureAssessmentEditModel(InitProcedureAssessmentEditModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureAssessmentEditModel", request);
            return Channel.Service.InitProcedureAssessmentEditModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitProcedureAssessmentEditModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitProcedureAssessmentEditModel", request);
        }
    }

    /// <summary>
    /// This forwards ChangeOpportunityDossierStateAccordingToBuyerActions. The hook key is the long
    /// method name in full, with the "BusinessLine.Tendering." prefix, with no shortening.
    /// </summary>
    public virtual ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessage ChangeOpportunityDossierStateAccordingToBuyerActions(ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingToBuyerActions", request);
            return Channel.Service.ChangeOpportunityDossierStateAccordingToBuyerActions(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingToBuyerActions", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ChangeOpportunityDossierStateAccordingToBuyerActions", request);
        }
    }

    /// <summary>
    /// This forwards ExportRequestLotTemplate. Whatever the service returns, including null, is
    /// passed back to the caller without inspection.
    /// </summary>
    public virtual ExportRequestLotTemplateResponseMessage ExportRequestLotTemplate(ExportRequestLotTemplateRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.ExportRequestLotTemplate", request);
            return Channel.Service.ExportRequestLotTemplate(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ExportRequestLotTemplate", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ExportRequestLotTemplate", request);
        }
    }

    /// <summary>
    /// This forwards FinishOpenPhase. The order BeforeRequest, service call, OnError on failure,
    /// and AfterRequest is the same here as in every other method.
    /// </summary>
    public virtual FinishOpenPhaseResponseMessage FinishOpenPhase(FinishOpenPhaseRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.FinishOpenPhase", request);
            return Channel.Service.FinishOpenPhase(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.FinishOpenPhase", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.FinishOpenPhase", request);
        }
    }

    /// <summary>
    /// This forwards AddProcedureProfileInstanceKey. To add a new operation, copy this shape and
    /// use the new method name after the same key prefix in all three hook calls.
    /// </summary>
    public virtual AddProcedureProfileInstanceKeyResponseMessage AddProcedureProfileInstanceKey(AddProcedureProfileInstanceKeyRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AddProcedureProfileInstanceKey", request);
            return Channel.Service.AddProcedureProfileInstanceKey(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AddProcedureProfileInstanceKey", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AddProcedureProfileInstanceKey", request);
        }
    }

    /// <summary>
    /// This forwards AddContentToRequestEnvelope. The same request instance reaches every hook, so
    /// a hook that changes it affects what the service receives when the change happens in
    /// BeforeRequest.
    /// </summary>
    public virtual AddContentToRequestEnvelopeResponseMessage AddContentToRequestEnvelope(AddContentToRequestEnvelopeRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AddContentToRequestEnvelope", request);
            return Channel.Service.AddContentToRequestEnvelope(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AddContentToRequestEnvelope", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AddContentToRequestEnvelope", request);
        }
    }

    /// <summary>
    /// This forwards InitRequestAmendmentManagementModel. No retry is attempted here; a failure is
    /// reported once through OnError and then rethrown to the caller.
    /// </summary>
    public virtual InitRequestAmendmentManagementModelResponseMessage InitRequestAmendmentManagementModel(InitRequestAmendmentManagementModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitRequestAmendmentManagementModel", request);
            return Channel.Service.InitRequestAmendmentManagementModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitRequestAmendmentManagementModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitRequestAmendmentManagementModel", request);
        }
    }

    /// <summary>
    /// This forwards InitDocumentGroupDetailPreviewModel. The method blocks until the service call
    /// returns, because the interface operation is synchronous.
    /// </summary>
    public virtual InitDocumentGroupDetailPreviewModelResponseMessage InitDocumentGroupDetailPreviewModel(InitDocumentGroupDetailPreviewModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitDocumentGroupDetailPreviewModel", request);
            return Channel.Service.InitDocumentGroupDetailPreviewModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitDocumentGroupDetailPreviewModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitDocumentGroupDetailPreviewModel", request);
        }
    }

    /// <summary>
    /// This forwards GetQuestionnaireDocumentsByReplyDataID. The key keeps the method name's exact
    /// casing, including the trailing "ID".
    /// </summary>
    public virtual GetQuestionnaireDocumentsByReplyDataIDResponseMessage GetQuestionnaireDocumentsByReplyDataID(GetQuestionnaireDocumentsByReplyDataIDRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.GetQuestionnaireDocumentsByReplyDataID", request);
            return Channel.Service.GetQuestionnaireDocumentsByReplyDataID(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.GetQuestionnaireDocumentsByReplyDataID", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.GetQuestionnaireDocumentsByReplyDataID", request);
        }
    }

    /// <summary>
    /// The request and response types are written with their full namespace so they resolve to the
    /// Tendering contracts and not to a same-named type reachable through the other imported
    /// namespaces, including the Search one.
    /// </summary>
    public virtual AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchResponseMessage ComparativeAnalysisIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchRequestMessage request)
    {
        try
        {
            // Only the method name goes into the key, not the namespace used to qualify its types.
            Channel.BeforeRequest("BusinessLine.Tendering.ComparativeAnalysisIndexedSearch", request);
            return Channel.Service.ComparativeAnalysisIndexedSearch(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ComparativeAnalysisIndexedSearch", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ComparativeAnalysisIndexedSearch", request);
        }
    }

    /// <summary>
    /// This forwards InitWidgetAuctionModel. Both the success path and the exception path pass
    /// through the finally block, so AfterRequest runs exactly once per call.
    /// </summary>
    public virtual InitWidgetAuctionModelResponseMessage InitWidgetAuctionModel(InitWidgetAuctionModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetAuctionModel", request);
            return Channel.Service.InitWidgetAuctionModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitWidgetAuctionModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitWidgetAuctionModel", request);
        }
    }

    /// <summary>
    /// This forwards CreateAwardFromComparativeMap. An exception from the service is not wrapped or
    /// translated here; the caller receives the same exception object that OnError saw.
    /// </summary>
    public virtual CreateAwardFromComparativeMapResponseMessage CreateAwardFromComparativeMap(CreateAwardFromComparativeMapRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.CreateAwardFromComparativeMap", request);
            return Channel.Service.CreateAwardFromComparativeMap(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.CreateAwardFromComparativeMap", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.CreateAwardFromComparativeMap", request);
        }
    }

    /// <summary>
    /// This forwards ValidateAssessment. Any validation outcome carried in the response is left for
    /// the caller to read, since this method does not look inside it.
    /// </summary>
    public virtual ValidateAssessmentResponseMessage ValidateAssessment(ValidateAssessmentRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.ValidateAssessment", request);
            return Channel.Service.ValidateAssessment(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ValidateAssessment", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ValidateAssessment", request);
        }
    }

    /// <summary>
    /// This forwards CancelProcedureReplies. If BeforeRequest throws, the service is never called,
    /// but OnError and AfterRequest are still called with this key.
    /// </summary>
    public virtual CancelProcedureRepliesResponseMessage CancelProcedureReplies(CancelProcedureRepliesRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.CancelProcedureReplies", request);
            return Channel.Service.CancelProcedureReplies(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.CancelProcedureReplies", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.CancelProcedureReplies", request);
        }
    }

    /// <summary>
    /// This forwards AwardBoQRemoveSelectionItem, keeping the name as written in the key and the
    /// interface call.
    /// </summary>
    public virtual AwardBoQRemoveSelectionItemResponseMessage AwardBoQRemoveSelectionItem(AwardBoQRemoveSelectionItemRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AwardBoQRemoveSelectionItem", request);
            return Channel.Service.AwardBoQRemoveSelectionItem(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AwardBoQRemoveSelectionItem", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AwardBoQRemoveSelectionItem", request);
        }
    }

    /// <summary>
    /// This forwards AddOtherDocumentToContract. As with every operation, the concrete subclass
    /// decides the channel in use, since this abstract class only reads Channel.
    /// </summary>
    public virtual AddOtherDocumentToContractResponseMessage AddOtherDocumentToContract(AddOtherDocumentToContractRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AddOtherDocumentToContract", request);
            return Channel.Service.AddOtherDocumentToContract(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AddOtherDocumentToContract", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AddOtherDocumentToContract", request);
        }
    }

    /// <summary>
    /// This forwards OpenMainFormForEdition. Overriding it lets a subclass add behaviour around
    /// this single call while the remaining operations keep the default hook sequence.
    /// </summary>
    public virtual OpenMainFormForEditionResponseMessage OpenMainFormForEdition(OpenMainFormForEditionRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.OpenMainFormForEdition", request);
            return Channel.Service.OpenMainFormForEdition(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.OpenMainFormForEdition", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.OpenMainFormForEdition", request);
        }
    }

    /// <summary>
    /// This forwards InitBuyerCatalogDetailsModel. The return statement inside try means
    /// AfterRequest runs after the response exists but cannot see it.
    /// </summary>
    public virtual InitBuyerCatalogDetailsModelResponseMessage InitBuyerCatalogDetailsModel(InitBuyerCatalogDetailsModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogDetailsModel", request);
            return Channel.Service.InitBuyerCatalogDetailsModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogDetailsModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogDetailsModel", request);
        }
    }

    /// <summary>
    /// This forwards RemoveComparativeAnalysisItem. A failure leaves this client in no special
    /// state, because nothing here records the error beyond passing it to OnError.
    /// </summary>
    public virtual RemoveComparativeAnalysisItemResponseMessage RemoveComparativeAnalysisItem(RemoveComparativeAnalysisItemRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.RemoveComparativeAnalysisItem", request);
            return Channel.Service.RemoveComparativeAnalysisItem(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.RemoveComparativeAnalysisItem", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.RemoveComparativeAnalysisItem", request);
        }
    }

    /// <summary>
    /// This forwards ChangeInboxEnvelopeAssessmentState, with one service call per invocation and
    /// no batching of requests.
    /// </summary>
    public virtual ChangeInboxEnvelopeAssessmentStateResponseMessage ChangeInboxEnvelopeAssessmentState(ChangeInboxEnvelopeAssessmentStateRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.ChangeInboxEnvelopeAssessmentState", request);
            return Channel.Service.ChangeInboxEnvelopeAssessmentState(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ChangeInboxEnvelopeAssessmentState", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ChangeInboxEnvelopeAssessmentState", request);
        }
    }

    /// <summary>
    /// This forwards DocumentGroupSearch. Its request and response types come from an imported
    /// namespace unqualified, unlike ComparativeAnalysisIndexedSearch.
    /// </summary>
    public virtual DocumentGroupSearchResponseMessage DocumentGroupSearch(DocumentGroupSearchRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.DocumentGroupSearch", request);
            return Channel.Service.DocumentGroupSearch(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.DocumentGroupSearch", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.DocumentGroupSearch", request);
        }
    }

    /// <summary>
    /// This forwards InitRideEditModel, the edit counterpart of InitRideDisplayModel above, using
    /// its own separate hook key.
    /// </summary>
    public virtual InitRideEditModelResponseMessage InitRideEditModel(InitRideEditModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitRideEditModel", request);
            return Channel.Service.InitRideEditModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitRideEditModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitRideEditModel", request);
        }
    }

    /// <summary>
    /// This forwards InitOpportunityDossierWorkspaceModel. Calls to different operations are
    /// independent; none of them depends on another having been called first.
    /// </summary>
    public virtual InitOpportunityDossierWorkspaceModelResponseMessage InitOpportunityDossierWorkspaceModel(InitOpportunityDossierWorkspaceModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceModel", request);
            return Channel.Service.InitOpportunityDossierWorkspaceModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierWorkspaceModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceModel", request);
        }
    }

    /// <summary>
    /// This forwards UndoCancelContractDocumentAmendment. Exceptions of every type pass through
    /// OnError before rethrow, since the catch clause is not filtered.
    /// </summary>
    public virtual UndoCancelContractDocumentAmendmentResponseMessage UndoCancelContractDocumentAmendment(UndoCancelContractDocumentAmendmentRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.UndoCancelContractDocumentAmendment", request);
            return Channel.Service.UndoCancelContractDocumentAmendment(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.UndoCancelContractDocumentAmendment", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.UndoCancelContractDocumentAmendment", request);
        }
    }

    /// <summary>
    /// This forwards InitOpportunityDossierWorkspaceSpecificAreaGridsModel. Its key differs from
    /// InitOpportunityDossierWorkspaceModel's, so hooks can tell the two calls apart.
    /// </summary>
    public virtual InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage InitOpportunityDossierWorkspaceSpecificAreaGridsModel(InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceSpecificAreaGridsModel", request);
            return Channel.Service.InitOpportunityDossierWorkspaceSpecificAreaGridsModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.InitOpportunityDossierWorkspaceSpecificAreaGridsModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.InitOpportunityDossierWorkspaceSpecificAreaGridsModel", request);
        }
    }

    /// <summary>
    /// This forwards AddLotToAmendment. The request reaches the service exactly as the caller built
    /// it, unless BeforeRequest changes it.
    /// </summary>
    public virtual AddLotToAmendmentResponseMessage AddLotToAmendment(AddLotToAmendmentRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AddLotToAmendment", request);
            return Channel.Service.AddLotToAmendment(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AddLotToAmendment", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AddLotToAmendment", request);
        }
    }

    /// <summary>
    /// This forwards CalculateTotalsForSuppliersForComparativeMap. Any totals are computed by the
    /// service, and this method adds no arithmetic of its own.
    /// </summary>
    public virtual CalculateTotalsForSuppliersForComparativeMapResponseMessage CalculateTotalsForSuppliersForComparativeMap(CalculateTotalsForSuppliersForComparativeMapRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.CalculateTotalsForSuppliersForComparativeMap", request);
            return Channel.Service.CalculateTotalsForSuppliersForComparativeMap(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.CalculateTotalsForSuppliersForComparativeMap", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.CalculateTotalsForSuppliersForComparativeMap", request);
        }
    }

    /// <summary>
    /// This forwards AwardGetBoQItems. Whatever collection the response carries is returned as
    /// received, without filtering or copying here.
    /// </summary>
    public virtual AwardGetBoQItemsResponseMessage AwardGetBoQItems(AwardGetBoQItemsRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.AwardGetBoQItems", request);
            return Channel.Service.AwardGetBoQItems(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.AwardGetBoQItems", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.AwardGetBoQItems", request);
        }
    }

    /// <summary>
    /// This forwards RequestViewNotifyBidders. If the service call fails, the exception propagates
    /// to the caller after both OnError and AfterRequest have run.
    /// </summary>
    public virtual RequestViewNotifyBiddersResponseMessage RequestViewNotifyBidders(RequestViewNotifyBiddersRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.RequestViewNotifyBidders", request);
            return Channel.Service.RequestViewNotifyBidders(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.RequestViewNotifyBidders", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.RequestViewNotifyBidders", request);
        }
    }

    /// <summary>
    /// This forwards ComparativeMapVerifyAwardedQuantities. Any check of the quantities happens in
    /// the service, and this wrapper only reports failures thrown back from it.
    /// </summary>
    public virtual ComparativeMapVerifyAwardedQuantitiesResponseMessage ComparativeMapVerifyAwardedQuantities(ComparativeMapVerifyAwardedQuantitiesRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapVerifyAwardedQuantities", request);
            return Channel.Service.ComparativeMapVerifyAwardedQuantities(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.ComparativeMapVerifyAwardedQuantities", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapVerifyAwardedQuantities", request);
        }
    }

    /// <summary>
    /// This forwards SaveEvaluationCriteriaViewModel. A save that throws is not retried or rolled
    /// back here; the hooks and the caller decide what follows.
    /// </summary>
    public virtual SaveEvaluationCriteriaViewModelResponseMessage SaveEvaluationCriteriaViewModel(SaveEvaluationCriteriaViewModelRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.SaveEvaluationCriteriaViewModel", request);
            return Channel.Service.SaveEvaluationCriteriaViewModel(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.SaveEvaluationCriteriaViewModel", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.SaveEvaluationCriteriaViewModel", request);
        }
    }

    /// <summary>
    /// This forwards SendAwardReportToParticipants, the last operation, using the same four-step
    /// hook order as every method above it.
    /// </summary>
    public virtual SendAwardReportToParticipantsResponseMessage SendAwardReportToParticipants(SendAwardReportToParticipantsRequestMessage request)
    {
        try
        {
            Channel.BeforeRequest("BusinessLine.Tendering.SendAwardReportToParticipants", request);
            return Channel.Service.SendAwardReportToParticipants(request);
        }
        catch (Exception exception)
        {
            Channel.OnError("BusinessLine.Tendering.SendAwardReportToParticipants", request, exception);
            throw;
        }
        finally
        {
            Channel.AfterRequest("BusinessLine.Tendering.SendAwardReportToParticipants", request);
        }
    }
}
