using System;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.BusinessEntities;
using AlneDex.Services.Marketplace.Contracts.Tendering.BaseTypes;
using AlneDex.Services.Marketplace.Contracts.Tendering.Features.AdjudicationReportField;
using AlneDex.Services.Marketplace.Contracts.Tendering.Features.Supplier;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages;
using AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ProjectDatasheets;
using AlneDex.Services.Community.Contracts.Rides;



#region Service Client

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Service Client for <see cref="ITenderingService"/> service contract.
    /// </summary>
    public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
    {

        /// <summary>
        /// Service operation for <see cref="UpdateAttestationPeriod"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="UpdateAttestationPeriod"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="UpdateAttestationPeriodResponseMessage"/> type).
		/// </returns>
        public virtual UpdateAttestationPeriodResponseMessage UpdateAttestationPeriod(UpdateAttestationPeriodRequestMessage request)
        {
            // Every operation in this client follows the same order. BeforeRequest runs first,
            // then the service call. OnError runs only if something throws. AfterRequest always
            // runs last, on success and on failure alike. BeforeRequest sits inside the try, so if
            // that hook throws, OnError and AfterRequest still fire for this request and the real
            // service is never reached. Moving BeforeRequest above the try would skip both later
            // hooks in that case. The name "BusinessLine.Tendering.UpdateAttestationPeriod" is
            // written out by hand in all three hooks. If the operation is renamed, all three
            // literals must change together, or hook handlers will see mismatched names for one
            // call.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateAttestationPeriod", request);

                // Service call
                return Channel.Service.UpdateAttestationPeriod(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.UpdateAttestationPeriod", request, ex);
                // A bare throw rethrows the same exception object with its original stack trace.
                // Writing "throw ex" instead would reset the trace to this line and hide where the
                // service call failed. If OnError itself throws, that new exception replaces the
                // original one, and the finally block still runs AfterRequest before it
                // propagates.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.UpdateAttestationPeriod", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="GetMyRidesByPublicOperationCode"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="GetMyRidesByPublicOperationCode"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="GetMyRidesByPublicOperationCodeResponseMessage"/> type).
		/// </returns>
        public virtual GetMyRidesByPublicOperationCodeResponseMessage GetMyRidesByPublicOperationCode(GetMyRidesByPublicOperationCodeRequestMessage request)
        {
            // The request and response types come from the Rides contracts namespace, but the hook
            // name still uses the "BusinessLine.Tendering." prefix, as every operation in this
            // client does. Handlers that filter on that prefix will see ride calls as tendering
            // calls.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.GetMyRidesByPublicOperationCode", request);

                // Service call
                return Channel.Service.GetMyRidesByPublicOperationCode(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.GetMyRidesByPublicOperationCode", request, ex);
                // The exception reaching the caller is whatever the channel's Service proxy threw,
                // unchanged. This client does not wrap or translate it.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.GetMyRidesByPublicOperationCode", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="UpdateAllWaitingAssessmentState"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="UpdateAllWaitingAssessmentState"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="UpdateAllWaitingAssessmentStateResponseMessage"/> type).
		/// </returns>
        public virtual UpdateAllWaitingAssessmentStateResponseMessage UpdateAllWaitingAssessmentState(UpdateAllWaitingAssessmentStateRequestMessage request)
        {
            // On success, the return value is computed before the finally block runs. AfterRequest
            // therefore executes after the remote call has finished, but before the caller
            // receives the response. AfterRequest is given only the request, never the response.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateAllWaitingAssessmentState", request);

                // Service call
                return Channel.Service.UpdateAllWaitingAssessmentState(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.UpdateAllWaitingAssessmentState", request, ex);
                // OnError receives the request and the exception, but no response, because none
                // exists on this path.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.UpdateAllWaitingAssessmentState", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="CreateUpdateSupplierEvaluation"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="CreateUpdateSupplierEvaluation"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="CreateUpdateSupplierEvaluationResponseMessage"/> type).
		/// </returns>
        public virtual CreateUpdateSupplierEvaluationResponseMessage CreateUpdateSupplierEvaluation(CreateUpdateSupplierEvaluationRequestMessage request)
        {
            // The request is handed to the hooks and to the service as the same reference, without
            // any check. A null request reaches BeforeRequest, the service call, and possibly
            // OnError and AfterRequest, all as null.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.CreateUpdateSupplierEvaluation", request);

                // Service call
                return Channel.Service.CreateUpdateSupplierEvaluation(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.CreateUpdateSupplierEvaluation", request, ex);
                // The rethrow keeps the call's failure visible to the caller. OnError is a
                // notification only and cannot turn a failure into a successful response here.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.CreateUpdateSupplierEvaluation", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ProcessContractModificationDateEvents"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ProcessContractModificationDateEvents"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ProcessContractModificationDateEventsResponseMessage"/> type).
		/// </returns>
        public virtual ProcessContractModificationDateEventsResponseMessage ProcessContractModificationDateEvents(ProcessContractModificationDateEventsRequestMessage request)
        {
            // Channel is read separately for each hook and for the service call. The hooks and the
            // call only share one channel if Channel returns the same instance each time it is
            // read within one request.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ProcessContractModificationDateEvents", request);

                // Service call
                return Channel.Service.ProcessContractModificationDateEvents(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ProcessContractModificationDateEvents", request, ex);
                // Exceptions thrown by BeforeRequest also arrive here, so OnError can see failures
                // that never involved the remote service.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ProcessContractModificationDateEvents", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ComparativeMapRemoveSelectionItemFullReply"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ComparativeMapRemoveSelectionItemFullReply"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ComparativeMapRemoveSelectionItemFullReplyResponseMessage"/> type).
		/// </returns>
        public virtual ComparativeMapRemoveSelectionItemFullReplyResponseMessage ComparativeMapRemoveSelectionItemFullReply(ComparativeMapRemoveSelectionItemFullReplyRequestMessage request)
        {
            // The method is virtual. A subclass that overrides it and does not call this base
            // version takes over the whole hook sequence. It must then raise BeforeRequest,
            // OnError and AfterRequest itself to keep the same ordering.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionItemFullReply", request);

                // Service call
                return Channel.Service.ComparativeMapRemoveSelectionItemFullReply(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ComparativeMapRemoveSelectionItemFullReply", request, ex);
                // A catch of Exception also catches the channel's communication and fault
                // exceptions. All of them are reported to OnError and then rethrown unchanged.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapRemoveSelectionItemFullReply", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitBuyerDossierManagementBulkActionModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitBuyerDossierManagementBulkActionModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitBuyerDossierManagementBulkActionModelResponseMessage"/> type).
		/// </returns>
        public virtual InitBuyerDossierManagementBulkActionModelResponseMessage InitBuyerDossierManagementBulkActionModel(InitBuyerDossierManagementBulkActionModelRequestMessage request)
        {
            // The hook name must match the contract operation exactly, because it is the only
            // thing that tells handlers which operation ran. The request object alone is shared
            // across overloads of the same message shape.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitBuyerDossierManagementBulkActionModel", request);

                // Service call
                return Channel.Service.InitBuyerDossierManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitBuyerDossierManagementBulkActionModel", request, ex);
                // After OnError, control continues to the finally block, so AfterRequest runs even
                // when the call failed.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitBuyerDossierManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitReceiptDisplayModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitReceiptDisplayModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitReceiptDisplayModelResponseMessage"/> type).
		/// </returns>
        public virtual InitReceiptDisplayModelResponseMessage InitReceiptDisplayModel(InitReceiptDisplayModelRequestMessage request)
        {
            // All three hooks receive the same request instance, in the order BeforeRequest, then
            // OnError if needed, then AfterRequest. A handler that changes the request in
            // BeforeRequest changes what is sent to the service.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitReceiptDisplayModel", request);

                // Service call
                return Channel.Service.InitReceiptDisplayModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitReceiptDisplayModel", request, ex);
                // Rethrown without wrapping, so callers catch the same exception types they would
                // get from calling the service directly.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitReceiptDisplayModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ConfirmAwardAsync"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ConfirmAwardAsync"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ConfirmAwardAsyncResponseMessage"/> type).
		/// </returns>
        public virtual ConfirmAwardAsyncResponseMessage ConfirmAwardAsync(ConfirmAwardAsyncRequestMessage request)
        {
            // Despite its name, this method is synchronous. It returns the response message
            // directly, and the hooks run around the blocking call on the calling thread.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ConfirmAwardAsync", request);

                // Service call
                return Channel.Service.ConfirmAwardAsync(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ConfirmAwardAsync", request, ex);
                // The rethrow keeps the caller from receiving a default response after a failed
                // award confirmation.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ConfirmAwardAsync", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="AddDocumentFromDocumentUploaderToReplyEnvelope"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="AddDocumentFromDocumentUploaderToReplyEnvelope"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="AddDocumentFromDocumentUploaderToReplyEnvelopeResponseMessage"/> type).
		/// </returns>
        public virtual AddDocumentFromDocumentUploaderToReplyEnvelopeResponseMessage AddDocumentFromDocumentUploaderToReplyEnvelope(AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessage request)
        {
            // The ordering here is identical to every other operation, so hook handlers can count
            // on one BeforeRequest and one AfterRequest per call, whatever the outcome.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.AddDocumentFromDocumentUploaderToReplyEnvelope", request);

                // Service call
                return Channel.Service.AddDocumentFromDocumentUploaderToReplyEnvelope(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.AddDocumentFromDocumentUploaderToReplyEnvelope", request, ex);
                // If OnError throws, the original exception is lost to the caller, though
                // AfterRequest still runs.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.AddDocumentFromDocumentUploaderToReplyEnvelope", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="CreateProcedureReply"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="CreateProcedureReply"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="CreateProcedureReplyResponseMessage"/> type).
		/// </returns>
        public virtual CreateProcedureReplyResponseMessage CreateProcedureReply(CreateProcedureReplyRequestMessage request)
        {
            // There are no retries. A failure in the service call is reported once through OnError
            // and then surfaces to the caller.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.CreateProcedureReply", request);

                // Service call
                return Channel.Service.CreateProcedureReply(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.CreateProcedureReply", request, ex);
                // A bare throw preserves the service's stack trace for the caller.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.CreateProcedureReply", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="UpdateProcedureRequestTotalValues"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="UpdateProcedureRequestTotalValues"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="UpdateProcedureRequestTotalValuesResponseMessage"/> type).
		/// </returns>
        public virtual UpdateProcedureRequestTotalValuesResponseMessage UpdateProcedureRequestTotalValues(UpdateProcedureRequestTotalValuesRequestMessage request)
        {
            // The response is returned exactly as the service produced it. This client does not
            // inspect or change it.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.UpdateProcedureRequestTotalValues", request);

                // Service call
                return Channel.Service.UpdateProcedureRequestTotalValues(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.UpdateProcedureRequestTotalValues", request, ex);
                // Failures pass through OnError and then continue to the caller. AfterRequest runs
                // between the two.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.UpdateProcedureRequestTotalValues", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitBiddersRepliesListItemsDetailModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitBiddersRepliesListItemsDetailModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitBiddersRepliesListItemsDetailModelResponseMessage"/> type).
		/// </returns>
        public virtual InitBiddersRepliesListItemsDetailModelResponseMessage InitBiddersRepliesListItemsDetailModel(InitBiddersRepliesListItemsDetailModelRequestMessage request)
        {
            // The hook name string and the service method name must stay in step. They are not
            // derived from each other.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitBiddersRepliesListItemsDetailModel", request);

                // Service call
                return Channel.Service.InitBiddersRepliesListItemsDetailModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitBiddersRepliesListItemsDetailModel", request, ex);
                // Rethrown after OnError. The finally block then runs AfterRequest before the
                // exception leaves this method.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitBiddersRepliesListItemsDetailModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ReceivingOffers"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ReceivingOffers"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ReceivingOffersResponseMessage"/> type).
		/// </returns>
        public virtual ReceivingOffersResponseMessage ReceivingOffers(ReceivingOffersRequestMessage request)
        {
            // BeforeRequest runs inside the try so that a failure in that hook is still reported
            // through OnError.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ReceivingOffers", request);

                // Service call
                return Channel.Service.ReceivingOffers(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ReceivingOffers", request, ex);
                // The original exception object and stack are kept.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ReceivingOffers", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="FilterDossierMessages"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="FilterDossierMessages"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="FilterDossierMessagesResponseMessage"/> type).
		/// </returns>
        public virtual FilterDossierMessagesResponseMessage FilterDossierMessages(FilterDossierMessagesRequestMessage request)
        {
            // Even a read-only filtering call raises all hooks. Handlers cannot tell reads from
            // writes except by the operation name.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.FilterDossierMessages", request);

                // Service call
                return Channel.Service.FilterDossierMessages(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.FilterDossierMessages", request, ex);
                // Rethrown unchanged after notification.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.FilterDossierMessages", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ChangeSupplierEvaluationQuestState"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ChangeSupplierEvaluationQuestState"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ChangeSupplierEvaluationQuestStateResponseMessage"/> type).
		/// </returns>
        public virtual ChangeSupplierEvaluationQuestStateResponseMessage ChangeSupplierEvaluationQuestState(ChangeSupplierEvaluationQuestStateRequestMessage request)
        {
            // AfterRequest is in finally so that it pairs with BeforeRequest on every path,
            // including failures thrown by BeforeRequest itself.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeSupplierEvaluationQuestState", request);

                // Service call
                return Channel.Service.ChangeSupplierEvaluationQuestState(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ChangeSupplierEvaluationQuestState", request, ex);
                // A bare throw keeps the original stack trace.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ChangeSupplierEvaluationQuestState", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="SaveProcedureInterestedListToPublish"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="SaveProcedureInterestedListToPublish"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="SaveProcedureInterestedListToPublishResponseMessage"/> type).
		/// </returns>
        public virtual SaveProcedureInterestedListToPublishResponseMessage SaveProcedureInterestedListToPublish(SaveProcedureInterestedListToPublishRequestMessage request)
        {
            // Same hook order as the other operations. The name literal must be updated if the
            // operation is renamed.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.SaveProcedureInterestedListToPublish", request);

                // Service call
                return Channel.Service.SaveProcedureInterestedListToPublish(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.SaveProcedureInterestedListToPublish", request, ex);
                // OnError observes the failure but cannot suppress it.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.SaveProcedureInterestedListToPublish", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="BuyerDossierSendDocumentsMessage"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="BuyerDossierSendDocumentsMessage"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="BuyerDossierSendDocumentsMessageResponseMessage"/> type).
		/// </returns>
        public virtual BuyerDossierSendDocumentsMessageResponseMessage BuyerDossierSendDocumentsMessage(BuyerDossierSendDocumentsMessageRequestMessage request)
        {
            // The request is passed by reference to the hooks and to the service.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.BuyerDossierSendDocumentsMessage", request);

                // Service call
                return Channel.Service.BuyerDossierSendDocumentsMessage(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.BuyerDossierSendDocumentsMessage", request, ex);
                // Rethrown so the caller sees the failure of the send.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.BuyerDossierSendDocumentsMessage", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ValidateLotNameForBuyerCatalog"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ValidateLotNameForBuyerCatalog"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ValidateLotNameForBuyerCatalogResponseMessage"/> type).
		/// </returns>
        public virtual ValidateLotNameForBuyerCatalogResponseMessage ValidateLotNameForBuyerCatalog(ValidateLotNameForBuyerCatalogRequestMessage request)
        {
            // A validation failure that the service reports inside its response is returned
            // normally. Only thrown exceptions reach OnError.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ValidateLotNameForBuyerCatalog", request);

                // Service call
                return Channel.Service.ValidateLotNameForBuyerCatalog(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ValidateLotNameForBuyerCatalog", request, ex);
                // The bare throw preserves the stack.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ValidateLotNameForBuyerCatalog", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="PublicOperationRidesSearch"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="PublicOperationRidesSearch"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchResponseMessage"/> type).
		/// </returns>
        public virtual AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchResponseMessage PublicOperationRidesSearch(AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchRequestMessage request)
        {
            // The request and response types are written fully qualified here. Only the
            // "BusinessLine.Tendering." prefix in the hook name ties this ride search to this
            // client.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.PublicOperationRidesSearch", request);

                // Service call
                return Channel.Service.PublicOperationRidesSearch(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.PublicOperationRidesSearch", request, ex);
                // Rethrown unchanged after OnError.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.PublicOperationRidesSearch", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="SaveProcurementContratModification"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="SaveProcurementContratModification"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="SaveProcurementContratModificationResponseMessage"/> type).
		/// </returns>
        public virtual SaveProcurementContratModificationResponseMessage SaveProcurementContratModification(SaveProcurementContratModificationRequestMessage request)
        {
            // Hook handlers key on the exact literal, including its spelling "Contrat". Correcting
            // the spelling in only one of the three places would split the events of a single call
            // across two names.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.SaveProcurementContratModification", request);

                // Service call
                return Channel.Service.SaveProcurementContratModification(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.SaveProcurementContratModification", request, ex);
                // Rethrown after notification. AfterRequest follows in finally.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.SaveProcurementContratModification", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="AssignEvaluationSystemToRequest"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="AssignEvaluationSystemToRequest"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="AssignEvaluationSystemToRequestResponseMessage"/> type).
		/// </returns>
        public virtual AssignEvaluationSystemToRequestResponseMessage AssignEvaluationSystemToRequest(AssignEvaluationSystemToRequestRequestMessage request)
        {
            // BeforeRequest runs before any remote work, so a handler that throws there prevents
            // the assignment from being sent.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.AssignEvaluationSystemToRequest", request);

                // Service call
                return Channel.Service.AssignEvaluationSystemToRequest(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.AssignEvaluationSystemToRequest", request, ex);
                // The original exception is preserved for the caller.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.AssignEvaluationSystemToRequest", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="BuyerCatalogDeactivate"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="BuyerCatalogDeactivate"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDeactivateResponseMessage"/> type).
		/// </returns>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDeactivateResponseMessage BuyerCatalogDeactivate(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDeactivateRequestMessage request)
        {
            // The request and response types are written fully qualified to pick the Tendering
            // contract types. The import list brings in several contract namespaces.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.BuyerCatalogDeactivate", request);

                // Service call
                return Channel.Service.BuyerCatalogDeactivate(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.BuyerCatalogDeactivate", request, ex);
                // Rethrown unchanged.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.BuyerCatalogDeactivate", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="IsActionEnabledForStateByPPI"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="IsActionEnabledForStateByPPI"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="IsActionEnabledForStateByPPIResponseMessage"/> type).
		/// </returns>
        public virtual IsActionEnabledForStateByPPIResponseMessage IsActionEnabledForStateByPPI(IsActionEnabledForStateByPPIRequestMessage request)
        {
            // Even a yes/no check raises the full hook sequence, once per call.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.IsActionEnabledForStateByPPI", request);

                // Service call
                return Channel.Service.IsActionEnabledForStateByPPI(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.IsActionEnabledForStateByPPI", request, ex);
                // The bare throw preserves the original stack.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.IsActionEnabledForStateByPPI", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="AddMatchingCalvalioCategoriesToInvitation"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="AddMatchingCalvalioCategoriesToInvitation"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="AddMatchingCalvalioCategoriesToInvitationResponseMessage"/> type).
		/// </returns>
        public virtual AddMatchingCalvalioCategoriesToInvitationResponseMessage AddMatchingCalvalioCategoriesToInvitation(AddMatchingCalvalioCategoriesToInvitationRequestMessage request)
        {
            // The same name literal is used three times and must stay identical in each.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.AddMatchingCalvalioCategoriesToInvitation", request);

                // Service call
                return Channel.Service.AddMatchingCalvalioCategoriesToInvitation(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.AddMatchingCalvalioCategoriesToInvitation", request, ex);
                // Rethrown after OnError. AfterRequest then runs.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.AddMatchingCalvalioCategoriesToInvitation", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="UnlockNegotiationReplyQuestionnaire"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="UnlockNegotiationReplyQuestionnaire"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="UnlockNegotiationReplyQuestionnaireResponseMessage"/> type).
		/// </returns>
        public virtual UnlockNegotiationReplyQuestionnaireResponseMessage UnlockNegotiationReplyQuestionnaire(UnlockNegotiationReplyQuestionnaireRequestMessage request)
        {
            // If BeforeRequest throws, the unlock is never sent, but OnError and AfterRequest
            // still fire.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.UnlockNegotiationReplyQuestionnaire", request);

                // Service call
                return Channel.Service.UnlockNegotiationReplyQuestionnaire(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.UnlockNegotiationReplyQuestionnaire", request, ex);
                // The original exception reaches the caller.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.UnlockNegotiationReplyQuestionnaire", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ComparativeAnalysisChangeSuppliers"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ComparativeAnalysisChangeSuppliers"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ComparativeAnalysisChangeSuppliersResponseMessage"/> type).
		/// </returns>
        public virtual ComparativeAnalysisChangeSuppliersResponseMessage ComparativeAnalysisChangeSuppliers(ComparativeAnalysisChangeSuppliersRequestMessage request)
        {
            // This follows the standard hook ordering around the remote call.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeAnalysisChangeSuppliers", request);

                // Service call
                return Channel.Service.ComparativeAnalysisChangeSuppliers(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ComparativeAnalysisChangeSuppliers", request, ex);
                // Rethrown without wrapping.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeAnalysisChangeSuppliers", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitWidgetSuppliersInterestedModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitWidgetSuppliersInterestedModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitWidgetSuppliersInterestedModelResponseMessage"/> type).
		/// </returns>
        public virtual InitWidgetSuppliersInterestedModelResponseMessage InitWidgetSuppliersInterestedModel(InitWidgetSuppliersInterestedModelRequestMessage request)
        {
            // The response is returned as received. AfterRequest runs before the caller receives
            // it.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitWidgetSuppliersInterestedModel", request);

                // Service call
                return Channel.Service.InitWidgetSuppliersInterestedModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitWidgetSuppliersInterestedModel", request, ex);
                // The bare throw keeps the stack trace.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitWidgetSuppliersInterestedModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="GetReplyAnalysisDocumentStateLabel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="GetReplyAnalysisDocumentStateLabel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="GetReplyAnalysisDocumentStateLabelResponseMessage"/> type).
		/// </returns>
        public virtual GetReplyAnalysisDocumentStateLabelResponseMessage GetReplyAnalysisDocumentStateLabel(GetReplyAnalysisDocumentStateLabelRequestMessage request)
        {
            // Each call raises one BeforeRequest and one AfterRequest, even when the call fails.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.GetReplyAnalysisDocumentStateLabel", request);

                // Service call
                return Channel.Service.GetReplyAnalysisDocumentStateLabel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.GetReplyAnalysisDocumentStateLabel", request, ex);
                // Rethrown after notification.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.GetReplyAnalysisDocumentStateLabel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitCompanyCreateWithoutResponsibleModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitCompanyCreateWithoutResponsibleModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitCompanyCreateWithoutResponsibleModelResponseMessage"/> type).
		/// </returns>
        public virtual InitCompanyCreateWithoutResponsibleModelResponseMessage InitCompanyCreateWithoutResponsibleModel(InitCompanyCreateWithoutResponsibleModelRequestMessage request)
        {
            // The hook name must match the method name, because handlers identify the operation by
            // it.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitCompanyCreateWithoutResponsibleModel", request);

                // Service call
                return Channel.Service.InitCompanyCreateWithoutResponsibleModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitCompanyCreateWithoutResponsibleModel", request, ex);
                // The original exception propagates after OnError.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitCompanyCreateWithoutResponsibleModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ChangeOtherDocumentDeliverOnAward"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ChangeOtherDocumentDeliverOnAward"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ChangeOtherDocumentDeliverOnAwardResponseMessage"/> type).
		/// </returns>
        public virtual ChangeOtherDocumentDeliverOnAwardResponseMessage ChangeOtherDocumentDeliverOnAward(ChangeOtherDocumentDeliverOnAwardRequestMessage request)
        {
            // The ordering is identical to the other operations, with the notifications kept
            // inside try/finally.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ChangeOtherDocumentDeliverOnAward", request);

                // Service call
                return Channel.Service.ChangeOtherDocumentDeliverOnAward(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ChangeOtherDocumentDeliverOnAward", request, ex);
                // Rethrown unchanged.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ChangeOtherDocumentDeliverOnAward", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="EvaluationSheetSelectionChange"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="EvaluationSheetSelectionChange"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="EvaluationSheetSelectionChangeResponseMessage"/> type).
		/// </returns>
        public virtual EvaluationSheetSelectionChangeResponseMessage EvaluationSheetSelectionChange(EvaluationSheetSelectionChangeRequestMessage request)
        {
            // The request is shared by reference with the hooks before it is sent.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.EvaluationSheetSelectionChange", request);

                // Service call
                return Channel.Service.EvaluationSheetSelectionChange(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.EvaluationSheetSelectionChange", request, ex);
                // The bare throw preserves the stack.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.EvaluationSheetSelectionChange", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ValidateAccessToProcedureDocument"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ValidateAccessToProcedureDocument"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ValidateAccessToProcedureDocumentResponseMessage"/> type).
		/// </returns>
        public virtual ValidateAccessToProcedureDocumentResponseMessage ValidateAccessToProcedureDocument(ValidateAccessToProcedureDocumentRequestMessage request)
        {
            // An access check that the service reports inside its response comes back normally.
            // Only thrown errors reach OnError.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ValidateAccessToProcedureDocument", request);

                // Service call
                return Channel.Service.ValidateAccessToProcedureDocument(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ValidateAccessToProcedureDocument", request, ex);
                // Rethrown so the caller observes the failure.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ValidateAccessToProcedureDocument", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="ComparativeMapConvertLineFromComparativeAnalysis"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="ComparativeMapConvertLineFromComparativeAnalysis"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="ComparativeMapConvertLineFromComparativeAnalysisResponseMessage"/> type).
		/// </returns>
        public virtual ComparativeMapConvertLineFromComparativeAnalysisResponseMessage ComparativeMapConvertLineFromComparativeAnalysis(ComparativeMapConvertLineFromComparativeAnalysisRequestMessage request)
        {
            // The three hook literals must stay identical to each other and to the operation name.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapConvertLineFromComparativeAnalysis", request);

                // Service call
                return Channel.Service.ComparativeMapConvertLineFromComparativeAnalysis(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.ComparativeMapConvertLineFromComparativeAnalysis", request, ex);
                // Rethrown after OnError. AfterRequest runs in finally.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapConvertLineFromComparativeAnalysis", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitRequestContractDocumentsModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitRequestContractDocumentsModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitRequestContractDocumentsModelResponseMessage"/> type).
		/// </returns>
        public virtual InitRequestContractDocumentsModelResponseMessage InitRequestContractDocumentsModel(InitRequestContractDocumentsModelRequestMessage request)
        {
            // BeforeRequest runs inside the try, so any failure it raises still gets OnError and
            // AfterRequest.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitRequestContractDocumentsModel", request);

                // Service call
                return Channel.Service.InitRequestContractDocumentsModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitRequestContractDocumentsModel", request, ex);
                // The original exception is kept.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitRequestContractDocumentsModel", request);
            }
        }

        /// <summary>
        /// Service operation for <see cref="InitBidsAssessmentReportModel"/>operation request message.
        /// </summary>
        /// <param name="request">Service request message (for <see cref="InitBidsAssessmentReportModel"/> operation).</param>
		/// <returns>
		/// Service response message (of <see cref="InitBidsAssessmentReportModelResponseMessage"/> type).
		/// </returns>
        public virtual InitBidsAssessmentReportModelResponseMessage InitBidsAssessmentReportModel(InitBidsAssessmentReportModelRequestMessage request)
        {
            // This is the last operation and follows the same sequence: BeforeRequest, the call,
            // OnError on failure, and AfterRequest always.
            try
            {
                // before-request event
                Channel.BeforeRequest("BusinessLine.Tendering.InitBidsAssessmentReportModel", request);

                // Service call
                return Channel.Service.InitBidsAssessmentReportModel(request);
            }
            catch (Exception ex)
            {
                // on-error event
                Channel.OnError("BusinessLine.Tendering.InitBidsAssessmentReportModel", request, ex);
                // A bare throw preserves the stack trace. AfterRequest still runs before the
                // exception leaves.
                throw;
            }
            finally
            {
                // after-request event
                Channel.AfterRequest("BusinessLine.Tendering.InitBidsAssessmentReportModel", request);
            }
        }
    }
}
#endregion Service Client
