/*
 * Exposes the operations of ITenderingSupportService as virtual methods on an abstract client.
 * Each method passes its request to base.Channel.Service and returns the response it gets back.
 * Every method follows the same sequence on base.Channel. BeforeRequest gets an operation key and
 * the request, then the service call is made. OnError gets the key, request and exception if
 * anything in the try block throws, and AfterRequest runs in a finally block. The key is
 * "BusinessLine.TenderingSupport." followed by the method's own name. The constructors only pass
 * endpoint arguments to ServiceClientBase, so channel setup and hook behaviour are decided there.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    /// <summary>
    /// The service client created to be able to access the service : TenderingSupportService.
    /// </summary>
    public abstract class TenderingSupportServiceClientGenerated : ServiceClientBase<ITenderingSupportService>, ITenderingSupportService
    {
        #region Constructors
		/// <summary>
		/// Takes no arguments and runs ServiceClientBase's parameterless constructor, so the
		/// endpoint the channel later uses is chosen entirely by the base class; this class adds no
		/// fields or state of its own.
		/// </summary>
		public TenderingSupportServiceClientGenerated()
        {
        }
        
        /// <summary>
        /// Forwards the endpoint configuration name to the base constructor as received; this class
        /// neither validates it nor reads configuration, so a null, empty or unknown name is
        /// handled or rejected by ServiceClientBase.
        /// </summary>
        public TenderingSupportServiceClientGenerated(string endpointConfigurationName) 
            : base(endpointConfigurationName)
        {
        }

		/// <summary>
		/// Hands the System.ServiceModel EndpointAddress straight to the base constructor without a
		/// binding, leaving anything else the channel needs to be resolved by the base class.
		/// </summary>
		public TenderingSupportServiceClientGenerated(System.ServiceModel.EndpointAddress address) 
            : base(address)
        {
        }

        /// <summary>
        /// Passes the endpoint name and the explicit address to the base constructor in that order;
        /// nothing here checks that the two agree with each other.
        /// </summary>
        public TenderingSupportServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) 
            : base(endpointName, address)
        {
        }

        /// <summary>
        /// Supplies the address and binding directly to the base class, the one overload that needs
        /// no endpoint name. Because the class is abstract, these constructors are reached only
        /// through a subclass's constructor.
        /// </summary>
        public TenderingSupportServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) 
            : base(address, binding)
        {
        }
        #endregion

        #region Public Service Methods
        /// <summary>
        /// Success trace: BeforeRequest runs, the service returns a response, AfterRequest runs in
        /// the finally block, then that response reaches the caller. Failure trace: the service
        /// throws, OnError receives the same key, request and exception, AfterRequest still runs,
        /// and the exception propagates to the caller.
        /// </summary>
        public virtual InitSinglePriceQuestionSupplierModelResponseMessage InitSinglePriceQuestionSupplierModel(InitSinglePriceQuestionSupplierModelRequestMessage request)
        {
            // The try spans both the BeforeRequest hook and the service call, so an exception
            // thrown by the hook itself is also reported through OnError and followed by
            // AfterRequest, even though the service is never reached.
            try
            {
                // This key string must stay identical to the ones in the catch and finally blocks
                // below, because it is the only value the three hooks share that tells this
                // operation apart from the others.
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSinglePriceQuestionSupplierModel", request);
                // The response is produced before the finally block runs, so AfterRequest happens
                // after the result is already in hand, yet it is never given the response; it
                // receives only the key and the request.
                return base.Channel.Service.InitSinglePriceQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                // Catching Exception means any failure type, not only communication errors, is
                // reported to OnError. If OnError itself throws, that new exception replaces the
                // original one, though the finally block still runs.
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSinglePriceQuestionSupplierModel", request, ex);
                // A bare throw rethrows the caught exception object with its original stack trace,
                // so the caller sees the service's failure rather than one raised from this line.
                throw;
            }
            finally
            {
                // Runs on every exit from the try, on success and on failure, and after OnError on
                // the failure path, so a hook pairing BeforeRequest with AfterRequest sees one of
                // each per call.
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSinglePriceQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// Being virtual, this can be overridden; an override that does not call the base
        /// implementation skips all three channel hooks for this operation unless it reproduces the
        /// BeforeRequest, OnError and AfterRequest sequence itself.
        /// </summary>
        public virtual InitBidderIdentificationQuestionBuyerModelResponseMessage InitBidderIdentificationQuestionBuyerModel(InitBidderIdentificationQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionBuyerModel", request);
                return base.Channel.Service.InitBidderIdentificationQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// No null check is made on request. A null value is passed to BeforeRequest and the
        /// service as is, and if either throws, OnError receives null as its request argument.
        /// </summary>
        public virtual InitBidCodeQuestionBuyerModelResponseMessage InitBidCodeQuestionBuyerModel(InitBidCodeQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidCodeQuestionBuyerModel", request);
                return base.Channel.Service.InitBidCodeQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidCodeQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidCodeQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// If AfterRequest throws on the success path, the response already obtained from the
        /// service is discarded, and the caller sees that exception instead of an
        /// InitAcknowledgeQuestionSupplierModelResponseMessage.
        /// </summary>
        public virtual InitAcknowledgeQuestionSupplierModelResponseMessage InitAcknowledgeQuestionSupplierModel(InitAcknowledgeQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitAcknowledgeQuestionSupplierModel", request);
                return base.Channel.Service.InitAcknowledgeQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitAcknowledgeQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitAcknowledgeQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// On failure the hooks run in the order BeforeRequest, OnError, AfterRequest. A hook that
        /// relies on OnError having recorded the error before AfterRequest fires can depend on that
        /// order here.
        /// </summary>
        public virtual InitDeliveryExecutionQuestionBuyerModelResponseMessage InitDeliveryExecutionQuestionBuyerModel(InitDeliveryExecutionQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionBuyerModel", request);
                return base.Channel.Service.InitDeliveryExecutionQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The client keeps no fields of its own, so this call carries nothing between invocations;
        /// whether concurrent calls are safe depends only on what base.Channel does.
        /// </summary>
        public virtual InitDeliveryConditionsQuestionSupplierModelResponseMessage InitDeliveryConditionsQuestionSupplierModel(InitDeliveryConditionsQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionSupplierModel", request);
                return base.Channel.Service.InitDeliveryConditionsQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The key ends with InitCompanyDataSearchBLViewModel, exactly the method name. Renaming
        /// the method without updating all three strings would leave the hooks reporting the old
        /// name.
        /// </summary>
        public virtual InitCompanyDataSearchBLViewModelResponseMessage InitCompanyDataSearchBLViewModel(InitCompanyDataSearchBLViewModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitCompanyDataSearchBLViewModel", request);
                return base.Channel.Service.InitCompanyDataSearchBLViewModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitCompanyDataSearchBLViewModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitCompanyDataSearchBLViewModel", request);
            }
        }
        /// <summary>
        /// Returns the service's response object directly with no mapping or null check, so a null
        /// response from the service reaches the caller as null, after AfterRequest has run
        /// normally.
        /// </summary>
        public virtual InitSingleEmailQuestionBuyerModelResponseMessage InitSingleEmailQuestionBuyerModel(InitSingleEmailQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleEmailQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleEmailQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleEmailQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleEmailQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// SetupRequestLotsImport is one of several lots-import operations in this class. The
        /// client imposes no order among them, and each call is wrapped independently with its own
        /// BeforeRequest and AfterRequest pair.
        /// </summary>
        public virtual SetupRequestLotsImportResponseMessage SetupRequestLotsImport(SetupRequestLotsImportRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.SetupRequestLotsImport", request);
                return base.Channel.Service.SetupRequestLotsImport(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.SetupRequestLotsImport", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.SetupRequestLotsImport", request);
            }
        }
        /// <summary>
        /// As a public method of a class that lists ITenderingSupportService, it implements the
        /// matching interface member. Callers holding the interface therefore reach this wrapper
        /// and its hooks, or a subclass override of it.
        /// </summary>
        public virtual InitComparativeAnalysisConfigEditModelResponseMessage InitComparativeAnalysisConfigEditModel(InitComparativeAnalysisConfigEditModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitComparativeAnalysisConfigEditModel", request);
                return base.Channel.Service.InitComparativeAnalysisConfigEditModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitComparativeAnalysisConfigEditModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitComparativeAnalysisConfigEditModel", request);
            }
        }
        /// <summary>
        /// The catch does not distinguish exception types. Timeouts, faults and errors raised
        /// inside BeforeRequest are all reported through OnError under this one key before being
        /// rethrown.
        /// </summary>
        public virtual InitSingleDateQuestionSupplierModelResponseMessage InitSingleDateQuestionSupplierModel(InitSingleDateQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleDateQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleDateQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleDateQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleDateQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// Nothing here retries. An exception from the service is reported and rethrown once, so
        /// any retry of InitBidValueQuestionBuyerModel must come from the caller or from the base
        /// channel.
        /// </summary>
        public virtual InitBidValueQuestionBuyerModelResponseMessage InitBidValueQuestionBuyerModel(InitBidValueQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidValueQuestionBuyerModel", request);
                return base.Channel.Service.InitBidValueQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidValueQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidValueQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The exception variable ex is used only to give OnError the failure. The rethrow does not
        /// use it, so the caller receives the same exception object with its stack trace intact.
        /// </summary>
        public virtual InitSingleDateTimeQuestionSupplierModelResponseMessage InitSingleDateTimeQuestionSupplierModel(InitSingleDateTimeQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleDateTimeQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// If OnError throws while handling a failure here, that exception replaces the service's
        /// one on its way to the caller. AfterRequest in the finally block still runs before it
        /// propagates.
        /// </summary>
        public virtual InitSingleAddressQuestionBuyerModelResponseMessage InitSingleAddressQuestionBuyerModel(InitSingleAddressQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleAddressQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleAddressQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleAddressQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleAddressQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// GetCompanyCodesByAlertGroup follows the same wrapping. The request and response pass
        /// through untouched, so any interpretation of their contents happens in the service, not
        /// in this client.
        /// </summary>
        public virtual GetCompanyCodesByAlertGroupResponseMessage GetCompanyCodesByAlertGroup(GetCompanyCodesByAlertGroupRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.GetCompanyCodesByAlertGroup", request);
                return base.Channel.Service.GetCompanyCodesByAlertGroup(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.GetCompanyCodesByAlertGroup", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.GetCompanyCodesByAlertGroup", request);
            }
        }
        /// <summary>
        /// From this client's side, MonthlyDigestNotificationWorker is an ordinary request-response
        /// call. It does not schedule or loop; it relays one request per call through the channel
        /// hooks.
        /// </summary>
        public virtual MonthlyDigestNotificationWorkerResponseMessage MonthlyDigestNotificationWorker(MonthlyDigestNotificationWorkerRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.MonthlyDigestNotificationWorker", request);
                return base.Channel.Service.MonthlyDigestNotificationWorker(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.MonthlyDigestNotificationWorker", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.MonthlyDigestNotificationWorker", request);
            }
        }
        /// <summary>
        /// ExecuteDocumentOption and ExecuteDocumentAction are separate operations with separate
        /// keys. The hooks can tell them apart only by the final name segment in each key string.
        /// </summary>
        public virtual ExecuteDocumentOptionResponseMessage ExecuteDocumentOption(ExecuteDocumentOptionRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.ExecuteDocumentOption", request);
                return base.Channel.Service.ExecuteDocumentOption(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.ExecuteDocumentOption", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.ExecuteDocumentOption", request);
            }
        }
        /// <summary>
        /// WeeklyDigestNotificationWorker is wrapped exactly like the daily, monthly and base
        /// digest methods, differing only in key, request type and response type; the client adds
        /// no logic specific to it.
        /// </summary>
        public virtual WeeklyDigestNotificationWorkerResponseMessage WeeklyDigestNotificationWorker(WeeklyDigestNotificationWorkerRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.WeeklyDigestNotificationWorker", request);
                return base.Channel.Service.WeeklyDigestNotificationWorker(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.WeeklyDigestNotificationWorker", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.WeeklyDigestNotificationWorker", request);
            }
        }
        /// <summary>
        /// The Supplier and Buyer variants, such as this one and InitSingleEmailQuestionBuyerModel,
        /// are independent calls with distinct keys. The client neither shares anything between
        /// them nor chooses between them.
        /// </summary>
        public virtual InitSingleEmailQuestionSupplierModelResponseMessage InitSingleEmailQuestionSupplierModel(InitSingleEmailQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleEmailQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleEmailQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleEmailQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleEmailQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The same key appears three times in this method. A typo in only one of them would make
        /// BeforeRequest, OnError and AfterRequest report different operation names for the same
        /// call.
        /// </summary>
        public virtual InitSelectQuestionTypeModelResponseMessage InitSelectQuestionTypeModel(InitSelectQuestionTypeModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSelectQuestionTypeModel", request);
                return base.Channel.Service.InitSelectQuestionTypeModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSelectQuestionTypeModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSelectQuestionTypeModel", request);
            }
        }
        /// <summary>
        /// The return inside the try does not skip the finally block. The response is produced,
        /// AfterRequest runs, and only then does control return to the caller with that response.
        /// </summary>
        public virtual InitDeliveryExecutionQuestionSupplierModelResponseMessage InitDeliveryExecutionQuestionSupplierModel(InitDeliveryExecutionQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionSupplierModel", request);
                return base.Channel.Service.InitDeliveryExecutionQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitDeliveryExecutionQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// Exceptions are never swallowed here, because the only path through the catch ends in a
        /// rethrow. Callers must handle failures of InitSingleNumberQuestionBuyerModel themselves.
        /// </summary>
        public virtual InitSingleNumberQuestionBuyerModelResponseMessage InitSingleNumberQuestionBuyerModel(InitSingleNumberQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleNumberQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleNumberQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleNumberQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleNumberQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// An override may add work before or after calling the base
        /// InitSingleLogicalQuestionSupplierModel. Work placed after the base call runs after
        /// AfterRequest, outside the bracket formed by the hooks.
        /// </summary>
        public virtual InitSingleLogicalQuestionSupplierModelResponseMessage InitSingleLogicalQuestionSupplierModel(InitSingleLogicalQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleLogicalQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleLogicalQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleLogicalQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleLogicalQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// When BeforeRequest throws, the service is never called, yet OnError and AfterRequest
        /// still run with the same request, because the hook call sits inside the try block.
        /// </summary>
        public virtual InitSingleLogicalQuestionBuyerModelResponseMessage InitSingleLogicalQuestionBuyerModel(InitSingleLogicalQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleLogicalQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleLogicalQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleLogicalQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleLogicalQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// DailyDigestNotificationWorker makes one channel call per invocation. This method does
        /// not hold, batch or repeat notifications between calls.
        /// </summary>
        public virtual DailyDigestNotificationWorkerResponseMessage DailyDigestNotificationWorker(DailyDigestNotificationWorkerRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.DailyDigestNotificationWorker", request);
                return base.Channel.Service.DailyDigestNotificationWorker(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.DailyDigestNotificationWorker", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.DailyDigestNotificationWorker", request);
            }
        }
        /// <summary>
        /// Nothing is logged or timed in this method itself. Any logging or measurement between
        /// BeforeRequest and AfterRequest must be done inside the channel's hook implementations.
        /// </summary>
        public virtual InitReplyNotesQuestionSupplierModelResponseMessage InitReplyNotesQuestionSupplierModel(InitReplyNotesQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitReplyNotesQuestionSupplierModel", request);
                return base.Channel.Service.InitReplyNotesQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitReplyNotesQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitReplyNotesQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The key is a constant literal rather than derived from the method at runtime. It stays
        /// the same when a subclass overrides this method and calls through to the base
        /// implementation.
        /// </summary>
        public virtual InitBidValueByBidderQuestionSupplierModelResponseMessage InitBidValueByBidderQuestionSupplierModel(InitBidValueByBidderQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionSupplierModel", request);
                return base.Channel.Service.InitBidValueByBidderQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The request reaches the service in the same variable that BeforeRequest saw. This method
        /// does not replace or rebuild it between the hook and the call.
        /// </summary>
        public virtual InitCompanySearchViewFullModelResponseMessage InitCompanySearchViewFullModel(InitCompanySearchViewFullModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitCompanySearchViewFullModel", request);
                return base.Channel.Service.InitCompanySearchViewFullModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitCompanySearchViewFullModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitCompanySearchViewFullModel", request);
            }
        }
        /// <summary>
        /// AfterRequest receives only the key and the request, not the response or the exception. A
        /// hook that needs to know the outcome must combine it with what OnError recorded, if it
        /// ran.
        /// </summary>
        public virtual InitPaymentTermQuestionSupplierModelResponseMessage InitPaymentTermQuestionSupplierModel(InitPaymentTermQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitPaymentTermQuestionSupplierModel", request);
                return base.Channel.Service.InitPaymentTermQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitPaymentTermQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitPaymentTermQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// For the key ending InitBidValueByBidderQuestionBuyerModel, an observer sees
        /// BeforeRequest, OnError, AfterRequest on failure, and only BeforeRequest and AfterRequest
        /// on success.
        /// </summary>
        public virtual InitBidValueByBidderQuestionBuyerModelResponseMessage InitBidValueByBidderQuestionBuyerModel(InitBidValueByBidderQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionBuyerModel", request);
                return base.Channel.Service.InitBidValueByBidderQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidValueByBidderQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// Because every method body has the same shape, a new operation is added by copying it
        /// with a new key and new types. Leaving out the finally block would drop the AfterRequest
        /// pairing for that operation.
        /// </summary>
        public virtual InitSingleOpenQuestionSupplierModelResponseMessage InitSingleOpenQuestionSupplierModel(InitSingleOpenQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleOpenQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleOpenQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleOpenQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleOpenQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// MarkRequestLotsImportFailed is wrapped like any other call. A failure while making this
        /// call is reported to OnError and rethrown; this client does not suppress it.
        /// </summary>
        public virtual MarkRequestLotsImportFailedResponseMessage MarkRequestLotsImportFailed(MarkRequestLotsImportFailedRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.MarkRequestLotsImportFailed", request);
                return base.Channel.Service.MarkRequestLotsImportFailed(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.MarkRequestLotsImportFailed", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.MarkRequestLotsImportFailed", request);
            }
        }
        /// <summary>
        /// The channel is read through base.Channel in each hook and in the service call. This
        /// method does not cache it in a local, so each access uses whatever the base property
        /// returns at that moment.
        /// </summary>
        public virtual InitPaymentModeQuestionBuyerModelResponseMessage InitPaymentModeQuestionBuyerModel(InitPaymentModeQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitPaymentModeQuestionBuyerModel", request);
                return base.Channel.Service.InitPaymentModeQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitPaymentModeQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitPaymentModeQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// Example of a successful call: BeforeRequest runs with the key ending
        /// InitSingleTimeDurationQuestionBuyerModel, the service returns a response, AfterRequest
        /// runs with the same key, and the response is returned; OnError is not called.
        /// </summary>
        public virtual InitSingleTimeDurationQuestionBuyerModelResponseMessage InitSingleTimeDurationQuestionBuyerModel(InitSingleTimeDurationQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleTimeDurationQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// InitPaymentTermQuestionBuyerModelResponseMessage is returned exactly as the service call
        /// produced it. Nothing is converted or wrapped, so the interface signature alone fixes
        /// what callers get.
        /// </summary>
        public virtual InitPaymentTermQuestionBuyerModelResponseMessage InitPaymentTermQuestionBuyerModel(InitPaymentTermQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitPaymentTermQuestionBuyerModel", request);
                return base.Channel.Service.InitPaymentTermQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitPaymentTermQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitPaymentTermQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// StartRequestLotsImport returns as soon as the service call returns. This client does not
        /// wait for, poll or track anything after that point.
        /// </summary>
        public virtual StartRequestLotsImportResponseMessage StartRequestLotsImport(StartRequestLotsImportRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.StartRequestLotsImport", request);
                return base.Channel.Service.StartRequestLotsImport(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.StartRequestLotsImport", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.StartRequestLotsImport", request);
            }
        }
        /// <summary>
        /// A subclass that overrides only some methods still inherits the standard hook sequence
        /// for every method it leaves alone, including this one.
        /// </summary>
        public virtual InitSingleUrlQuestionBuyerModelResponseMessage InitSingleUrlQuestionBuyerModel(InitSingleUrlQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleUrlQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleUrlQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleUrlQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleUrlQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// InitDocumentRedirectModel gets no special handling in the client; whatever the response
        /// carries is passed back to the caller unchanged.
        /// </summary>
        public virtual InitDocumentRedirectModelResponseMessage InitDocumentRedirectModel(InitDocumentRedirectModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitDocumentRedirectModel", request);
                return base.Channel.Service.InitDocumentRedirectModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitDocumentRedirectModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitDocumentRedirectModel", request);
            }
        }
        /// <summary>
        /// This is the Buyer counterpart of InitSinglePriceQuestionSupplierModel. The two have
        /// different message types and keys, and neither calls the other.
        /// </summary>
        public virtual InitSinglePriceQuestionBuyerModelResponseMessage InitSinglePriceQuestionBuyerModel(InitSinglePriceQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSinglePriceQuestionBuyerModel", request);
                return base.Channel.Service.InitSinglePriceQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSinglePriceQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSinglePriceQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// If the service rejects the request by throwing, the caller sees that exception only
        /// after OnError and AfterRequest have both been called with this request.
        /// </summary>
        public virtual InitReplyNotesQuestionBuyerModelResponseMessage InitReplyNotesQuestionBuyerModel(InitReplyNotesQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitReplyNotesQuestionBuyerModel", request);
                return base.Channel.Service.InitReplyNotesQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitReplyNotesQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitReplyNotesQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// Every .NET exception derives from Exception, so the catch here sees every failure type.
        /// The finally then guarantees that AfterRequest runs afterwards.
        /// </summary>
        public virtual InitBidderIdentificationQuestionSupplierModelResponseMessage InitBidderIdentificationQuestionSupplierModel(InitBidderIdentificationQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionSupplierModel", request);
                return base.Channel.Service.InitBidderIdentificationQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidderIdentificationQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// InitMatrixChoiceQuestionSupplierModel takes no parameter beyond the request message, so
        /// every input for the operation must travel inside that one object.
        /// </summary>
        public virtual InitMatrixChoiceQuestionSupplierModelResponseMessage InitMatrixChoiceQuestionSupplierModel(InitMatrixChoiceQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionSupplierModel", request);
                return base.Channel.Service.InitMatrixChoiceQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The method is synchronous. It blocks until
        /// base.Channel.Service.InitSingleUrlQuestionSupplierModel returns or throws, and it adds
        /// no timeout handling of its own.
        /// </summary>
        public virtual InitSingleUrlQuestionSupplierModelResponseMessage InitSingleUrlQuestionSupplierModel(InitSingleUrlQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleUrlQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleUrlQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleUrlQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleUrlQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// Only one service call is made per invocation. There is no fallback path, so if the call
        /// fails the caller gets the exception rather than a default
        /// InitBidCodeQuestionSupplierModelResponseMessage.
        /// </summary>
        public virtual InitBidCodeQuestionSupplierModelResponseMessage InitBidCodeQuestionSupplierModel(InitBidCodeQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidCodeQuestionSupplierModel", request);
                return base.Channel.Service.InitBidCodeQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidCodeQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidCodeQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// GetPriceListsBestCase does no computation in the client. Any computation behind the
        /// result happens in the service; this method only wraps the call with the hooks.
        /// </summary>
        public virtual GetPriceListsBestCaseResponseMessage GetPriceListsBestCase(GetPriceListsBestCaseRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.GetPriceListsBestCase", request);
                return base.Channel.Service.GetPriceListsBestCase(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.GetPriceListsBestCase", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.GetPriceListsBestCase", request);
            }
        }
        /// <summary>
        /// Edit-model methods like this one are wrapped no differently from the plain model
        /// methods. The Edit part of the name affects only the key, the message types and the
        /// service member called.
        /// </summary>
        public virtual InitMultipleChoiceQuestionSupplierEditModelResponseMessage InitMultipleChoiceQuestionSupplierEditModel(InitMultipleChoiceQuestionSupplierEditModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionSupplierEditModel", request);
                return base.Channel.Service.InitMultipleChoiceQuestionSupplierEditModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionSupplierEditModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionSupplierEditModel", request);
            }
        }
        /// <summary>
        /// ExecuteDocumentAction is treated no differently from the Init and Get methods; the
        /// client reports it to the same hooks in the same order.
        /// </summary>
        public virtual ExecuteDocumentActionResponseMessage ExecuteDocumentAction(ExecuteDocumentActionRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.ExecuteDocumentAction", request);
                return base.Channel.Service.ExecuteDocumentAction(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.ExecuteDocumentAction", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.ExecuteDocumentAction", request);
            }
        }
        /// <summary>
        /// A failure here is passed to OnError together with the request that caused it, so a hook
        /// can match the error to its input; the client itself stores no reference to either.
        /// </summary>
        public virtual InitBidTermQuestionBuyerModelResponseMessage InitBidTermQuestionBuyerModel(InitBidTermQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidTermQuestionBuyerModel", request);
                return base.Channel.Service.InitBidTermQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidTermQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidTermQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The keys for InitMatrixChoiceQuestionBuyerModel and its Supplier counterpart differ only
        /// in the Buyer or Supplier part. A hook filtering by key must match the full string to
        /// tell them apart.
        /// </summary>
        public virtual InitMatrixChoiceQuestionBuyerModelResponseMessage InitMatrixChoiceQuestionBuyerModel(InitMatrixChoiceQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionBuyerModel", request);
                return base.Channel.Service.InitMatrixChoiceQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitMatrixChoiceQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The return and the rethrow are the only two exits from this method. Both pass through
        /// the finally block, so no normal exit skips AfterRequest.
        /// </summary>
        public virtual InitSingleTimeDurationQuestionSupplierModelResponseMessage InitSingleTimeDurationQuestionSupplierModel(InitSingleTimeDurationQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleTimeDurationQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleTimeDurationQuestionSupplierModel", request);
            }
        }

        /// <summary>
        /// The service member called is fixed at compile time by the member name used on
        /// base.Channel.Service. The key string is never used for dispatch; it only labels the call
        /// for the hooks.
        /// </summary>
        public virtual InitSingleDateTimeQuestionBuyerModelResponseMessage InitSingleDateTimeQuestionBuyerModel(InitSingleDateTimeQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleDateTimeQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleDateTimeQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// Requests for attachment questions are forwarded like every other message. Any content
        /// they carry travels inside the request object and is not read or buffered by this method.
        /// </summary>
        public virtual InitSingleAttachmentQuestionBuyerModelResponseMessage InitSingleAttachmentQuestionBuyerModel(InitSingleAttachmentQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleAttachmentQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The request for InitSingleNumberQuestionSupplierModel is not validated here. Any range
        /// or format checks on its contents belong to the hooks or the service.
        /// </summary>
        public virtual InitSingleNumberQuestionSupplierModelResponseMessage InitSingleNumberQuestionSupplierModel(InitSingleNumberQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleNumberQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleNumberQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleNumberQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleNumberQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// On failure, the exception object given to OnError is the same one the caller later
        /// catches, since the rethrow does not wrap it in another exception.
        /// </summary>
        public virtual InitSingleOpenQuestionBuyerModelResponseMessage InitSingleOpenQuestionBuyerModel(InitSingleOpenQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleOpenQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleOpenQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleOpenQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleOpenQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// ImportRequestLotsFromFile sends its request through the same channel as every other
        /// call. This method does not open, read or stream any file itself.
        /// </summary>
        public virtual ImportRequestLotsFromFileResponseMessage ImportRequestLotsFromFile(ImportRequestLotsFromFileRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.ImportRequestLotsFromFile", request);
                return base.Channel.Service.ImportRequestLotsFromFile(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.ImportRequestLotsFromFile", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.ImportRequestLotsFromFile", request);
            }
        }
        /// <summary>
        /// GetPriceListIsMandatory does not cache its answer. Each call makes a fresh pass through
        /// BeforeRequest, the service and AfterRequest.
        /// </summary>
        public virtual GetPriceListIsMandatoryResponseMessage GetPriceListIsMandatory(GetPriceListIsMandatoryRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.GetPriceListIsMandatory", request);
                return base.Channel.Service.GetPriceListIsMandatory(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.GetPriceListIsMandatory", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.GetPriceListIsMandatory", request);
            }
        }
        /// <summary>
        /// BaseDigestNotificationWorker is its own operation alongside the daily, weekly and
        /// monthly ones. In this client, none of those methods calls another.
        /// </summary>
        public virtual BaseDigestNotificationWorkerResponseMessage BaseDigestNotificationWorker(BaseDigestNotificationWorkerRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.BaseDigestNotificationWorker", request);
                return base.Channel.Service.BaseDigestNotificationWorker(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.BaseDigestNotificationWorker", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.BaseDigestNotificationWorker", request);
            }
        }
        /// <summary>
        /// The catch exists only to report and rethrow. Removing it would stop OnError being called
        /// for this operation, while AfterRequest would still run.
        /// </summary>
        public virtual InitBidTermQuestionSupplierModelResponseMessage InitBidTermQuestionSupplierModel(InitBidTermQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidTermQuestionSupplierModel", request);
                return base.Channel.Service.InitBidTermQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidTermQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidTermQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// An override that returns a stubbed or cached response without calling the base would
        /// bypass the channel and all of its hooks for InitBidValueQuestionSupplierModel.
        /// </summary>
        public virtual InitBidValueQuestionSupplierModelResponseMessage InitBidValueQuestionSupplierModel(InitBidValueQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitBidValueQuestionSupplierModel", request);
                return base.Channel.Service.InitBidValueQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitBidValueQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitBidValueQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// Each hook receives the request as its second argument, and it is the same object for all
        /// of them. Hooks can therefore match OnError or AfterRequest back to the BeforeRequest
        /// that started the call.
        /// </summary>
        public virtual InitPriceListQuestionBuyerModelResponseMessage InitPriceListQuestionBuyerModel(InitPriceListQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitPriceListQuestionBuyerModel", request);
                return base.Channel.Service.InitPriceListQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitPriceListQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitPriceListQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// The service call is the only line whose result is used. The hook calls are statements
        /// whose results, if any, are discarded, so a hook cannot change what this method returns.
        /// </summary>
        public virtual InitMultipleChoiceQuestionBuyerEditModelResponseMessage InitMultipleChoiceQuestionBuyerEditModel(InitMultipleChoiceQuestionBuyerEditModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionBuyerEditModel", request);
                return base.Channel.Service.InitMultipleChoiceQuestionBuyerEditModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionBuyerEditModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitMultipleChoiceQuestionBuyerEditModel", request);
            }
        }
        /// <summary>
        /// Each hook runs at most once per call of InitSingleAddressQuestionSupplierModel.
        /// BeforeRequest and AfterRequest each run once, and OnError runs once on failure and not
        /// at all on success.
        /// </summary>
        public virtual InitSingleAddressQuestionSupplierModelResponseMessage InitSingleAddressQuestionSupplierModel(InitSingleAddressQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleAddressQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleAddressQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleAddressQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleAddressQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// InitDeliveryConditionsQuestionBuyerModel has a Supplier variant declared earlier in the
        /// class. The two share only the key prefix, so hooks can group or separate them only by
        /// the key's final segment.
        /// </summary>
        public virtual InitDeliveryConditionsQuestionBuyerModelResponseMessage InitDeliveryConditionsQuestionBuyerModel(InitDeliveryConditionsQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionBuyerModel", request);
                return base.Channel.Service.InitDeliveryConditionsQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitDeliveryConditionsQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// A null response is not treated as an error, because the catch runs only when an
        /// exception is thrown. A null InitSingleDateQuestionBuyerModelResponseMessage reaches the
        /// caller after a normal AfterRequest.
        /// </summary>
        public virtual InitSingleDateQuestionBuyerModelResponseMessage InitSingleDateQuestionBuyerModel(InitSingleDateQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleDateQuestionBuyerModel", request);
                return base.Channel.Service.InitSingleDateQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleDateQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleDateQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// As in every method here, the method name, the key suffix and the service member name are
        /// the same text. Keeping them identical is what keeps the three in step when searching or
        /// renaming.
        /// </summary>
        public virtual InitSingleAttachmentQuestionSupplierModelResponseMessage InitSingleAttachmentQuestionSupplierModel(InitSingleAttachmentQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionSupplierModel", request);
                return base.Channel.Service.InitSingleAttachmentQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitSingleAttachmentQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// The hook order is fixed by the try-catch-finally structure, not by any flag. It cannot
        /// be changed per call without overriding the method.
        /// </summary>
        public virtual InitAcknowledgeQuestionBuyerModelResponseMessage InitAcknowledgeQuestionBuyerModel(InitAcknowledgeQuestionBuyerModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitAcknowledgeQuestionBuyerModel", request);
                return base.Channel.Service.InitAcknowledgeQuestionBuyerModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitAcknowledgeQuestionBuyerModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitAcknowledgeQuestionBuyerModel", request);
            }
        }
        /// <summary>
        /// Since the class is abstract, this runs on a subclass instance. The subclass's
        /// constructor choice decides which base constructor, and so which endpoint arguments, the
        /// channel behind this call was set up with.
        /// </summary>
        public virtual InitPaymentModeQuestionSupplierModelResponseMessage InitPaymentModeQuestionSupplierModel(InitPaymentModeQuestionSupplierModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.InitPaymentModeQuestionSupplierModel", request);
                return base.Channel.Service.InitPaymentModeQuestionSupplierModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.InitPaymentModeQuestionSupplierModel", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.InitPaymentModeQuestionSupplierModel", request);
            }
        }
        /// <summary>
        /// CheckIfImportLotsHasEnded is a single call. Calling it repeatedly repeats the full hook
        /// sequence each time, and this client provides no polling loop or delay.
        /// </summary>
        public virtual CheckIfImportLotsHasEndedResponseMessage CheckIfImportLotsHasEnded(CheckIfImportLotsHasEndedRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("BusinessLine.TenderingSupport.CheckIfImportLotsHasEnded", request);
                return base.Channel.Service.CheckIfImportLotsHasEnded(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("BusinessLine.TenderingSupport.CheckIfImportLotsHasEnded", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("BusinessLine.TenderingSupport.CheckIfImportLotsHasEnded", request);
            }
        }
        #endregion
    }
}
