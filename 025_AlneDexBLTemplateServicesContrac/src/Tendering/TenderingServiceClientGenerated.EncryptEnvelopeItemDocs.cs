/*
 * Wraps each tendering operation in a client method that passes the request message unchanged to
 * base.Channel.Service and returns that service's response. Every method runs the same sequence
 * around the call: BeforeRequest with a fixed operation label and the request, then the service
 * call, then OnError with the caught exception if anything in the try block threw, and
 * AfterRequest in every case. The label string is the only per-operation value handed to the
 * channel hooks, and these methods keep no state of their own. All methods are virtual, so a
 * derived client can replace one operation while the others keep the shared hook sequence.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Imports

    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.ServiceModel.Content;
    using Fenlalio.CommonLibrary.ServiceModel.Datagrid;
    using Fenlalio.CommonLibrary.ServiceModel.Search;

    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;

    #endregion
public abstract partial class TenderingServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService>, AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingService, Fenlalio.CommonLibrary.SOA.IService
{
/// <summary>
/// Forwards EncryptEnvelopeItemDocs through the channel. On success the hooks run in the order
/// BeforeRequest, service call, AfterRequest, and only then does the caller receive the response.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.EncryptEnvelopeItemDocsResponseMessage EncryptEnvelopeItemDocs(AlneDex.BLTemplate.Services.Contracts.Tendering.EncryptEnvelopeItemDocsRequestMessage request)
{
// BeforeRequest sits inside the try block, so if that hook throws, OnError and AfterRequest still
// run for this request and the service is never called.
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.EncryptEnvelopeItemDocs", request);
// The response is held while the finally block runs. If AfterRequest then throws, the caller gets
// that exception instead of the response.
return base.Channel.Service.EncryptEnvelopeItemDocs(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.EncryptEnvelopeItemDocs", request, ex);
// A bare throw rethrows the same exception object with its original stack trace, so the caller
// sees the failure itself and not a wrapper.
throw;
}
finally
{
// Runs on both success and failure. On failure it runs after OnError, so hooks can expect OnError
// to come before AfterRequest for the same label.
base.Channel.AfterRequest("BusinessLine.Tendering.EncryptEnvelopeItemDocs", request);
}
}
/// <summary>
/// Forwards InitRidesManagementModel. The same label is passed to all three hooks, which is what
/// lets them match the before, error and after calls of one operation. A changed or misspelled
/// label in one place would break that match.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitRidesManagementModelResponseMessage InitRidesManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRidesManagementModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitRidesManagementModel", request);
return base.Channel.Service.InitRidesManagementModel(request);
}
catch (Exception ex)
{
// If OnError itself throws, its exception replaces the caught one and the rethrow below is never
// reached. AfterRequest still runs.
base.Channel.OnError("BusinessLine.Tendering.InitRidesManagementModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitRidesManagementModel", request);
}
}
/// <summary>
/// Forwards PrintReceiptPdf. This method does not check the request for null; a null request is
/// passed to the hooks and to the service as it is.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.PrintReceiptPdfResponseMessage PrintReceiptPdf(AlneDex.BLTemplate.Services.Contracts.Tendering.PrintReceiptPdfRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.PrintReceiptPdf", request);
// Only the typed response from the service is returned. Nothing here inspects or changes it.
return base.Channel.Service.PrintReceiptPdf(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.PrintReceiptPdf", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.PrintReceiptPdf", request);
}
}
/// <summary>
/// Forwards RemoveNonComplianceFromAwardQualificationItem. The catch takes any Exception, including
/// one thrown by BeforeRequest, so OnError is not limited to failures of the service call.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveNonComplianceFromAwardQualificationItemResponseMessage RemoveNonComplianceFromAwardQualificationItem(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveNonComplianceFromAwardQualificationItemRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveNonComplianceFromAwardQualificationItem", request);
return base.Channel.Service.RemoveNonComplianceFromAwardQualificationItem(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.RemoveNonComplianceFromAwardQualificationItem", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.RemoveNonComplianceFromAwardQualificationItem", request);
}
}
/// <summary>
/// Forwards EditLotFromAmendment. An override that does not call this base method also skips all
/// three hooks for this operation.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromAmendmentResponseMessage EditLotFromAmendment(AlneDex.BLTemplate.Services.Contracts.Tendering.EditLotFromAmendmentRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.EditLotFromAmendment", request);
return base.Channel.Service.EditLotFromAmendment(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.EditLotFromAmendment", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.EditLotFromAmendment", request);
}
}
/// <summary>
/// Forwards BuyerCatalogActivate, whose request and response types come from the Marketplace
/// contracts namespace. The hook label still uses the BusinessLine.Tendering prefix, so hooks that
/// key on the label group it with the other tendering operations.
/// </summary>
public virtual AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogActivateResponseMessage BuyerCatalogActivate(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogActivateRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.BuyerCatalogActivate", request);
return base.Channel.Service.BuyerCatalogActivate(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.BuyerCatalogActivate", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.BuyerCatalogActivate", request);
}
}
/// <summary>
/// Forwards ContractNoticeAccessListByCompanyCodeAndContractNotice, whose message types come from
/// the Community contracts namespace. As with the other cross-namespace calls, the label keeps the
/// same BusinessLine.Tendering prefix.
/// </summary>
public virtual AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage ContractNoticeAccessListByCompanyCodeAndContractNotice(AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNotice", request);
return base.Channel.Service.ContractNoticeAccessListByCompanyCodeAndContractNotice(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNotice", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNotice", request);
}
}
/// <summary>
/// Forwards CreateReplyAnalysisFromInboxEnvelope. For a failing service call the channel sees
/// exactly three hook calls: BeforeRequest, OnError with the exception, and AfterRequest. The
/// exception then reaches the caller.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateReplyAnalysisFromInboxEnvelopeResponseMessage CreateReplyAnalysisFromInboxEnvelope(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateReplyAnalysisFromInboxEnvelopeRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelope", request);
return base.Channel.Service.CreateReplyAnalysisFromInboxEnvelope(request);
}
catch (Exception ex)
{
// The request passed here is the same reference given to BeforeRequest, so an error hook can
// relate the failure to the request it was logged with.
base.Channel.OnError("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelope", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelope", request);
}
}
/// <summary>
/// Forwards UpdateAwardSupplierContract with the same hook sequence. This method adds no retry; one
/// failure goes straight back to the caller after the hooks run.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAwardSupplierContractResponseMessage UpdateAwardSupplierContract(AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateAwardSupplierContractRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.UpdateAwardSupplierContract", request);
return base.Channel.Service.UpdateAwardSupplierContract(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.UpdateAwardSupplierContract", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.UpdateAwardSupplierContract", request);
}
}
/// <summary>
/// Forwards GetLotQuotationStatus. Its label differs from the method name only by the
/// BusinessLine.Tendering prefix, as it does for every method here.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetLotQuotationStatusResponseMessage GetLotQuotationStatus(AlneDex.BLTemplate.Services.Contracts.Tendering.GetLotQuotationStatusRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.GetLotQuotationStatus", request);
return base.Channel.Service.GetLotQuotationStatus(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.GetLotQuotationStatus", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.GetLotQuotationStatus", request);
}
}
/// <summary>
/// Forwards ChooseProcedureProfile. The response type is fixed by the interface method it calls, so
/// this wrapper has no mapping or conversion step.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.ChooseProcedureProfileResponseMessage ChooseProcedureProfile(AlneDex.BLTemplate.Services.Contracts.Tendering.ChooseProcedureProfileRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.ChooseProcedureProfile", request);
return base.Channel.Service.ChooseProcedureProfile(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.ChooseProcedureProfile", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.ChooseProcedureProfile", request);
}
}
/// <summary>
/// Forwards GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail. The lowercase "by" appears
/// the same way in the method, the message types and the label, so anything matched on the label
/// must use that spelling.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail(AlneDex.BLTemplate.Services.Contracts.Tendering.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail", request);
return base.Channel.Service.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetail", request);
}
}
/// <summary>
/// Forwards InitBuyerCatalogManagementModel. The hooks get the request object but never the
/// response, so AfterRequest cannot tell a success from a failure by its arguments alone.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementModelResponseMessage InitBuyerCatalogManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogManagementModel", request);
return base.Channel.Service.InitBuyerCatalogManagementModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogManagementModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogManagementModel", request);
}
}
/// <summary>
/// Forwards CreateMessageFromBuyerDossierWorkArea. Any change in hook behaviour belongs in the
/// channel, since each wrapper only chooses the label and passes the request.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateMessageFromBuyerDossierWorkAreaResponseMessage CreateMessageFromBuyerDossierWorkArea(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateMessageFromBuyerDossierWorkAreaRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.CreateMessageFromBuyerDossierWorkArea", request);
return base.Channel.Service.CreateMessageFromBuyerDossierWorkArea(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.CreateMessageFromBuyerDossierWorkArea", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.CreateMessageFromBuyerDossierWorkArea", request);
}
}
/// <summary>
/// Forwards InitWidgetEventsModel. Here, as in the other methods, base.Channel is read again for
/// each hook and for the service call; the wrapper does not cache it in a local variable.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetEventsModelResponseMessage InitWidgetEventsModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetEventsModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetEventsModel", request);
return base.Channel.Service.InitWidgetEventsModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitWidgetEventsModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitWidgetEventsModel", request);
}
}
/// <summary>
/// Forwards InitProcedureRequestManagementModel using the shared pattern. A new operation added to
/// this class needs the same three label strings, kept identical, to behave like its neighbours.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestManagementModelResponseMessage InitProcedureRequestManagementModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestManagementModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureRequestManagementModel", request);
return base.Channel.Service.InitProcedureRequestManagementModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitProcedureRequestManagementModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureRequestManagementModel", request);
}
}
/// <summary>
/// Forwards GetFenlalioProcedureDetail. The try block covers both BeforeRequest and the service
/// call, so the finally block runs exactly once per call whichever of them fails.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetFenlalioProcedureDetailResponseMessage GetFenlalioProcedureDetail(AlneDex.BLTemplate.Services.Contracts.Tendering.GetFenlalioProcedureDetailRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.GetFenlalioProcedureDetail", request);
return base.Channel.Service.GetFenlalioProcedureDetail(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.GetFenlalioProcedureDetail", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.GetFenlalioProcedureDetail", request);
}
}
/// <summary>
/// Forwards VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis. Its label has to match
/// the method name exactly for the hooks to report it consistently with the other operations.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisResponseMessage VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis(AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis", request);
return base.Channel.Service.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis", request);
}
}
/// <summary>
/// Forwards GetProcedureReplyByUniqueIdentifier. The response is returned as the service gave it,
/// with no null check, so a null response reaches the caller unchanged.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureReplyByUniqueIdentifierResponseMessage GetProcedureReplyByUniqueIdentifier(AlneDex.BLTemplate.Services.Contracts.Tendering.GetProcedureReplyByUniqueIdentifierRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureReplyByUniqueIdentifier", request);
return base.Channel.Service.GetProcedureReplyByUniqueIdentifier(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.GetProcedureReplyByUniqueIdentifier", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.GetProcedureReplyByUniqueIdentifier", request);
}
}
/// <summary>
/// Forwards EvaluationSheetIndexedSearch, which uses Marketplace contract message types but the
/// BusinessLine.Tendering label prefix.
/// </summary>
public virtual AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchResponseMessage EvaluationSheetIndexedSearch(AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.EvaluationSheetIndexedSearch", request);
return base.Channel.Service.EvaluationSheetIndexedSearch(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.EvaluationSheetIndexedSearch", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.EvaluationSheetIndexedSearch", request);
}
}
/// <summary>
/// Forwards RetryOpenPhase. Despite the name, this wrapper makes a single service call; any retry
/// happens beyond this method.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RetryOpenPhaseResponseMessage RetryOpenPhase(AlneDex.BLTemplate.Services.Contracts.Tendering.RetryOpenPhaseRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.RetryOpenPhase", request);
return base.Channel.Service.RetryOpenPhase(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.RetryOpenPhase", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.RetryOpenPhase", request);
}
}
/// <summary>
/// Forwards InitProcedureProfileModel. Because the exception is rethrown rather than swallowed, the
/// caller never gets a default response after a failure.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureProfileModelResponseMessage InitProcedureProfileModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureProfileModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureProfileModel", request);
return base.Channel.Service.InitProcedureProfileModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitProcedureProfileModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitProcedureProfileModel", request);
}
}
/// <summary>
/// Forwards BiddersListExportToExcelRequestView. The wrapper returns whatever the response message
/// holds and does no file handling of its own.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.BiddersListExportToExcelRequestViewResponseMessage BiddersListExportToExcelRequestView(AlneDex.BLTemplate.Services.Contracts.Tendering.BiddersListExportToExcelRequestViewRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.BiddersListExportToExcelRequestView", request);
return base.Channel.Service.BiddersListExportToExcelRequestView(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.BiddersListExportToExcelRequestView", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.BiddersListExportToExcelRequestView", request);
}
}
/// <summary>
/// Forwards SaveAndPublishNegotiationRequest as one service call. Any combined saving and
/// publishing is up to the service side, since this method only wraps the call in hooks.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveAndPublishNegotiationRequestResponseMessage SaveAndPublishNegotiationRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveAndPublishNegotiationRequestRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.SaveAndPublishNegotiationRequest", request);
return base.Channel.Service.SaveAndPublishNegotiationRequest(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.SaveAndPublishNegotiationRequest", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.SaveAndPublishNegotiationRequest", request);
}
}
/// <summary>
/// Forwards CancelNegotiationRequest. AfterRequest runs even when cancellation fails, so a hook
/// that counts requests in flight stays balanced.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CancelNegotiationRequestResponseMessage CancelNegotiationRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.CancelNegotiationRequestRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.CancelNegotiationRequest", request);
return base.Channel.Service.CancelNegotiationRequest(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.CancelNegotiationRequest", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.CancelNegotiationRequest", request);
}
}
/// <summary>
/// Forwards SaveNegotiationRequest. It differs from SaveAndPublishNegotiationRequest only in the
/// service method and the label it passes.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.SaveNegotiationRequestResponseMessage SaveNegotiationRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.SaveNegotiationRequestRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.SaveNegotiationRequest", request);
return base.Channel.Service.SaveNegotiationRequest(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.SaveNegotiationRequest", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.SaveNegotiationRequest", request);
}
}
/// <summary>
/// Forwards RegisterLotAcceptance. An exception here goes through OnError and then propagates, so
/// callers must handle it themselves.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterLotAcceptanceResponseMessage RegisterLotAcceptance(AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterLotAcceptanceRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.RegisterLotAcceptance", request);
return base.Channel.Service.RegisterLotAcceptance(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.RegisterLotAcceptance", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.RegisterLotAcceptance", request);
}
}
/// <summary>
/// Forwards InitNegotiationReplyEditModel with the same Before, call, OnError and After order as
/// the rest of the class.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitNegotiationReplyEditModelResponseMessage InitNegotiationReplyEditModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitNegotiationReplyEditModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitNegotiationReplyEditModel", request);
return base.Channel.Service.InitNegotiationReplyEditModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitNegotiationReplyEditModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitNegotiationReplyEditModel", request);
}
}
/// <summary>
/// Forwards CalculateTotalsForEachSupplierForComparativeMap. The totals come entirely from the
/// service response; this method does no arithmetic.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CalculateTotalsForEachSupplierForComparativeMapResponseMessage CalculateTotalsForEachSupplierForComparativeMap(AlneDex.BLTemplate.Services.Contracts.Tendering.CalculateTotalsForEachSupplierForComparativeMapRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.CalculateTotalsForEachSupplierForComparativeMap", request);
return base.Channel.Service.CalculateTotalsForEachSupplierForComparativeMap(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.CalculateTotalsForEachSupplierForComparativeMap", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.CalculateTotalsForEachSupplierForComparativeMap", request);
}
}
/// <summary>
/// Forwards RemoveContractingAuthoritiesFromBuyerCatalog. The request is passed by reference to
/// each hook and the service, so any changes a hook makes to it are seen by later steps.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage RemoveContractingAuthoritiesFromBuyerCatalog(AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.RemoveContractingAuthoritiesFromBuyerCatalog", request);
return base.Channel.Service.RemoveContractingAuthoritiesFromBuyerCatalog(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.RemoveContractingAuthoritiesFromBuyerCatalog", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.RemoveContractingAuthoritiesFromBuyerCatalog", request);
}
}
/// <summary>
/// Forwards InitBuyerDossierEditSecondStepModel. No step ordering between dossier edit stages is
/// enforced here; each wrapper call stands alone.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditSecondStepModelResponseMessage InitBuyerDossierEditSecondStepModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditSecondStepModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierEditSecondStepModel", request);
return base.Channel.Service.InitBuyerDossierEditSecondStepModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitBuyerDossierEditSecondStepModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierEditSecondStepModel", request);
}
}
/// <summary>
/// Forwards CreateBuyerDossierAndProcedureFromExternalIntegration as one service call wrapped by
/// the usual hooks.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessage CreateBuyerDossierAndProcedureFromExternalIntegration(AlneDex.BLTemplate.Services.Contracts.Tendering.CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.CreateBuyerDossierAndProcedureFromExternalIntegration", request);
return base.Channel.Service.CreateBuyerDossierAndProcedureFromExternalIntegration(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.CreateBuyerDossierAndProcedureFromExternalIntegration", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.CreateBuyerDossierAndProcedureFromExternalIntegration", request);
}
}
/// <summary>
/// Forwards FinishNegotiationRequest. Like every wrapper here, it is synchronous: the caller blocks
/// until AfterRequest has finished.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.FinishNegotiationRequestResponseMessage FinishNegotiationRequest(AlneDex.BLTemplate.Services.Contracts.Tendering.FinishNegotiationRequestRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.FinishNegotiationRequest", request);
return base.Channel.Service.FinishNegotiationRequest(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.FinishNegotiationRequest", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.FinishNegotiationRequest", request);
}
}
/// <summary>
/// Forwards InitBuyerCatalogManagementBulkActionModel. The bulk request travels as one message, so
/// the hooks fire once per call, not once per item.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementBulkActionModelResponseMessage InitBuyerCatalogManagementBulkActionModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogManagementBulkActionModelRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerCatalogManagementBulkActionModel", request);
return base.Channel.Service.InitBuyerCatalogManagementBulkActionModel(request);
}
catch (Exception ex)
{
base.Channel.OnError("BusinessLine.Tendering.InitBuyerCatalogManagementBulkActionModel", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.InitBuyerCatalogManagementBulkActionModel", request);
}
}
/// <summary>
/// Forwards AddNonComplianceAndNotesToAwardQualificationItem, which pairs with
/// RemoveNonComplianceFromAwardQualificationItem above. Both use the same hook sequence and label
/// prefix.
/// </summary>
public virtual AlneDex.BLTemplate.Services.Contracts.Tendering.AddNonComplianceAndNotesToAwardQualificationItemResponseMessage AddNonComplianceAndNotesToAwardQualificationItem(AlneDex.BLTemplate.Services.Contracts.Tendering.AddNonComplianceAndNotesToAwardQualificationItemRequestMessage request)
{
try
{
base.Channel.BeforeRequest("BusinessLine.Tendering.AddNonComplianceAndNotesToAwardQualificationItem", request);
return base.Channel.Service.AddNonComplianceAndNotesToAwardQualificationItem(request);
}
catch (Exception ex)
{
// OnError gets the label, the request and the exception together, so one hook call has everything
// needed to report which tendering operation failed.
base.Channel.OnError("BusinessLine.Tendering.AddNonComplianceAndNotesToAwardQualificationItem", request, ex);
throw;
}
finally
{
base.Channel.AfterRequest("BusinessLine.Tendering.AddNonComplianceAndNotesToAwardQualificationItem", request);
}
}
}
}
