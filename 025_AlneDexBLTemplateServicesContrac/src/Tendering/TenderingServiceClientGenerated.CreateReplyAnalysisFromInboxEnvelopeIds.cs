/*
 * Forwards tendering operations from the client to Channel.Service and wraps each call in the same
 * three Channel hooks. Each method here passes its request unchanged to BeforeRequest, then to the
 * service method of the same name, and returns the service's response as is. Any exception thrown
 * inside the try block goes to OnError and is rethrown. AfterRequest runs in the finally block
 * whether the call succeeded or failed. One operation key per method, "BusinessLine.Tendering."
 * plus the method name, reaches all three hooks for that operation.
 */
using System;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Common;
using DataContracts = Fenlalio.CommonLibrary.DataContracts;
using BusinessLine = Fenlalio.CommonLibrary.DataContracts.BusinessLine;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
	{
	        
		/// <summary>
		/// Virtual, so a derived client can replace this call; an override that does not call base
		/// skips the Channel hooks entirely.
		/// </summary>
		public virtual CreateReplyAnalysisFromInboxEnvelopeIdsResponseMessage
			CreateReplyAnalysisFromInboxEnvelopeIds(
				
				    CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage request
				
				)
		{
			// On success the order is BeforeRequest, the service call, then AfterRequest. On
			// failure it is BeforeRequest, the failing step, OnError, then AfterRequest.
			try
			{
				// This runs inside the try, so an exception thrown by BeforeRequest itself is also
				// routed to OnError, and the service method is then never called.
				Channel.BeforeRequest("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelopeIds", request);
				
				// The returned response is not inspected. Only a thrown exception reaches OnError,
				// so a response that reports failure in its own fields passes through as a
				// success.
				return Channel.Service.CreateReplyAnalysisFromInboxEnvelopeIds(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				// Catching Exception covers any exception type. If OnError itself throws, its
				// exception replaces the original one, and AfterRequest still runs.
				Channel.OnError("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelopeIds", request, ex);
				// A bare throw rethrows the caught exception with its original stack trace, unlike
				// throw ex, which would reset the trace to this line.
				throw;
				}
				finally
				{	
				    // The finally block runs after the service value is computed but before it
				    // reaches the caller. An exception from AfterRequest here would discard that
				    // value or replace a pending exception.
				    Channel.AfterRequest("BusinessLine.Tendering.CreateReplyAnalysisFromInboxEnvelopeIds", request);
				}
        }

        
		/// <summary>
		/// The key string appears three times in this method. When renaming or copying a method,
		/// all three must change together, or the hooks will receive different keys for one
		/// operation.
		/// </summary>
		public virtual AddDocumentsToBuyerCatalogResponseMessage
			AddDocumentsToBuyerCatalog(
				
				    AddDocumentsToBuyerCatalogRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentsToBuyerCatalog", request);
				
				return Channel.Service.AddDocumentsToBuyerCatalog(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.AddDocumentsToBuyerCatalog", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.AddDocumentsToBuyerCatalog", request);
				}
        }

        
		/// <summary>
		/// No null check is made on request. A null is handed to BeforeRequest and then to the
		/// service as is, and whatever those do with it decides the outcome.
		/// </summary>
		public virtual VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessage
			VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis(
				
				    VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis", request);
				
				return Channel.Service.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis", request);
				}
        }

        
		/// <summary>
		/// Returns exactly what Channel.Service.AddParty returns, null included; this wrapper adds
		/// no default value or conversion.
		/// </summary>
		public virtual AddPartyResponseMessage
			AddParty(
				
				    AddPartyRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.AddParty", request);
				
				return Channel.Service.AddParty(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.AddParty", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.AddParty", request);
				}
        }

        
		/// <summary>
		/// If the service call throws, no value is returned. After OnError and AfterRequest have
		/// run, the caller receives that same exception.
		/// </summary>
		public virtual AwardCancelResponseMessage
			AwardCancel(
				
				    AwardCancelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.AwardCancel", request);
				
				return Channel.Service.AwardCancel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.AwardCancel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.AwardCancel", request);
				}
        }

        
		/// <summary>
		/// The key passed here is the method name InitMarketplaceModel under the
		/// BusinessLine.Tendering prefix that every method in this file uses.
		/// </summary>
		public virtual InitMarketplaceModelResponseMessage
			InitMarketplaceModel(
				
				    InitMarketplaceModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitMarketplaceModel", request);
				
				return Channel.Service.InitMarketplaceModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitMarketplaceModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitMarketplaceModel", request);
				}
        }

        
		/// <summary>
		/// A single call here makes one service request. There is no retry or waiting loop, so a
		/// caller that wants a later result must call again.
		/// </summary>
		public virtual CheckReplyPriceListImportStateResponseMessage
			CheckReplyPriceListImportState(
				
				    CheckReplyPriceListImportStateRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CheckReplyPriceListImportState", request);
				
				return Channel.Service.CheckReplyPriceListImportState(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CheckReplyPriceListImportState", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CheckReplyPriceListImportState", request);
				}
        }

        
		/// <summary>
		/// The method stores nothing between its Channel accesses; the request and, on failure, the
		/// caught exception are its only values.
		/// </summary>
		public virtual InitBuyerDossierManagementModelResponseMessage
			InitBuyerDossierManagementModel(
				
				    InitBuyerDossierManagementModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierManagementModel", request);
				
				return Channel.Service.InitBuyerDossierManagementModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitBuyerDossierManagementModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierManagementModel", request);
				}
        }

        
		/// <summary>
		/// OnError runs before the rethrow, so the catch adds a side effect without handling the
		/// exception; callers still have to catch it themselves.
		/// </summary>
		public virtual ValidateScheduleAmendmentResponseMessage
			ValidateScheduleAmendment(
				
				    ValidateScheduleAmendmentRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.ValidateScheduleAmendment", request);
				
				return Channel.Service.ValidateScheduleAmendment(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.ValidateScheduleAmendment", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.ValidateScheduleAmendment", request);
				}
        }

        
		/// <summary>
		/// AfterRequest receives only the key and the request, not the response or the exception,
		/// so it cannot tell from its arguments whether the call succeeded.
		/// </summary>
		public virtual CheckComparativeAnalysisCreationStateResponseMessage
			CheckComparativeAnalysisCreationState(
				
				    CheckComparativeAnalysisCreationStateRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CheckComparativeAnalysisCreationState", request);
				
				return Channel.Service.CheckComparativeAnalysisCreationState(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CheckComparativeAnalysisCreationState", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CheckComparativeAnalysisCreationState", request);
				}
        }

        
		/// <summary>
		/// An override that calls base keeps this hook sequence intact; code it places before or
		/// after the base call runs outside that sequence.
		/// </summary>
		public virtual InitTimelineModelResponseMessage
			InitTimelineModel(
				
				    InitTimelineModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitTimelineModel", request);
				
				return Channel.Service.InitTimelineModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitTimelineModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitTimelineModel", request);
				}
        }

        
		/// <summary>
		/// The try covers both BeforeRequest and the service call, so OnError gets no argument
		/// saying which of the two threw, beyond the exception object itself.
		/// </summary>
		public virtual CopySupplierWarrantiesToContractDetailResponseMessage
			CopySupplierWarrantiesToContractDetail(
				
				    CopySupplierWarrantiesToContractDetailRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CopySupplierWarrantiesToContractDetail", request);
				
				return Channel.Service.CopySupplierWarrantiesToContractDetail(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CopySupplierWarrantiesToContractDetail", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CopySupplierWarrantiesToContractDetail", request);
				}
        }

        
		/// <summary>
		/// This method adds no copying or wrapping of the response; the caller gets the object the
		/// service call returned.
		/// </summary>
		public virtual ReplyExportResponseMessage
			ReplyExport(
				
				    ReplyExportRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.ReplyExport", request);
				
				return Channel.Service.ReplyExport(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.ReplyExport", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.ReplyExport", request);
				}
        }

        
		/// <summary>
		/// Exceptions from the service are not turned into a response here; they propagate to the
		/// caller after OnError has seen them.
		/// </summary>
		public virtual ShowInterestOnProcedureResponseMessage
			ShowInterestOnProcedure(
				
				    ShowInterestOnProcedureRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.ShowInterestOnProcedure", request);
				
				return Channel.Service.ShowInterestOnProcedure(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.ShowInterestOnProcedure", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.ShowInterestOnProcedure", request);
				}
        }

        
		public virtual PublishBiddersListResponseMessage
			PublishBiddersList(
				
				    PublishBiddersListRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.PublishBiddersList", request);
				
				return Channel.Service.PublishBiddersList(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.PublishBiddersList", request, ex);
				throw;
				}
				finally
				{	
				    // AfterRequest runs even when OnError itself has thrown, because the finally
				    // follows the catch however control leaves it.
				    Channel.AfterRequest("BusinessLine.Tendering.PublishBiddersList", request);
				}
        }

        
		/// <summary>
		/// Adds no validation of its own; any check on the request happens in BeforeRequest or in
		/// the service.
		/// </summary>
		public virtual CancelRequestAmendmentResponseMessage
			CancelRequestAmendment(
				
				    CancelRequestAmendmentRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CancelRequestAmendment", request);
				
				return Channel.Service.CancelRequestAmendment(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CancelRequestAmendment", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CancelRequestAmendment", request);
				}
        }

        
		/// <summary>
		/// Because this method is virtual and the base version only returns what the service gives,
		/// a subclass override is the place where the returned response could be changed.
		/// </summary>
		public virtual InitRequestAmendmentViewModelResponseMessage
			InitRequestAmendmentViewModel(
				
				    InitRequestAmendmentViewModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitRequestAmendmentViewModel", request);
				
				return Channel.Service.InitRequestAmendmentViewModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitRequestAmendmentViewModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitRequestAmendmentViewModel", request);
				}
        }

        
		public virtual InitCopyProcedureRequestModelResponseMessage
			InitCopyProcedureRequestModel(
				
				    InitCopyProcedureRequestModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitCopyProcedureRequestModel", request);
				
				// The return statement sits inside the try, so the finally block below still runs
				// before control leaves the method.
				return Channel.Service.InitCopyProcedureRequestModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitCopyProcedureRequestModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitCopyProcedureRequestModel", request);
				}
        }

        
		/// <summary>
		/// When the service throws, this wrapper performs no rollback of any work the service may
		/// already have done; it only reports and rethrows.
		/// </summary>
		public virtual DeleteProcurementContractAttachmentsDocumentsResponseMessage
			DeleteProcurementContractAttachmentsDocuments(
				
				    DeleteProcurementContractAttachmentsDocumentsRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.DeleteProcurementContractAttachmentsDocuments", request);
				
				return Channel.Service.DeleteProcurementContractAttachmentsDocuments(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.DeleteProcurementContractAttachmentsDocuments", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.DeleteProcurementContractAttachmentsDocuments", request);
				}
        }

        
		/// <summary>
		/// If BeforeRequest throws here, OnError and AfterRequest both still run with the same key,
		/// even though the service call never happened.
		/// </summary>
		public virtual RemoveOtherDocumentsFromContractResponseMessage
			RemoveOtherDocumentsFromContract(
				
				    RemoveOtherDocumentsFromContractRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.RemoveOtherDocumentsFromContract", request);
				
				return Channel.Service.RemoveOtherDocumentsFromContract(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.RemoveOtherDocumentsFromContract", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.RemoveOtherDocumentsFromContract", request);
				}
        }

        
		/// <summary>
		/// The response is returned directly, so the declared type CreateMessageResponseMessage
		/// must match the return type of the service method for this to compile.
		/// </summary>
		public virtual CreateMessageResponseMessage
			CreateMessage(
				
				    CreateMessageRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CreateMessage", request);
				
				return Channel.Service.CreateMessage(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CreateMessage", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CreateMessage", request);
				}
        }

        
		/// <summary>
		/// OnError is given the same exception object that is then rethrown, so anything it records
		/// refers to the instance the caller catches.
		/// </summary>
		public virtual FinishProcedureRequestResponseMessage
			FinishProcedureRequest(
				
				    FinishProcedureRequestRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.FinishProcedureRequest", request);
				
				return Channel.Service.FinishProcedureRequest(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.FinishProcedureRequest", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.FinishProcedureRequest", request);
				}
        }

        
		/// <summary>
		/// The call is synchronous. Control stays in this method until the service returns or
		/// throws, and only then does AfterRequest run.
		/// </summary>
		public virtual CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessage
			CalculateAnalysisInformationForEachSupplierForComparativeMap(
				
				    CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CalculateAnalysisInformationForEachSupplierForComparativeMap", request);
				
				return Channel.Service.CalculateAnalysisInformationForEachSupplierForComparativeMap(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CalculateAnalysisInformationForEachSupplierForComparativeMap", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CalculateAnalysisInformationForEachSupplierForComparativeMap", request);
				}
        }

        
		/// <summary>
		/// Nothing in this method depends on what the response contains, so a change to the
		/// response contract only needs this return type updated.
		/// </summary>
		public virtual InitReplyEvaluationEditModelResponseMessage
			InitReplyEvaluationEditModel(
				
				    InitReplyEvaluationEditModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitReplyEvaluationEditModel", request);
				
				return Channel.Service.InitReplyEvaluationEditModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitReplyEvaluationEditModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitReplyEvaluationEditModel", request);
				}
        }

        
		/// <summary>
		/// The wrapper passes the request once and returns the service's answer; it neither caches
		/// nor combines results across calls.
		/// </summary>
		public virtual GetInvitedPartiesByInvitationConfigResponseMessage
			GetInvitedPartiesByInvitationConfig(
				
				    GetInvitedPartiesByInvitationConfigRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.GetInvitedPartiesByInvitationConfig", request);
				
				return Channel.Service.GetInvitedPartiesByInvitationConfig(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.GetInvitedPartiesByInvitationConfig", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.GetInvitedPartiesByInvitationConfig", request);
				}
        }

        
		/// <summary>
		/// Because the catch rethrows, this method cannot complete normally without a service
		/// response; every other path ends in an exception.
		/// </summary>
		public virtual InitBuyerDossierWorkAreaModelResponseMessage
			InitBuyerDossierWorkAreaModel(
				
				    InitBuyerDossierWorkAreaModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierWorkAreaModel", request);
				
				return Channel.Service.InitBuyerDossierWorkAreaModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitBuyerDossierWorkAreaModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierWorkAreaModel", request);
				}
        }

        
		/// <summary>
		/// A failure in AfterRequest after a successful service call turns that success into an
		/// exception for the caller. OnError is not called for it, because the finally lies outside
		/// the try.
		/// </summary>
		public virtual InitNegotiationRequestEditModelResponseMessage
			InitNegotiationRequestEditModel(
				
				    InitNegotiationRequestEditModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitNegotiationRequestEditModel", request);
				
				return Channel.Service.InitNegotiationRequestEditModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitNegotiationRequestEditModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitNegotiationRequestEditModel", request);
				}
        }

        
		/// <summary>
		/// The catch does not filter by exception type, so every exception derived from Exception
		/// goes through the same OnError call.
		/// </summary>
		public virtual CreateOpportunityDossierResponseMessage
			CreateOpportunityDossier(
				
				    CreateOpportunityDossierRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.CreateOpportunityDossier", request);
				
				return Channel.Service.CreateOpportunityDossier(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.CreateOpportunityDossier", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.CreateOpportunityDossier", request);
				}
        }

        
		/// <summary>
		/// Calls from several threads are not serialized here; the method takes no lock around the
		/// hook sequence.
		/// </summary>
		public virtual GetInvitedPartiesByPPICompCodeResponseMessage
			GetInvitedPartiesByPPICompCode(
				
				    GetInvitedPartiesByPPICompCodeRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.GetInvitedPartiesByPPICompCode", request);
				
				return Channel.Service.GetInvitedPartiesByPPICompCode(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.GetInvitedPartiesByPPICompCode", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.GetInvitedPartiesByPPICompCode", request);
				}
        }

        
		/// <summary>
		/// Whatever this response holds comes from the service; the method only forwards the
		/// request and orders the hooks around it.
		/// </summary>
		public virtual ReplyAssessmentPrintReportResponseMessage
			ReplyAssessmentPrintReport(
				
				    ReplyAssessmentPrintReportRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.ReplyAssessmentPrintReport", request);
				
				return Channel.Service.ReplyAssessmentPrintReport(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.ReplyAssessmentPrintReport", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.ReplyAssessmentPrintReport", request);
				}
        }

        
		public virtual InitQualifiedSuppliersDetailsListModelResponseMessage
			InitQualifiedSuppliersDetailsListModel(
				
				    InitQualifiedSuppliersDetailsListModelRequestMessage request
				
				)
		{
			try
			{
				// BeforeRequest runs before the service method is called, so a hook that throws
				// here stops the request before any service work begins.
				Channel.BeforeRequest("BusinessLine.Tendering.InitQualifiedSuppliersDetailsListModel", request);
				
				return Channel.Service.InitQualifiedSuppliersDetailsListModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitQualifiedSuppliersDetailsListModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitQualifiedSuppliersDetailsListModel", request);
				}
        }

        
		/// <summary>
		/// Two calls with the same request are forwarded twice; the wrapper does not detect
		/// duplicates.
		/// </summary>
		public virtual AddLotToProcedureRequestResponseMessage
			AddLotToProcedureRequest(
				
				    AddLotToProcedureRequestRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.AddLotToProcedureRequest", request);
				
				return Channel.Service.AddLotToProcedureRequest(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.AddLotToProcedureRequest", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.AddLotToProcedureRequest", request);
				}
        }

        
		/// <summary>
		/// For this operation the hook order is BeforeRequest, then SuspendProcedureRequest on the
		/// service, then AfterRequest. OnError comes between them only when something in the try
		/// throws.
		/// </summary>
		public virtual SuspendProcedureRequestResponseMessage
			SuspendProcedureRequest(
				
				    SuspendProcedureRequestRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.SuspendProcedureRequest", request);
				
				return Channel.Service.SuspendProcedureRequest(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.SuspendProcedureRequest", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.SuspendProcedureRequest", request);
				}
        }

        
		/// <summary>
		/// Since the catch always rethrows, OnError cannot suppress the exception. To swallow it,
		/// an override would have to catch it itself.
		/// </summary>
		public virtual AddComparativeAnalysisItemResponseMessage
			AddComparativeAnalysisItem(
				
				    AddComparativeAnalysisItemRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.AddComparativeAnalysisItem", request);
				
				return Channel.Service.AddComparativeAnalysisItem(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.AddComparativeAnalysisItem", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.AddComparativeAnalysisItem", request);
				}
        }

        
		/// <summary>
		/// No defaults are filled in here; the service receives the request as the caller built it,
		/// apart from anything BeforeRequest does with it.
		/// </summary>
		public virtual SaveInvitationConfigResponseMessage
			SaveInvitationConfig(
				
				    SaveInvitationConfigRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.SaveInvitationConfig", request);
				
				return Channel.Service.SaveInvitationConfig(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.SaveInvitationConfig", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.SaveInvitationConfig", request);
				}
        }

        
		/// <summary>
		/// The method is not async and returns no task, so callers that need concurrency must run
		/// it on a thread of their own.
		/// </summary>
		public virtual UpdateAmendmentValuesResponseMessage
			UpdateAmendmentValues(
				
				    UpdateAmendmentValuesRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.UpdateAmendmentValues", request);
				
				return Channel.Service.UpdateAmendmentValues(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.UpdateAmendmentValues", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.UpdateAmendmentValues", request);
				}
        }

        
		public virtual UpdateProcedureOpeningPhasesResponseMessage
			UpdateProcedureOpeningPhases(
				
				    UpdateProcedureOpeningPhasesRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.UpdateProcedureOpeningPhases", request);
				
				return Channel.Service.UpdateProcedureOpeningPhases(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.UpdateProcedureOpeningPhases", request, ex);
				throw;
				}
				finally
				{	
				    // This finally is the last step before the response or the exception leaves
				    // UpdateProcedureOpeningPhases.
				    Channel.AfterRequest("BusinessLine.Tendering.UpdateProcedureOpeningPhases", request);
				}
        }

        
		/// <summary>
		/// A new operation added to this part would repeat this same pattern, with its own key
		/// literal used in all three hook calls.
		/// </summary>
		public virtual InitTenderingManagementModelResponseMessage
			InitTenderingManagementModel(
				
				    InitTenderingManagementModelRequestMessage request
				
				)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Tendering.InitTenderingManagementModel", request);
				
				return Channel.Service.InitTenderingManagementModel(
				    
				        request
				    
				);
				
			} catch (Exception ex)
			{
				Channel.OnError("BusinessLine.Tendering.InitTenderingManagementModel", request, ex);
				throw;
				}
				finally
				{	
				    Channel.AfterRequest("BusinessLine.Tendering.InitTenderingManagementModel", request);
				}
        }

        
	}
}
