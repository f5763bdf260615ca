/*
 * Routes each ICoreService operation through a client channel and brackets every call with three
 * hooks. Each operation method runs the same sequence. Channel.BeforeRequest receives an operation
 * key and the request. Channel.Service then performs the operation and its response is returned.
 * On any exception, Channel.OnError receives the key, the request and the exception before the
 * exception is rethrown. Channel.AfterRequest runs last on both paths. Apart from the message
 * types, the key string is the only thing that differs between methods, so each operation reaches
 * the hooks under its own name. The constructors only pass endpoint settings to ServiceClientBase,
 * which supplies Channel.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The class is abstract, so it is used through a subclass. It derives from
    /// ServiceClientBase&lt;ICoreService&gt; and also implements ICoreService itself, so callers
    /// can hold it as ICoreService while every call goes through Channel.Service. Every operation
    /// is virtual, so a subclass can replace one wrapper and leave the hook sequence in place for
    /// the rest. Nothing is synchronised here; the only state the methods share is Channel.
    /// </summary>
    public abstract class CoreServiceClientGenerated: ServiceClientBase<ICoreService>, ICoreService
    {
        /// <summary>
        /// The parameterless form leaves endpoint selection entirely to the base constructor;
        /// nothing is set in this class.
        /// </summary>
        public CoreServiceClientGenerated() {
        }
        /// <summary>
        /// The endpoint configuration name goes straight to the base; no lookup or validation
        /// happens here.
        /// </summary>
        public CoreServiceClientGenerated(string endpointConfigurationName): 
                base(endpointConfigurationName) {
        }
        /// <summary>
        /// Only the address is passed on; any binding choice is left to ServiceClientBase.
        /// </summary>
        public CoreServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address) {
        }
        /// <summary>
        /// The endpoint name and the explicit address go to the base unchanged, in this argument
        /// order.
        /// </summary>
        public CoreServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address): 
                base(endpointName, address) {
        }
        /// <summary>
        /// Address and binding are supplied together, so this form needs no endpoint name.
        /// </summary>
        public CoreServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
        /// <summary>
        /// Key "PaymentGateway.Core.CreateAccount". On success, BeforeRequest runs, then
        /// Service.CreateAccount returns a response, then the finally block calls AfterRequest.
        /// Only after that does the caller receive the response.
        /// </summary>
        public virtual CreateAccountResponseMessage CreateAccount(CreateAccountRequestMessage request) {
            // BeforeRequest sits inside the try. If the hook itself throws, OnError is still
            // called with that exception and AfterRequest still runs, while the service is never
            // reached.
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CreateAccount", request);
                // The request is passed on as received; this wrapper neither checks it for null
                // nor alters it.
                return this.Channel.Service.CreateAccount(request);
            }
            catch (Exception e) {
                // OnError gets the same key and request as the other hooks, plus the caught
                // exception. If OnError itself throws, that new exception replaces the original
                // one, and AfterRequest still runs.
                this.Channel.OnError("PaymentGateway.Core.CreateAccount", request, e);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service failure rather than an exception raised in this method.
                throw;
            }
            finally {
                // AfterRequest runs on success and on failure alike. An exception thrown here
                // would replace a pending return value or a pending exception, so this hook must
                // not throw if callers are to see the real outcome.
                this.Channel.AfterRequest("PaymentGateway.Core.CreateAccount", request);
            }
        }
        /// <summary>
        /// Uses the same bracket under "PaymentGateway.Core.InitPaymentNoteDetailModel". The
        /// service's response object is returned as is; this class does no mapping.
        /// </summary>
        public virtual InitPaymentNoteDetailModelResponseMessage InitPaymentNoteDetailModel(InitPaymentNoteDetailModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitPaymentNoteDetailModel", request);
                return this.Channel.Service.InitPaymentNoteDetailModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitPaymentNoteDetailModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitPaymentNoteDetailModel", request);
            }
        }
        /// <summary>
        /// Forwards under "PaymentGateway.Core.ValmeVanConnectivityTest". A failed test surfaces as
        /// a rethrown exception after OnError, not as a returned value from this method.
        /// </summary>
        public virtual ValmeVanConnectivityTestResponseMessage ValmeVanConnectivityTest(ValmeVanConnectivityTestRequestMessage request) {
            try {
                // The key string appears in all three hook calls of this method. Renaming one
                // occurrence without the others would split this operation across two keys in the
                // hooks.
                this.Channel.BeforeRequest("PaymentGateway.Core.ValmeVanConnectivityTest", request);
                return this.Channel.Service.ValmeVanConnectivityTest(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ValmeVanConnectivityTest", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ValmeVanConnectivityTest", request);
            }
        }
        /// <summary>
        /// Key "PaymentGateway.Core.InitChannelManagementBulkActionModel". The wrapper does no
        /// per-item work: one request object goes to the hooks and to the service in a single call.
        /// </summary>
        public virtual InitChannelManagementBulkActionModelResponseMessage InitChannelManagementBulkActionModel(InitChannelManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitChannelManagementBulkActionModel", request);
                return this.Channel.Service.InitChannelManagementBulkActionModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitChannelManagementBulkActionModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitChannelManagementBulkActionModel", request);
            }
        }
        /// <summary>
        /// The key follows the same form as every other method: "PaymentGateway.Core." followed by
        /// the method name, here "InitChannelManagementModel". New operations should keep that
        /// form.
        /// </summary>
        public virtual InitChannelManagementModelResponseMessage InitChannelManagementModel(InitChannelManagementModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitChannelManagementModel", request);
                return this.Channel.Service.InitChannelManagementModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitChannelManagementModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitChannelManagementModel", request);
            }
        }
        /// <summary>
        /// There is no retry here. One failure produces one OnError call and one rethrow. A caller
        /// that retries runs the whole bracket again, including a second BeforeRequest.
        /// </summary>
        public virtual PaymentNotesPaymentDoneResponseMessage PaymentNotesPaymentDone(PaymentNotesPaymentDoneRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.PaymentNotesPaymentDone", request);
                return this.Channel.Service.PaymentNotesPaymentDone(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.PaymentNotesPaymentDone", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.PaymentNotesPaymentDone", request);
            }
        }
        /// <summary>
        /// Because the method is virtual, an override that does not call base.AccountDelete also
        /// skips all three hooks for "PaymentGateway.Core.AccountDelete".
        /// </summary>
        public virtual AccountDeleteResponseMessage AccountDelete(AccountDeleteRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AccountDelete", request);
                return this.Channel.Service.AccountDelete(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AccountDelete", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AccountDelete", request);
            }
        }
        /// <summary>
        /// This key is distinct from the SentPaymentNotesSearch key, so the two searches reach the
        /// hooks as separate operations.
        /// </summary>
        public virtual SentPaymentNotesIndexedSearchResponseMessage SentPaymentNotesIndexedSearch(SentPaymentNotesIndexedSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.SentPaymentNotesIndexedSearch", request);
                return this.Channel.Service.SentPaymentNotesIndexedSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.SentPaymentNotesIndexedSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.SentPaymentNotesIndexedSearch", request);
            }
        }
        /// <summary>
        /// Whatever reference the request carries stays inside the message. This wrapper reads no
        /// field of it.
        /// </summary>
        public virtual GetPaymentNoteByReferenceResponseMessage GetPaymentNoteByReference(GetPaymentNoteByReferenceRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetPaymentNoteByReference", request);
                return this.Channel.Service.GetPaymentNoteByReference(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetPaymentNoteByReference", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetPaymentNoteByReference", request);
            }
        }
        /// <summary>
        /// AfterRequest is called exactly once per invocation, whether Service.GetActiveChannels
        /// returns normally or throws.
        /// </summary>
        public virtual GetActiveChannelsResponseMessage GetActiveChannels(GetActiveChannelsRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetActiveChannels", request);
                return this.Channel.Service.GetActiveChannels(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetActiveChannels", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetActiveChannels", request);
            }
        }
        /// <summary>
        /// This operation has its own key, request type and response type, separate from
        /// AddReceivingDataForCash.
        /// </summary>
        public virtual AddReceivingDataForBankTransferResponseMessage AddReceivingDataForBankTransfer(AddReceivingDataForBankTransferRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AddReceivingDataForBankTransfer", request);
                return this.Channel.Service.AddReceivingDataForBankTransfer(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AddReceivingDataForBankTransfer", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AddReceivingDataForBankTransfer", request);
            }
        }
        /// <summary>
        /// When the service throws, the order is BeforeRequest, OnError, AfterRequest, and then the
        /// exception leaves the method.
        /// </summary>
        public virtual InitSentPaymentNotesManagementModelResponseMessage InitSentPaymentNotesManagementModel(InitSentPaymentNotesManagementModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitSentPaymentNotesManagementModel", request);
                return this.Channel.Service.InitSentPaymentNotesManagementModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitSentPaymentNotesManagementModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitSentPaymentNotesManagementModel", request);
            }
        }
        /// <summary>
        /// The catch clause takes Exception, so every exception type, from the service or from
        /// BeforeRequest, passes through OnError before propagating.
        /// </summary>
        public virtual InitAccountEditModelResponseMessage InitAccountEditModel(InitAccountEditModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitAccountEditModel", request);
                return this.Channel.Service.InitAccountEditModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitAccountEditModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitAccountEditModel", request);
            }
        }
        /// <summary>
        /// This class keeps no state between calls. Each invocation depends only on its request and
        /// on Channel.
        /// </summary>
        public virtual InitCompanySearchViewModelResponseMessage InitCompanySearchViewModel(InitCompanySearchViewModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitCompanySearchViewModel", request);
                return this.Channel.Service.InitCompanySearchViewModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitCompanySearchViewModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitCompanySearchViewModel", request);
            }
        }
        /// <summary>
        /// BeforeRequest is handed the same request object that the service receives, before the
        /// service sees it.
        /// </summary>
        public virtual AddPaymentProofToPaymentNoteResponseMessage AddPaymentProofToPaymentNote(AddPaymentProofToPaymentNoteRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AddPaymentProofToPaymentNote", request);
                return this.Channel.Service.AddPaymentProofToPaymentNote(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AddPaymentProofToPaymentNote", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AddPaymentProofToPaymentNote", request);
            }
        }
        /// <summary>
        /// The service's ChannelGetByIdResponseMessage is returned without inspection, so this
        /// wrapper adds no not-found handling of its own.
        /// </summary>
        public virtual ChannelGetByIdResponseMessage ChannelGetById(ChannelGetByIdRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ChannelGetById", request);
                return this.Channel.Service.ChannelGetById(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ChannelGetById", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ChannelGetById", request);
            }
        }
        /// <summary>
        /// An override can call base.InitUserSearchViewModel to keep the hooks under
        /// "PaymentGateway.Core.InitUserSearchViewModel" and add its own steps around them.
        /// </summary>
        public virtual InitUserSearchViewModelResponseMessage InitUserSearchViewModel(InitUserSearchViewModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitUserSearchViewModel", request);
                return this.Channel.Service.InitUserSearchViewModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitUserSearchViewModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitUserSearchViewModel", request);
            }
        }
        /// <summary>
        /// Its name mirrors InitSentPaymentNotesManagementModel, but the two are fully separate:
        /// different key, message types and service member.
        /// </summary>
        public virtual InitReceivedPaymentNotesManagementModelResponseMessage InitReceivedPaymentNotesManagementModel(InitReceivedPaymentNotesManagementModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitReceivedPaymentNotesManagementModel", request);
                return this.Channel.Service.InitReceivedPaymentNotesManagementModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitReceivedPaymentNotesManagementModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitReceivedPaymentNotesManagementModel", request);
            }
        }
        /// <summary>
        /// On failure, BeforeRequest runs, then Service.AddReceivingDataForCash throws, then
        /// OnError gets that exception, then AfterRequest runs, and finally the same exception
        /// reaches the caller.
        /// </summary>
        public virtual AddReceivingDataForCashResponseMessage AddReceivingDataForCash(AddReceivingDataForCashRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AddReceivingDataForCash", request);
                return this.Channel.Service.AddReceivingDataForCash(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AddReceivingDataForCash", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AddReceivingDataForCash", request);
            }
        }
        /// <summary>
        /// This operation is distinct from InitPaymentDetailsModel further down. Each forwards to
        /// its own ICoreService member under its own key.
        /// </summary>
        public virtual InitPaymentModelResponseMessage InitPaymentModel(InitPaymentModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitPaymentModel", request);
                return this.Channel.Service.InitPaymentModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitPaymentModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitPaymentModel", request);
            }
        }
        /// <summary>
        /// The request is treated as opaque and sent in one service call; any bulk action it
        /// describes is not expanded here.
        /// </summary>
        public virtual InitAccountManagementBulkActionModelResponseMessage InitAccountManagementBulkActionModel(InitAccountManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitAccountManagementBulkActionModel", request);
                return this.Channel.Service.InitAccountManagementBulkActionModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitAccountManagementBulkActionModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitAccountManagementBulkActionModel", request);
            }
        }
        /// <summary>
        /// Nothing here links this operation to AccountActivate. Calling either one any number of
        /// times simply repeats the bracket each time.
        /// </summary>
        public virtual AccountDeactivateResponseMessage AccountDeactivate(AccountDeactivateRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AccountDeactivate", request);
                return this.Channel.Service.AccountDeactivate(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AccountDeactivate", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AccountDeactivate", request);
            }
        }
        /// <summary>
        /// Whatever collection the response holds is returned without paging or filtering in this
        /// class.
        /// </summary>
        public virtual GetAllPaymentNotesByAccountResponseMessage GetAllPaymentNotesByAccount(GetAllPaymentNotesByAccountRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetAllPaymentNotesByAccount", request);
                return this.Channel.Service.GetAllPaymentNotesByAccount(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetAllPaymentNotesByAccount", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetAllPaymentNotesByAccount", request);
            }
        }
        /// <summary>
        /// The return expression inside the try is evaluated before the finally block. AfterRequest
        /// therefore runs afterwards and cannot change which response object is returned.
        /// </summary>
        public virtual AccountActivateResponseMessage AccountActivate(AccountActivateRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AccountActivate", request);
                return this.Channel.Service.AccountActivate(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AccountActivate", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AccountActivate", request);
            }
        }
        /// <summary>
        /// A null response from Service.CreatePaymentNote is returned as null; nothing here checks
        /// the result.
        /// </summary>
        public virtual CreatePaymentNoteResponseMessage CreatePaymentNote(CreatePaymentNoteRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CreatePaymentNote", request);
                return this.Channel.Service.CreatePaymentNote(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CreatePaymentNote", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CreatePaymentNote", request);
            }
        }
        /// <summary>
        /// This operation is separate from AccountSearchByCompanyCode. Each has its own key and
        /// message types.
        /// </summary>
        public virtual AccountSearchResponseMessage AccountSearch(AccountSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AccountSearch", request);
                return this.Channel.Service.AccountSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AccountSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AccountSearch", request);
            }
        }
        /// <summary>
        /// this.Channel is read separately for each hook and for the service call. A successful
        /// call reads it three times (Before, Service, After). A failing service call reads it four
        /// times (Before, Service, OnError, After). A failing BeforeRequest reads it three times
        /// (Before, OnError, After).
        /// </summary>
        public virtual InitAccountManagementModelResponseMessage InitAccountManagementModel(InitAccountManagementModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitAccountManagementModel", request);
                return this.Channel.Service.InitAccountManagementModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitAccountManagementModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitAccountManagementModel", request);
            }
        }
        /// <summary>
        /// Key "PaymentGateway.Core.ReceivedPaymentNotesSearch". Its counterpart for sent notes is
        /// SentPaymentNotesSearch, which is a separate operation.
        /// </summary>
        public virtual ReceivedPaymentNotesSearchResponseMessage ReceivedPaymentNotesSearch(ReceivedPaymentNotesSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ReceivedPaymentNotesSearch", request);
                return this.Channel.Service.ReceivedPaymentNotesSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ReceivedPaymentNotesSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ReceivedPaymentNotesSearch", request);
            }
        }
        /// <summary>
        /// Whatever the check reports travels in the response and takes the success path. Only a
        /// thrown exception is routed to OnError.
        /// </summary>
        public virtual CheckPaymentNoteResponseMessage CheckPaymentNote(CheckPaymentNoteRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CheckPaymentNote", request);
                return this.Channel.Service.CheckPaymentNote(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CheckPaymentNote", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CheckPaymentNote", request);
            }
        }
        /// <summary>
        /// The hooks see only the request and the key. The outcome of Service.ChannelDeactivate is
        /// returned to the caller but is never passed to AfterRequest.
        /// </summary>
        public virtual ChannelDeactivateResponseMessage ChannelDeactivate(ChannelDeactivateRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ChannelDeactivate", request);
                return this.Channel.Service.ChannelDeactivate(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ChannelDeactivate", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ChannelDeactivate", request);
            }
        }
        /// <summary>
        /// GetChannel and ChannelGetById are two different operations with different keys and
        /// message types. Each forwards only to its own service member.
        /// </summary>
        public virtual GetChannelResponseMessage GetChannel(GetChannelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetChannel", request);
                return this.Channel.Service.GetChannel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetChannel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetChannel", request);
            }
        }
        /// <summary>
        /// The response type must match the ICoreService member this method implements. Changing
        /// either signature alone stops the class from implementing the interface.
        /// </summary>
        public virtual InitPaymentDetailsModelResponseMessage InitPaymentDetailsModel(InitPaymentDetailsModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitPaymentDetailsModel", request);
                return this.Channel.Service.InitPaymentDetailsModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitPaymentDetailsModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitPaymentDetailsModel", request);
            }
        }
        /// <summary>
        /// As with CheckPaymentNote, the answer comes back inside the response message. A result of
        /// any kind is a normal return here, and only exceptions reach OnError.
        /// </summary>
        public virtual IsAccountValidForReceivingResponseMessage IsAccountValidForReceiving(IsAccountValidForReceivingRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.IsAccountValidForReceiving", request);
                return this.Channel.Service.IsAccountValidForReceiving(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.IsAccountValidForReceiving", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.IsAccountValidForReceiving", request);
            }
        }
        /// <summary>
        /// The call is synchronous: the calling thread waits for Service.InitAccountDetailModel
        /// before AfterRequest runs and the response is returned.
        /// </summary>
        public virtual InitAccountDetailModelResponseMessage InitAccountDetailModel(InitAccountDetailModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitAccountDetailModel", request);
                return this.Channel.Service.InitAccountDetailModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitAccountDetailModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitAccountDetailModel", request);
            }
        }
        /// <summary>
        /// The key is "PaymentGateway.Core.CUDAccount", using the operation name exactly as it
        /// stands.
        /// </summary>
        public virtual CUDAccountResponseMessage CUDAccount(CUDAccountRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CUDAccount", request);
                return this.Channel.Service.CUDAccount(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CUDAccount", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CUDAccount", request);
            }
        }
        /// <summary>
        /// This operation is separate from the received-notes bulk variant later in the class,
        /// under its own key and types.
        /// </summary>
        public virtual InitSentPaymentNotesManagementBulkActionModelResponseMessage InitSentPaymentNotesManagementBulkActionModel(InitSentPaymentNotesManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitSentPaymentNotesManagementBulkActionModel", request);
                return this.Channel.Service.InitSentPaymentNotesManagementBulkActionModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitSentPaymentNotesManagementBulkActionModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitSentPaymentNotesManagementBulkActionModel", request);
            }
        }
        /// <summary>
        /// Key "PaymentGateway.Core.CheckMBStatus". No timeout or cancellation is handled in this
        /// wrapper; any such behaviour belongs to Channel.
        /// </summary>
        public virtual CheckMBStatusResponseMessage CheckMBStatus(CheckMBStatusRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CheckMBStatus", request);
                return this.Channel.Service.CheckMBStatus(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CheckMBStatus", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CheckMBStatus", request);
            }
        }
        /// <summary>
        /// This is distinct from SentPaymentNotesIndexedSearch above. A caller choosing between
        /// them picks a different service member and a different hook key.
        /// </summary>
        public virtual SentPaymentNotesSearchResponseMessage SentPaymentNotesSearch(SentPaymentNotesSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.SentPaymentNotesSearch", request);
                return this.Channel.Service.SentPaymentNotesSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.SentPaymentNotesSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.SentPaymentNotesSearch", request);
            }
        }
        /// <summary>
        /// Callers holding the client as ICoreService reach this virtual method, so an override in
        /// a subclass takes effect even through the interface.
        /// </summary>
        public virtual GetAccountByReferenceResponseMessage GetAccountByReference(GetAccountByReferenceRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetAccountByReference", request);
                return this.Channel.Service.GetAccountByReference(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetAccountByReference", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetAccountByReference", request);
            }
        }
        /// <summary>
        /// This is one of three account-creating operations, with CreateAccount and
        /// CreateAccountForUser. Each has its own bracket, key and types.
        /// </summary>
        public virtual CreateAccountForCompanyResponseMessage CreateAccountForCompany(CreateAccountForCompanyRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CreateAccountForCompany", request);
                return this.Channel.Service.CreateAccountForCompany(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CreateAccountForCompany", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CreateAccountForCompany", request);
            }
        }
        /// <summary>
        /// If BeforeRequest throws here, Service.ChannelSearch is never called, yet OnError and
        /// AfterRequest both still run under "PaymentGateway.Core.ChannelSearch".
        /// </summary>
        public virtual ChannelSearchResponseMessage ChannelSearch(ChannelSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ChannelSearch", request);
                return this.Channel.Service.ChannelSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ChannelSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ChannelSearch", request);
            }
        }
        /// <summary>
        /// The request goes to all three hooks unchanged by this method, so each hook sees the same
        /// object.
        /// </summary>
        public virtual PaymentNoteSearchResponseMessage PaymentNoteSearch(PaymentNoteSearchRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.PaymentNoteSearch", request);
                return this.Channel.Service.PaymentNoteSearch(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.PaymentNoteSearch", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.PaymentNoteSearch", request);
            }
        }
        /// <summary>
        /// The hooks receive no response. AfterRequest is given only the key and the request, so
        /// from its arguments it cannot tell whether the status update succeeded.
        /// </summary>
        public virtual UpdatePaymentNoteStatusResponseMessage UpdatePaymentNoteStatus(UpdatePaymentNoteStatusRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.UpdatePaymentNoteStatus", request);
                return this.Channel.Service.UpdatePaymentNoteStatus(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.UpdatePaymentNoteStatus", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.UpdatePaymentNoteStatus", request);
            }
        }
        /// <summary>
        /// This is the received-notes counterpart of the sent-notes bulk action operation, kept
        /// separate under its own key.
        /// </summary>
        public virtual InitReceivedPaymentNotesManagementBulkActionModelResponseMessage InitReceivedPaymentNotesManagementBulkActionModel(InitReceivedPaymentNotesManagementBulkActionModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitReceivedPaymentNotesManagementBulkActionModel", request);
                return this.Channel.Service.InitReceivedPaymentNotesManagementBulkActionModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitReceivedPaymentNotesManagementBulkActionModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitReceivedPaymentNotesManagementBulkActionModel", request);
            }
        }
        /// <summary>
        /// The key is "PaymentGateway.Core.CUDPaymentNote", using the operation name exactly as it
        /// stands.
        /// </summary>
        public virtual CUDPaymentNoteResponseMessage CUDPaymentNote(CUDPaymentNoteRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CUDPaymentNote", request);
                return this.Channel.Service.CUDPaymentNote(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CUDPaymentNote", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CUDPaymentNote", request);
            }
        }
        /// <summary>
        /// Whatever the response carries is returned unchanged; this class neither caches nor
        /// reuses earlier responses.
        /// </summary>
        public virtual GetMBReferenceResponseMessage GetMBReference(GetMBReferenceRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.GetMBReference", request);
                return this.Channel.Service.GetMBReference(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.GetMBReference", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.GetMBReference", request);
            }
        }
        /// <summary>
        /// To add an operation alongside this one, repeat the pattern with one new key used in all
        /// three hook calls and one new service member.
        /// </summary>
        public virtual CreateAccountForUserResponseMessage CreateAccountForUser(CreateAccountForUserRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.CreateAccountForUser", request);
                return this.Channel.Service.CreateAccountForUser(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.CreateAccountForUser", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.CreateAccountForUser", request);
            }
        }
        /// <summary>
        /// A failure is never swallowed here. Every exception is rethrown after OnError, so a
        /// caller always sees either a response or an exception.
        /// </summary>
        public virtual ConfirmShoppingCartPaymentResponseMessage ConfirmShoppingCartPayment(ConfirmShoppingCartPaymentRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ConfirmShoppingCartPayment", request);
                return this.Channel.Service.ConfirmShoppingCartPayment(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ConfirmShoppingCartPayment", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ConfirmShoppingCartPayment", request);
            }
        }
        /// <summary>
        /// This has no link to ChannelDeactivate in this class. Each call stands alone and runs its
        /// own full bracket.
        /// </summary>
        public virtual ChannelActivateResponseMessage ChannelActivate(ChannelActivateRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.ChannelActivate", request);
                return this.Channel.Service.ChannelActivate(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.ChannelActivate", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.ChannelActivate", request);
            }
        }
        /// <summary>
        /// Whatever company code the request holds is not read here; it reaches the service inside
        /// the request object.
        /// </summary>
        public virtual AccountSearchByCompanyCodeResponseMessage AccountSearchByCompanyCode(AccountSearchByCompanyCodeRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.AccountSearchByCompanyCode", request);
                return this.Channel.Service.AccountSearchByCompanyCode(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.AccountSearchByCompanyCode", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.AccountSearchByCompanyCode", request);
            }
        }
        /// <summary>
        /// BeforeRequest is called on every confirmation attempt, even one that later fails in the
        /// service. A failed attempt still produces a BeforeRequest, an OnError and an AfterRequest
        /// for this key.
        /// </summary>
        public virtual PaymentNoteConfirmResponseMessage PaymentNoteConfirm(PaymentNoteConfirmRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.PaymentNoteConfirm", request);
                return this.Channel.Service.PaymentNoteConfirm(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.PaymentNoteConfirm", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.PaymentNoteConfirm", request);
            }
        }
        /// <summary>
        /// Key "PaymentGateway.Core.InitConfigurationManagementModel". The response from the
        /// service is returned without change.
        /// </summary>
        public virtual InitConfigurationManagementModelResponseMessage InitConfigurationManagementModel(InitConfigurationManagementModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.InitConfigurationManagementModel", request);
                return this.Channel.Service.InitConfigurationManagementModel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.InitConfigurationManagementModel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.InitConfigurationManagementModel", request);
            }
        }
        /// <summary>
        /// This is the last operation and follows the same bracket under
        /// "PaymentGateway.Core.PaymentNoteCancel". It is a separate member from PaymentNoteConfirm
        /// and shares no state with it beyond Channel.
        /// </summary>
        public virtual PaymentNoteCancelResponseMessage PaymentNoteCancel(PaymentNoteCancelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("PaymentGateway.Core.PaymentNoteCancel", request);
                return this.Channel.Service.PaymentNoteCancel(request);
            }
            catch (Exception e) {
                this.Channel.OnError("PaymentGateway.Core.PaymentNoteCancel", request, e);
                throw;
            }
            finally {
                this.Channel.AfterRequest("PaymentGateway.Core.PaymentNoteCancel", request);
            }
        }
    }
}
