/*
 * Exposes the Events operations of a WCF service as pairs of methods that all follow one path. A
 * public virtual entry point passes its request message and the matching protected virtual
 * Implementation method to the inherited Execute. The Implementation converts that message into
 * business-transaction input through EventsServiceAdapter.Transform, runs the transaction, and
 * maps the transaction's Output back to the response message with another Transform overload. Each
 * Implementation opens its own RepositoryContext and business transaction in nested using blocks,
 * so the transaction is disposed first and the context last, on success and on exception alike.
 * The class keeps no fields, and each call builds everything it touches, which matters because the
 * service attribute lets concurrent calls run on one shared instance.
 */
using System;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Entities.Events;
using Fenlalio.CommonLibrary.Services.Contracts.BasicDataTypes;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF send every call to one object of the concrete subclass,
    /// and ConcurrencyMode.Multiple lets several threads run in it at once without WCF serialising
    /// them. Any field a subclass adds is therefore shared by concurrent requests and needs its own
    /// synchronisation; the methods here stay isolated only because they use locals alone.
    /// </summary>
    [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public abstract class EventsServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    {
        /// <summary>
        /// Does no work of its own: it passes the request and a delegate to
        /// InitDateEventConfigurationEditModelImplementation to the inherited Execute and returns
        /// whatever Execute returns. Whatever Execute does around the call happens outside the
        /// Implementation, and overriding this public method replaces that wrapping as well.
        /// </summary>
        public virtual InitDateEventConfigurationEditModelResponseMessage InitDateEventConfigurationEditModel(InitDateEventConfigurationEditModelRequestMessage request)
        {
            // The method group becomes a delegate bound to this instance; because the target is
            // virtual, the delegate dispatches to a subclass override of the Implementation when
            // one exists.
            return Execute(request, InitDateEventConfigurationEditModelImplementation);
        }

        /// <summary>
        /// Runs one InitDateEventConfigurationEditModelBusinessTransaction for the request.
        /// Overriding this method changes the business step but keeps the Execute wrapper from the
        /// public method.
        /// </summary>
        protected virtual InitDateEventConfigurationEditModelResponseMessage InitDateEventConfigurationEditModelImplementation(InitDateEventConfigurationEditModelRequestMessage request)
        {
            // Stays null only if the output Transform itself returns null; if anything in the
            // block throws, the exception leaves the method and no value is returned.
            InitDateEventConfigurationEditModelResponseMessage response = null;
            // The context is acquired first, and its using encloses the transaction's, so the
            // context outlives the transaction and disposal runs transaction first, then context.
            // If the transaction's constructor throws, the context's using has already begun and
            // the context is still disposed. All three info objects are built from request.Info,
            // so a null request throws NullReferenceException here, before any transaction exists.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitDateEventConfigurationEditModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The Transform overload is chosen at compile time from the static type
                // InitDateEventConfigurationEditModelRequestMessage, so changing that message type
                // needs a matching adapter overload. Input is set before Execute() runs.
                transaction.Input = EventsServiceAdapter.Transform(request);
                // If Execute throws, Output is never read, both using blocks dispose their
                // objects, and the exception propagates to the caller.
                transaction.Execute();
                // Output is read inside the block, while the transaction is not yet disposed;
                // moving this line below the using block would read it from a disposed object.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute with TotalFeedbackInfoGetByIdImplementation, so callers receive
        /// Execute's result typed as TotalFeedbackInfoGetByIdResponseMessage.
        /// </summary>
        public virtual TotalFeedbackInfoGetByIdResponseMessage TotalFeedbackInfoGetById(TotalFeedbackInfoGetByIdRequestMessage request)
        {
            return Execute(request, TotalFeedbackInfoGetByIdImplementation);
        }

        protected virtual TotalFeedbackInfoGetByIdResponseMessage TotalFeedbackInfoGetByIdImplementation(TotalFeedbackInfoGetByIdRequestMessage request)
        {
            TotalFeedbackInfoGetByIdResponseMessage response = null;
            // Each call gets a fresh RepositoryContext and
            // TotalFeedbackInfoGetByIdBusinessTransaction, and neither is kept between calls, so
            // concurrent calls on the shared instance never touch each other's objects here.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.TotalFeedbackInfoGetByIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Trace: a TotalFeedbackInfoGetByIdRequestMessage goes in through Transform, the
                // transaction runs, and its Output comes back through a second overload as a
                // TotalFeedbackInfoGetByIdResponseMessage.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// A subclass that overrides this method and does not call Execute also bypasses whatever
        /// Execute does around EmailContentSearchImplementation.
        /// </summary>
        public virtual EmailContentSearchResponseMessage EmailContentSearch(EmailContentSearchRequestMessage request)
        {
            return Execute(request, EmailContentSearchImplementation);
        }

        protected virtual EmailContentSearchResponseMessage EmailContentSearchImplementation(EmailContentSearchRequestMessage request)
        {
            EmailContentSearchResponseMessage response = null;
            // Disposal order for this search is EmailContentSearchBusinessTransaction first and
            // RepositoryContext second, whether Execute returns or throws.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // If this conversion throws, Execute is never reached for the EmailContentSearch
                // request, yet both objects are still disposed.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// The delegate handed to Execute targets ProcessTimestampEventImplementation through
        /// virtual dispatch, so a subclass override runs in its place.
        /// </summary>
        public virtual ProcessTimestampEventResponseMessage ProcessTimestampEvent(ProcessTimestampEventRequestMessage request)
        {
            return Execute(request, ProcessTimestampEventImplementation);
        }

        protected virtual ProcessTimestampEventResponseMessage ProcessTimestampEventImplementation(ProcessTimestampEventRequestMessage request)
        {
            ProcessTimestampEventResponseMessage response = null;
            // ApplicationInfo, SessionInfo and ProcessInfo are three separate objects built from
            // the same request.Info for ProcessTimestampEventBusinessTransaction, and none is
            // shared with another call.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.ProcessTimestampEventBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // The ProcessTimestampEventResponseMessage is built before the using blocks end,
                // so it exists before the transaction and context are disposed.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Passes the request and CUDDateEventConfigurationImplementation to Execute and returns
        /// its result unchanged by this method.
        /// </summary>
        public virtual CUDDateEventConfigurationResponseMessage CUDDateEventConfiguration(CUDDateEventConfigurationRequestMessage request)
        {
            return Execute(request, CUDDateEventConfigurationImplementation);
        }

        /// <summary>
        /// An override that keeps these calls must keep their order: set Input, call Execute, then
        /// read Output.
        /// </summary>
        protected virtual CUDDateEventConfigurationResponseMessage CUDDateEventConfigurationImplementation(CUDDateEventConfigurationRequestMessage request)
        {
            CUDDateEventConfigurationResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDDateEventConfigurationBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Converts CUDDateEventConfigurationRequestMessage to the transaction's input
                // type; the adapter must have an overload for this exact message type or the class
                // does not compile.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// EventSubscriptionDeactivate and EventSubscriptionActivate further down each build their
        /// own transaction type, so changing one does not change the other here.
        /// </summary>
        public virtual EventSubscriptionDeactivateResponseMessage EventSubscriptionDeactivate(EventSubscriptionDeactivateRequestMessage request)
        {
            return Execute(request, EventSubscriptionDeactivateImplementation);
        }

        protected virtual EventSubscriptionDeactivateResponseMessage EventSubscriptionDeactivateImplementation(EventSubscriptionDeactivateRequestMessage request)
        {
            EventSubscriptionDeactivateResponseMessage response = null;
            // EventSubscriptionDeactivateBusinessTransaction is constructed only after
            // RepositoryContext, so the context already exists while the transaction is built and
            // run.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionDeactivateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// The response is whatever Execute returns after running
        /// InitEventSubscriptionManagementBulkActionModelImplementation for this request.
        /// </summary>
        public virtual InitEventSubscriptionManagementBulkActionModelResponseMessage InitEventSubscriptionManagementBulkActionModel(InitEventSubscriptionManagementBulkActionModelRequestMessage request)
        {
            return Execute(request, InitEventSubscriptionManagementBulkActionModelImplementation);
        }

        protected virtual InitEventSubscriptionManagementBulkActionModelResponseMessage InitEventSubscriptionManagementBulkActionModelImplementation(InitEventSubscriptionManagementBulkActionModelRequestMessage request)
        {
            InitEventSubscriptionManagementBulkActionModelResponseMessage response = null;
            // Opens the RepositoryContext and
            // InitEventSubscriptionManagementBulkActionModelBusinessTransaction for this call
            // alone; both are disposed on leaving the block.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionManagementBulkActionModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // The adapter overload is picked by the static type of this transaction's Output,
                // yielding an InitEventSubscriptionManagementBulkActionModelResponseMessage.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// This class reads only request.Info directly; the rest of the EmailTemplateGetAll request
        /// reaches the transaction through the adapter.
        /// </summary>
        public virtual EmailTemplateGetAllResponseMessage EmailTemplateGetAll(EmailTemplateGetAllRequestMessage request)
        {
            return Execute(request, EmailTemplateGetAllImplementation);
        }

        protected virtual EmailTemplateGetAllResponseMessage EmailTemplateGetAllImplementation(EmailTemplateGetAllRequestMessage request)
        {
            EmailTemplateGetAllResponseMessage response = null;
            // Reads request.Info three times, once for each info object passed to
            // EmailTemplateGetAllBusinessTransaction.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailTemplateGetAllBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            // Returned after both EmailTemplateGetAll resources have been disposed; this method
            // does not dispose the message itself.
            return response;
        }
        /// <summary>
        /// No lookup logic lives in EventSubscriptionGetByObjectKey; it only hands off to Execute
        /// with its Implementation.
        /// </summary>
        public virtual EventSubscriptionGetByObjectKeyResponseMessage EventSubscriptionGetByObjectKey(EventSubscriptionGetByObjectKeyRequestMessage request)
        {
            return Execute(request, EventSubscriptionGetByObjectKeyImplementation);
        }

        protected virtual EventSubscriptionGetByObjectKeyResponseMessage EventSubscriptionGetByObjectKeyImplementation(EventSubscriptionGetByObjectKeyRequestMessage request)
        {
            EventSubscriptionGetByObjectKeyResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionGetByObjectKeyBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Input is assigned before Execute, so
                // EventSubscriptionGetByObjectKeyBusinessTransaction runs with the converted
                // request.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute together with GetEmailContentByNameImplementation.
        /// </summary>
        public virtual GetEmailContentByNameResponseMessage GetEmailContentByName(GetEmailContentByNameRequestMessage request)
        {
            return Execute(request, GetEmailContentByNameImplementation);
        }

        protected virtual GetEmailContentByNameResponseMessage GetEmailContentByNameImplementation(GetEmailContentByNameRequestMessage request)
        {
            GetEmailContentByNameResponseMessage response = null;
            // With nested usings, an exception in the GetEmailContentByNameBusinessTransaction
            // constructor still disposes the context opened first.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEmailContentByNameBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // A null result from this Transform is the only way
                // GetEmailContentByNameImplementation returns null.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// An override must still return
        /// GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage, the declared result
        /// of this operation.
        /// </summary>
        public virtual GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage GetEventCatalogSenderEmailAddressByUniqueIdentifier(GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage request)
        {
            return Execute(request, GetEventCatalogSenderEmailAddressByUniqueIdentifierImplementation);
        }

        protected virtual GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage GetEventCatalogSenderEmailAddressByUniqueIdentifierImplementation(GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage request)
        {
            GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage response = null;
            // GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransaction lives
            // strictly inside the RepositoryContext's using, so it is created after the context
            // and disposed before it.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // Execute runs once per call, and this method makes no retry.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Overlapping ProcessEvents calls may run at the same time on the shared instance, each in
        /// its own Implementation frame.
        /// </summary>
        public virtual ProcessEventsResponseMessage ProcessEvents(ProcessEventsRequestMessage request)
        {
            return Execute(request, ProcessEventsImplementation);
        }

        protected virtual ProcessEventsResponseMessage ProcessEventsImplementation(ProcessEventsRequestMessage request)
        {
            ProcessEventsResponseMessage response = null;
            // Every ProcessEvents call builds its own ProcessEventsBusinessTransaction and
            // context, so two concurrent calls never share them.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.ProcessEventsBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Output of ProcessEventsBusinessTransaction becomes a
                // ProcessEventsResponseMessage before either object is disposed.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// TotalFeedbackInfoGetAll and TotalFeedbackInfoGetById above each pass through Execute on
        /// their own, with separate Implementation methods and transactions.
        /// </summary>
        public virtual TotalFeedbackInfoGetAllResponseMessage TotalFeedbackInfoGetAll(TotalFeedbackInfoGetAllRequestMessage request)
        {
            return Execute(request, TotalFeedbackInfoGetAllImplementation);
        }

        protected virtual TotalFeedbackInfoGetAllResponseMessage TotalFeedbackInfoGetAllImplementation(TotalFeedbackInfoGetAllRequestMessage request)
        {
            TotalFeedbackInfoGetAllResponseMessage response = null;
            // A null request fails here with NullReferenceException while the info objects for
            // TotalFeedbackInfoGetAllBusinessTransaction are being built.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.TotalFeedbackInfoGetAllBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The request-to-input overload is selected by the static type
                // TotalFeedbackInfoGetAllRequestMessage.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Hands the request to Execute with ProcessPDFReceiptEventImplementation and returns the
        /// result.
        /// </summary>
        public virtual ProcessPDFReceiptEventResponseMessage ProcessPDFReceiptEvent(ProcessPDFReceiptEventRequestMessage request)
        {
            return Execute(request, ProcessPDFReceiptEventImplementation);
        }

        protected virtual ProcessPDFReceiptEventResponseMessage ProcessPDFReceiptEventImplementation(ProcessPDFReceiptEventRequestMessage request)
        {
            ProcessPDFReceiptEventResponseMessage response = null;
            // Opens a RepositoryContext and then ProcessPDFReceiptEventBusinessTransaction; both
            // close in reverse order when this block exits.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.ProcessPDFReceiptEventBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // If Execute throws, the exception leaves ProcessPDFReceiptEventImplementation
                // before any response is built.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Overriding only EmailContentGetByIdImplementation changes what this operation does while
        /// keeping Execute around it.
        /// </summary>
        public virtual EmailContentGetByIdResponseMessage EmailContentGetById(EmailContentGetByIdRequestMessage request)
        {
            return Execute(request, EmailContentGetByIdImplementation);
        }

        protected virtual EmailContentGetByIdResponseMessage EmailContentGetByIdImplementation(EmailContentGetByIdRequestMessage request)
        {
            EmailContentGetByIdResponseMessage response = null;
            // EmailContentGetByIdBusinessTransaction is constructed, fed, executed and read
            // entirely inside this block.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetByIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Each call turns the CUDEventSubscriptionImplementation method group into a new delegate
        /// for Execute.
        /// </summary>
        public virtual CUDEventSubscriptionResponseMessage CUDEventSubscription(CUDEventSubscriptionRequestMessage request)
        {
            return Execute(request, CUDEventSubscriptionImplementation);
        }

        protected virtual CUDEventSubscriptionResponseMessage CUDEventSubscriptionImplementation(CUDEventSubscriptionRequestMessage request)
        {
            CUDEventSubscriptionResponseMessage response = null;
            // CUDEventSubscriptionBusinessTransaction receives application, session and process
            // info in that argument order, all built from the same request.Info.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEventSubscriptionBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // Runs only after Input has been set from the converted
                // CUDEventSubscriptionRequestMessage.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Returns Execute's result typed as DateEventConfigurationGetAllResponseMessage.
        /// </summary>
        public virtual DateEventConfigurationGetAllResponseMessage DateEventConfigurationGetAll(DateEventConfigurationGetAllRequestMessage request)
        {
            return Execute(request, DateEventConfigurationGetAllImplementation);
        }

        protected virtual DateEventConfigurationGetAllResponseMessage DateEventConfigurationGetAllImplementation(DateEventConfigurationGetAllRequestMessage request)
        {
            DateEventConfigurationGetAllResponseMessage response = null;
            // Each DateEventConfigurationGetAll call opens and closes its own context, and none is
            // cached on the shared service instance.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationGetAllBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // The conversion happens before the closing brace disposes
                // DateEventConfigurationGetAllBusinessTransaction.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Execute receives InitEventSubscriptionDetailModelImplementation as the work to run for
        /// this request.
        /// </summary>
        public virtual InitEventSubscriptionDetailModelResponseMessage InitEventSubscriptionDetailModel(InitEventSubscriptionDetailModelRequestMessage request)
        {
            return Execute(request, InitEventSubscriptionDetailModelImplementation);
        }

        protected virtual InitEventSubscriptionDetailModelResponseMessage InitEventSubscriptionDetailModelImplementation(InitEventSubscriptionDetailModelRequestMessage request)
        {
            InitEventSubscriptionDetailModelResponseMessage response = null;
            // A failure anywhere from here to the end of the block disposes whichever of context
            // and transaction already exist, then propagates.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionDetailModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Has its own messages and transaction, separate from EventSubscriptionIndexedSearch at
        /// the end of the class.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchCommunityResponseMessage EventSubscriptionIndexedSearchCommunity(EventSubscriptionIndexedSearchCommunityRequestMessage request)
        {
            return Execute(request, EventSubscriptionIndexedSearchCommunityImplementation);
        }

        protected virtual EventSubscriptionIndexedSearchCommunityResponseMessage EventSubscriptionIndexedSearchCommunityImplementation(EventSubscriptionIndexedSearchCommunityRequestMessage request)
        {
            EventSubscriptionIndexedSearchCommunityResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionIndexedSearchCommunityBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Uses the adapter overload that takes the Output type of
                // EventSubscriptionIndexedSearchCommunityBusinessTransaction.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards the request and FindItemByDateEventConfigurationParametersImplementation to
        /// Execute.
        /// </summary>
        public virtual FindItemByDateEventConfigurationParametersResponseMessage FindItemByDateEventConfigurationParameters(FindItemByDateEventConfigurationParametersRequestMessage request)
        {
            return Execute(request, FindItemByDateEventConfigurationParametersImplementation);
        }

        protected virtual FindItemByDateEventConfigurationParametersResponseMessage FindItemByDateEventConfigurationParametersImplementation(FindItemByDateEventConfigurationParametersRequestMessage request)
        {
            FindItemByDateEventConfigurationParametersResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.FindItemByDateEventConfigurationParametersBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // Output below is read only when this call returns normally.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Distinct from EmailTemplateGetHtmlCodeById further down, which has its own messages and
        /// transaction.
        /// </summary>
        public virtual EmailContentGetHtmlCodeByIdResponseMessage EmailContentGetHtmlCodeById(EmailContentGetHtmlCodeByIdRequestMessage request)
        {
            return Execute(request, EmailContentGetHtmlCodeByIdImplementation);
        }

        protected virtual EmailContentGetHtmlCodeByIdResponseMessage EmailContentGetHtmlCodeByIdImplementation(EmailContentGetHtmlCodeByIdRequestMessage request)
        {
            EmailContentGetHtmlCodeByIdResponseMessage response = null;
            // The context is created before EmailContentGetHtmlCodeByIdBusinessTransaction, and
            // disposal runs the other way round.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetHtmlCodeByIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// An override of this public method decides whether Execute runs for
        /// GetDateEventConfigurationsByDateType at all.
        /// </summary>
        public virtual GetDateEventConfigurationsByDateTypeResponseMessage GetDateEventConfigurationsByDateType(GetDateEventConfigurationsByDateTypeRequestMessage request)
        {
            return Execute(request, GetDateEventConfigurationsByDateTypeImplementation);
        }

        protected virtual GetDateEventConfigurationsByDateTypeResponseMessage GetDateEventConfigurationsByDateTypeImplementation(GetDateEventConfigurationsByDateTypeRequestMessage request)
        {
            GetDateEventConfigurationsByDateTypeResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByDateTypeBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The request is converted before the transaction runs, so a throwing conversion
                // skips Execute entirely.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Passes the request and the GetEventCatalogByTextImplementation delegate to Execute.
        /// </summary>
        public virtual GetEventCatalogByTextResponseMessage GetEventCatalogByText(GetEventCatalogByTextRequestMessage request)
        {
            return Execute(request, GetEventCatalogByTextImplementation);
        }

        protected virtual GetEventCatalogByTextResponseMessage GetEventCatalogByTextImplementation(GetEventCatalogByTextRequestMessage request)
        {
            GetEventCatalogByTextResponseMessage response = null;
            // GetEventCatalogByTextBusinessTransaction is built with session and process info as
            // well as application info, all from request.Info.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventCatalogByTextBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Kept separate from the two indexed-search operations; each has its own messages and
        /// transaction type.
        /// </summary>
        public virtual EventSubscriptionSearchResponseMessage EventSubscriptionSearch(EventSubscriptionSearchRequestMessage request)
        {
            return Execute(request, EventSubscriptionSearchImplementation);
        }

        protected virtual EventSubscriptionSearchResponseMessage EventSubscriptionSearchImplementation(EventSubscriptionSearchRequestMessage request)
        {
            EventSubscriptionSearchResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // The method continues only after Execute() on
                // EventSubscriptionSearchBusinessTransaction returns.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute with EventCatalogGetByUIDImplementation.
        /// </summary>
        public virtual EventCatalogGetByUIDResponseMessage EventCatalogGetByUID(EventCatalogGetByUIDRequestMessage request)
        {
            return Execute(request, EventCatalogGetByUIDImplementation);
        }

        protected virtual EventCatalogGetByUIDResponseMessage EventCatalogGetByUIDImplementation(EventCatalogGetByUIDRequestMessage request)
        {
            EventCatalogGetByUIDResponseMessage response = null;
            // EventCatalogGetByUIDBusinessTransaction is disposed before its RepositoryContext
            // because its using is the inner one.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventCatalogGetByUIDBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // The response for EventCatalogGetByUID comes solely from the transaction's Output
                // through the adapter.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Like EmailContentSearch it only delegates to Execute, but with its own Implementation
        /// and transaction.
        /// </summary>
        public virtual EmailContentIndexedSearchResponseMessage EmailContentIndexedSearch(EmailContentIndexedSearchRequestMessage request)
        {
            return Execute(request, EmailContentIndexedSearchImplementation);
        }

        protected virtual EmailContentIndexedSearchResponseMessage EmailContentIndexedSearchImplementation(EmailContentIndexedSearchRequestMessage request)
        {
            EmailContentIndexedSearchResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentIndexedSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Converts the EmailContentIndexedSearchRequestMessage into input for a
                // transaction created fresh for this call.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Returns the GetCatalogParametersResponseMessage produced through Execute.
        /// </summary>
        public virtual GetCatalogParametersResponseMessage GetCatalogParameters(GetCatalogParametersRequestMessage request)
        {
            return Execute(request, GetCatalogParametersImplementation);
        }

        protected virtual GetCatalogParametersResponseMessage GetCatalogParametersImplementation(GetCatalogParametersRequestMessage request)
        {
            GetCatalogParametersResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetCatalogParametersBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Output is read after Execute() and before
                // GetCatalogParametersBusinessTransaction is disposed.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Same shape as GetDateEventConfigurationsByDateType above, with different messages and a
        /// different transaction.
        /// </summary>
        public virtual GetDateEventConfigurationsByEventSubscriptionIdResponseMessage GetDateEventConfigurationsByEventSubscriptionId(GetDateEventConfigurationsByEventSubscriptionIdRequestMessage request)
        {
            return Execute(request, GetDateEventConfigurationsByEventSubscriptionIdImplementation);
        }

        protected virtual GetDateEventConfigurationsByEventSubscriptionIdResponseMessage GetDateEventConfigurationsByEventSubscriptionIdImplementation(GetDateEventConfigurationsByEventSubscriptionIdRequestMessage request)
        {
            GetDateEventConfigurationsByEventSubscriptionIdResponseMessage response = null;
            // A null request fails while the info objects are built, before any Transform call for
            // this operation.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByEventSubscriptionIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards the CUDEmailContent request to Execute with its Implementation.
        /// </summary>
        public virtual CUDEmailContentResponseMessage CUDEmailContent(CUDEmailContentRequestMessage request)
        {
            return Execute(request, CUDEmailContentImplementation);
        }

        protected virtual CUDEmailContentResponseMessage CUDEmailContentImplementation(CUDEmailContentRequestMessage request)
        {
            CUDEmailContentResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEmailContentBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // If Execute on CUDEmailContentBusinessTransaction throws, its Output is never
                // read.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Shaped like DateEventConfigurationGetAll above, but builds its own transaction type.
        /// </summary>
        public virtual DateEventConfigurationGetByIdResponseMessage DateEventConfigurationGetById(DateEventConfigurationGetByIdRequestMessage request)
        {
            return Execute(request, DateEventConfigurationGetByIdImplementation);
        }

        protected virtual DateEventConfigurationGetByIdResponseMessage DateEventConfigurationGetByIdImplementation(DateEventConfigurationGetByIdRequestMessage request)
        {
            DateEventConfigurationGetByIdResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationGetByIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Converts Output to DateEventConfigurationGetByIdResponseMessage inside the
                // block.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Passes the request and CUDEmailTemplateImplementation to Execute.
        /// </summary>
        public virtual CUDEmailTemplateResponseMessage CUDEmailTemplate(CUDEmailTemplateRequestMessage request)
        {
            return Execute(request, CUDEmailTemplateImplementation);
        }

        protected virtual CUDEmailTemplateResponseMessage CUDEmailTemplateImplementation(CUDEmailTemplateRequestMessage request)
        {
            CUDEmailTemplateResponseMessage response = null;
            // If the CUDEmailTemplateBusinessTransaction constructor throws, the context created
            // first is still disposed.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEmailTemplateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Follows the same structure as EventSubscriptionDeactivate above, with its own
        /// transaction.
        /// </summary>
        public virtual EventSubscriptionActivateResponseMessage EventSubscriptionActivate(EventSubscriptionActivateRequestMessage request)
        {
            return Execute(request, EventSubscriptionActivateImplementation);
        }

        protected virtual EventSubscriptionActivateResponseMessage EventSubscriptionActivateImplementation(EventSubscriptionActivateRequestMessage request)
        {
            EventSubscriptionActivateResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionActivateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Builds the EventSubscriptionActivateResponseMessage from Output before disposal.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute with EmailTemplateGetHtmlCodeByIdImplementation.
        /// </summary>
        public virtual EmailTemplateGetHtmlCodeByIdResponseMessage EmailTemplateGetHtmlCodeById(EmailTemplateGetHtmlCodeByIdRequestMessage request)
        {
            return Execute(request, EmailTemplateGetHtmlCodeByIdImplementation);
        }

        protected virtual EmailTemplateGetHtmlCodeByIdResponseMessage EmailTemplateGetHtmlCodeByIdImplementation(EmailTemplateGetHtmlCodeByIdRequestMessage request)
        {
            EmailTemplateGetHtmlCodeByIdResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailTemplateGetHtmlCodeByIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Output becomes an EmailTemplateGetHtmlCodeByIdResponseMessage while the
                // transaction is still alive.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// One of several Init operations in this class, each wired to its own transaction type.
        /// </summary>
        public virtual InitEventSubscriptionEditModelResponseMessage InitEventSubscriptionEditModel(InitEventSubscriptionEditModelRequestMessage request)
        {
            return Execute(request, InitEventSubscriptionEditModelImplementation);
        }

        protected virtual InitEventSubscriptionEditModelResponseMessage InitEventSubscriptionEditModelImplementation(InitEventSubscriptionEditModelRequestMessage request)
        {
            InitEventSubscriptionEditModelResponseMessage response = null;
            // InitEventSubscriptionEditModelBusinessTransaction and its context exist only for the
            // duration of this call.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionEditModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards the request to Execute with EmailContentGetAllImplementation.
        /// </summary>
        public virtual EmailContentGetAllResponseMessage EmailContentGetAll(EmailContentGetAllRequestMessage request)
        {
            return Execute(request, EmailContentGetAllImplementation);
        }

        protected virtual EmailContentGetAllResponseMessage EmailContentGetAllImplementation(EmailContentGetAllRequestMessage request)
        {
            EmailContentGetAllResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetAllBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Overload resolution on EmailContentGetAllRequestMessage picks the adapter method
                // that produces this transaction's input.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Hands the request to Execute with GetEventsByBoxAddressImplementation.
        /// </summary>
        public virtual GetEventsByBoxAddressResponseMessage GetEventsByBoxAddress(GetEventsByBoxAddressRequestMessage request)
        {
            return Execute(request, GetEventsByBoxAddressImplementation);
        }

        protected virtual GetEventsByBoxAddressResponseMessage GetEventsByBoxAddressImplementation(GetEventsByBoxAddressRequestMessage request)
        {
            GetEventsByBoxAddressResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventsByBoxAddressBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Output is mapped to GetEventsByBoxAddressResponseMessage before disposal of the
                // transaction.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Routes to GetEventsBySourceIdentifierImplementation through Execute.
        /// </summary>
        public virtual GetEventsBySourceIdentifierResponseMessage GetEventsBySourceIdentifier(GetEventsBySourceIdentifierRequestMessage request)
        {
            return Execute(request, GetEventsBySourceIdentifierImplementation);
        }

        protected virtual GetEventsBySourceIdentifierResponseMessage GetEventsBySourceIdentifierImplementation(GetEventsBySourceIdentifierRequestMessage request)
        {
            GetEventsBySourceIdentifierResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventsBySourceIdentifierBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // A throw from this Execute disposes both objects and propagates out of the
                // method.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute with DateEventConfigurationDateTypeGetAllImplementation.
        /// </summary>
        public virtual DateEventConfigurationDateTypeGetAllResponseMessage DateEventConfigurationDateTypeGetAll(DateEventConfigurationDateTypeGetAllRequestMessage request)
        {
            return Execute(request, DateEventConfigurationDateTypeGetAllImplementation);
        }

        protected virtual DateEventConfigurationDateTypeGetAllResponseMessage DateEventConfigurationDateTypeGetAllImplementation(DateEventConfigurationDateTypeGetAllRequestMessage request)
        {
            DateEventConfigurationDateTypeGetAllResponseMessage response = null;
            // A fresh context and DateEventConfigurationDateTypeGetAllBusinessTransaction are
            // created for each call.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationDateTypeGetAllBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards the CUDTotalFeedbackInfo request to Execute.
        /// </summary>
        public virtual CUDTotalFeedbackInfoResponseMessage CUDTotalFeedbackInfo(CUDTotalFeedbackInfoRequestMessage request)
        {
            return Execute(request, CUDTotalFeedbackInfoImplementation);
        }

        protected virtual CUDTotalFeedbackInfoResponseMessage CUDTotalFeedbackInfoImplementation(CUDTotalFeedbackInfoRequestMessage request)
        {
            CUDTotalFeedbackInfoResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDTotalFeedbackInfoBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Input is set from the converted request before
                // CUDTotalFeedbackInfoBusinessTransaction executes.
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Hands the request to Execute with GetEventSubscriptionByContentIdImplementation.
        /// </summary>
        public virtual GetEventSubscriptionByContentIdResponseMessage GetEventSubscriptionByContentId(GetEventSubscriptionByContentIdRequestMessage request)
        {
            return Execute(request, GetEventSubscriptionByContentIdImplementation);
        }

        protected virtual GetEventSubscriptionByContentIdResponseMessage GetEventSubscriptionByContentIdImplementation(GetEventSubscriptionByContentIdRequestMessage request)
        {
            GetEventSubscriptionByContentIdResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventSubscriptionByContentIdBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // The response comes only from the transaction's Output, converted while the
                // transaction is still undisposed.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Has its own messages and transaction, separate from EmailContentIndexedSearch.
        /// </summary>
        public virtual EmailTemplateIndexedSearchResponseMessage EmailTemplateIndexedSearch(EmailTemplateIndexedSearchRequestMessage request)
        {
            return Execute(request, EmailTemplateIndexedSearchImplementation);
        }

        protected virtual EmailTemplateIndexedSearchResponseMessage EmailTemplateIndexedSearchImplementation(EmailTemplateIndexedSearchRequestMessage request)
        {
            EmailTemplateIndexedSearchResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailTemplateIndexedSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                // Execute on EmailTemplateIndexedSearchBusinessTransaction runs once, after Input
                // is assigned.
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Forwards to Execute with InitEventSubscriptionManagementModelImplementation, which is
        /// distinct from the BulkAction variant above.
        /// </summary>
        public virtual InitEventSubscriptionManagementModelResponseMessage InitEventSubscriptionManagementModel(InitEventSubscriptionManagementModelRequestMessage request)
        {
            return Execute(request, InitEventSubscriptionManagementModelImplementation);
        }

        protected virtual InitEventSubscriptionManagementModelResponseMessage InitEventSubscriptionManagementModelImplementation(InitEventSubscriptionManagementModelRequestMessage request)
        {
            InitEventSubscriptionManagementModelResponseMessage response = null;
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionManagementModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                // Converts Output to InitEventSubscriptionManagementModelResponseMessage before
                // the context and transaction are disposed.
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            return response;
        }
        /// <summary>
        /// Hands the request to Execute with EventSubscriptionIndexedSearchImplementation, separate
        /// from the Community variant above.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchResponseMessage EventSubscriptionIndexedSearch(EventSubscriptionIndexedSearchRequestMessage request)
        {
            return Execute(request, EventSubscriptionIndexedSearchImplementation);
        }

        protected virtual EventSubscriptionIndexedSearchResponseMessage EventSubscriptionIndexedSearchImplementation(EventSubscriptionIndexedSearchRequestMessage request)
        {
            EventSubscriptionIndexedSearchResponseMessage response = null;
            // The context is created first and the
            // EventSubscriptionIndexedSearchBusinessTransaction inside it, and they are disposed
            // in reverse order on every exit path.
            using (var context = new Fenlalio.CommonLibrary.Entities.RepositoryContext())
            using (var transaction = new AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionIndexedSearchBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                transaction.Input = EventsServiceAdapter.Transform(request);
                transaction.Execute();
                response = EventsServiceAdapter.Transform(transaction.Output);
            }
            // Returned after both resources are disposed, carrying only what the adapter built
            // from Output.
            return response;
        }
    }
}
