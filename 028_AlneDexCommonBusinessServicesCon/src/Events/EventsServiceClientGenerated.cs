/*
 * Implements the events service contract on the client side by wrapping each operation around the
 * same call on Channel.Service, reached through the inherited Channel member. Each wrapper passes
 * the unchanged request and a fixed operation key to three hooks on Channel. The key is
 * "CommonBusiness.Events." followed by the method's own name. Channel.BeforeRequest runs before
 * the call, Channel.OnError runs if anything in the try block throws, and Channel.AfterRequest
 * runs in every case. Responses and exceptions reach the caller untouched, because no wrapper
 * transforms a result or swallows an error. The constructors only forward endpoint settings to the
 * base class, and the class is abstract with virtual members, so a subclass can replace single
 * operations.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.Contracts;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
		/// <summary>
		/// Abstract, so callers work with a subclass. It satisfies IEventsService by delegating to
		/// Channel.Service rather than by holding any logic, which leaves every operation open to
		/// override without touching the shared hook pattern.
		/// </summary>
		public abstract class EventsServiceClientGenerated : ServiceClientBase<IEventsService>, IEventsService, IService    {
			
		/// <summary>
		/// Relies on the base class default constructor alone. Nothing in this class sets up
		/// Channel, so Channel must be usable by the time any operation below runs.
		/// </summary>
		public EventsServiceClientGenerated()
				{
				}
				
				/// <summary>
				/// Forwards the configuration name unchanged to the base class. Any lookup or
				/// checking of that name, including an empty or null value, is left to the base.
				/// </summary>
				public EventsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
				{
				}
				
				/// <summary>
				/// Passes the address straight through. This class adds no state of its own, so
				/// objects from different constructors differ only in what the base received.
				/// </summary>
				public EventsServiceClientGenerated(EndpointAddress address) : base(address)
				{
				}

				/// <summary>
				/// Hands both the endpoint name and the explicit address to the matching base
				/// constructor, in the same order.
				/// </summary>
				public EventsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
				{
				}
				
				/// <summary>
				/// Suits callers that build the address and binding in code instead of
				/// configuration. Both objects go to the base class as given.
				/// </summary>
				public EventsServiceClientGenerated(EndpointAddress address, Binding binding) : base(address, binding)
				{
				}

	         		        /// <summary>
	         		        /// The operation key string appears three times in each wrapper and
	         		        /// must match the method name exactly. When adding or renaming an
	         		        /// operation, change all three copies together, or the before, error
	         		        /// and after hooks will see different keys for one call.
	         		        /// </summary>
	         		        public virtual InitDateEventConfigurationEditModelResponseMessage InitDateEventConfigurationEditModel(InitDateEventConfigurationEditModelRequestMessage request)
        {
            // BeforeRequest sits inside the try block. An exception it throws is therefore
            // reported through OnError and still followed by AfterRequest, just like a failure of
            // the service call itself.
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.InitDateEventConfigurationEditModel", request);
                // The response is evaluated before the finally block runs. AfterRequest therefore
                // executes after the service has answered but before the value reaches the caller.
                return Channel.Service.InitDateEventConfigurationEditModel(request);
            }
            catch (Exception ex)
            {
                // Catches every exception type, so the error hook sees failures from the service
                // and from BeforeRequest alike. If OnError itself throws, that new exception
                // replaces the original one, and AfterRequest still runs.
                Channel.OnError("CommonBusiness.Events.InitDateEventConfigurationEditModel", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service failure rather than one raised from this wrapper.
                throw;
            }
            finally
            {
                // Runs on both the success and the failure path. On failure the order is
                // BeforeRequest, OnError, AfterRequest, then the exception leaves the method. If
                // AfterRequest throws after a successful call, the response is lost, and OnError
                // is not called for that exception because the finally block lies outside the
                // catch.
                Channel.AfterRequest("CommonBusiness.Events.InitDateEventConfigurationEditModel", request);
            }
        }
        /// <summary>
        /// The request goes to the hooks and to the service with no null check in this wrapper, so
        /// a null request is forwarded as is.
        /// </summary>
        public virtual TotalFeedbackInfoGetByIdResponseMessage TotalFeedbackInfoGetById(TotalFeedbackInfoGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.TotalFeedbackInfoGetById", request);
                return Channel.Service.TotalFeedbackInfoGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.TotalFeedbackInfoGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.TotalFeedbackInfoGetById", request);
            }
        }
        /// <summary>
        /// Any filtering carried by the request is interpreted by the service. This wrapper only
        /// brackets the call with the three hooks.
        /// </summary>
        public virtual EmailContentSearchResponseMessage EmailContentSearch(EmailContentSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailContentSearch", request);
                return Channel.Service.EmailContentSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailContentSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailContentSearch", request);
            }
        }
        /// <summary>
        /// Worked key for this operation: all three hooks receive
        /// "CommonBusiness.Events.ProcessTimestampEvent", which is the namespace prefix followed by
        /// the method name.
        /// </summary>
        public virtual ProcessTimestampEventResponseMessage ProcessTimestampEvent(ProcessTimestampEventRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.ProcessTimestampEvent", request);
                return Channel.Service.ProcessTimestampEvent(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.ProcessTimestampEvent", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.ProcessTimestampEvent", request);
            }
        }
        /// <summary>
        /// Being virtual, this wrapper can be overridden in a subclass. An override that does not
        /// call base must make the BeforeRequest, OnError and AfterRequest calls itself if the
        /// hooks are to keep seeing this operation.
        /// </summary>
        public virtual CUDDateEventConfigurationResponseMessage CUDDateEventConfiguration(CUDDateEventConfigurationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.CUDDateEventConfiguration", request);
                return Channel.Service.CUDDateEventConfiguration(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.CUDDateEventConfiguration", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.CUDDateEventConfiguration", request);
            }
        }
        /// <summary>
        /// No retry is attempted. A single failed call reaches the caller after exactly one OnError
        /// and one AfterRequest invocation.
        /// </summary>
        public virtual EventSubscriptionDeactivateResponseMessage EventSubscriptionDeactivate(EventSubscriptionDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionDeactivate", request);
                return Channel.Service.EventSubscriptionDeactivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionDeactivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionDeactivate", request);
            }
        }
        /// <summary>
        /// The request and response types pair one to one with the service method of the same name,
        /// so this wrapper compiles only while IEventsService keeps that exact signature.
        /// </summary>
        public virtual InitEventSubscriptionManagementBulkActionModelResponseMessage InitEventSubscriptionManagementBulkActionModel(InitEventSubscriptionManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.InitEventSubscriptionManagementBulkActionModel", request);
                return Channel.Service.InitEventSubscriptionManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.InitEventSubscriptionManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.InitEventSubscriptionManagementBulkActionModel", request);
            }
        }
        /// <summary>
        /// An operation that takes a request only to fetch everything still passes that request to
        /// each hook. Every hook call in this class receives the request alongside the key.
        /// </summary>
        public virtual EmailTemplateGetAllResponseMessage EmailTemplateGetAll(EmailTemplateGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailTemplateGetAll", request);
                return Channel.Service.EmailTemplateGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailTemplateGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailTemplateGetAll", request);
            }
        }
        /// <summary>
        /// On success the sequence is BeforeRequest, the service call, then AfterRequest, and
        /// OnError is skipped.
        /// </summary>
        public virtual EventSubscriptionGetByObjectKeyResponseMessage EventSubscriptionGetByObjectKey(EventSubscriptionGetByObjectKeyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionGetByObjectKey", request);
                return Channel.Service.EventSubscriptionGetByObjectKey(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionGetByObjectKey", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionGetByObjectKey", request);
            }
        }
        /// <summary>
        /// The response is returned exactly as Channel.Service produces it, with no caching here.
        /// Two identical requests therefore lead to two service calls and two pairs of hook
        /// invocations.
        /// </summary>
        public virtual GetEmailContentByNameResponseMessage GetEmailContentByName(GetEmailContentByNameRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEmailContentByName", request);
                return Channel.Service.GetEmailContentByName(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEmailContentByName", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEmailContentByName", request);
            }
        }
        /// <summary>
        /// Long operation names are used verbatim in the key, with no shortening. This key is the
        /// 22-character prefix plus the 51-character method name, 73 characters in all.
        /// </summary>
        public virtual GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage GetEventCatalogSenderEmailAddressByUniqueIdentifier(GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifier", request);
                return Channel.Service.GetEventCatalogSenderEmailAddressByUniqueIdentifier(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifier", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifier", request);
            }
        }
        /// <summary>
        /// Exceptions from the service propagate only after the hooks have run. A caller that wraps
        /// this in its own try block therefore sees OnError and AfterRequest already executed.
        /// </summary>
        public virtual ProcessEventsResponseMessage ProcessEvents(ProcessEventsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.ProcessEvents", request);
                return Channel.Service.ProcessEvents(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.ProcessEvents", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.ProcessEvents", request);
            }
        }
        /// <summary>
        /// Returns whatever the service returns, including null, without inspecting it.
        /// </summary>
        public virtual TotalFeedbackInfoGetAllResponseMessage TotalFeedbackInfoGetAll(TotalFeedbackInfoGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.TotalFeedbackInfoGetAll", request);
                return Channel.Service.TotalFeedbackInfoGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.TotalFeedbackInfoGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.TotalFeedbackInfoGetAll", request);
            }
        }
        /// <summary>
        /// AfterRequest receives only the request, not the response, so a hook cannot inspect the
        /// result through this path.
        /// </summary>
        public virtual ProcessPDFReceiptEventResponseMessage ProcessPDFReceiptEvent(ProcessPDFReceiptEventRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.ProcessPDFReceiptEvent", request);
                return Channel.Service.ProcessPDFReceiptEvent(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.ProcessPDFReceiptEvent", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.ProcessPDFReceiptEvent", request);
            }
        }
        /// <summary>
        /// Channel is read separately for each hook and for the service call. The wrapper keeps no
        /// local copy, so all four accesses go through the inherited member.
        /// </summary>
        public virtual EmailContentGetByIdResponseMessage EmailContentGetById(EmailContentGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailContentGetById", request);
                return Channel.Service.EmailContentGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailContentGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailContentGetById", request);
            }
        }
        /// <summary>
        /// OnError receives the key, the request and the exception, in that argument order, which
        /// is the same for every operation in this class.
        /// </summary>
        public virtual CUDEventSubscriptionResponseMessage CUDEventSubscription(CUDEventSubscriptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.CUDEventSubscription", request);
                return Channel.Service.CUDEventSubscription(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.CUDEventSubscription", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.CUDEventSubscription", request);
            }
        }
        /// <summary>
        /// Nothing here distinguishes read operations from write operations. Both kinds get the
        /// same three hooks with the same argument shape.
        /// </summary>
        public virtual DateEventConfigurationGetAllResponseMessage DateEventConfigurationGetAll(DateEventConfigurationGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.DateEventConfigurationGetAll", request);
                return Channel.Service.DateEventConfigurationGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.DateEventConfigurationGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.DateEventConfigurationGetAll", request);
            }
        }
        /// <summary>
        /// If Channel.Service returns normally, OnError is never reached for this key. It fires
        /// only when the try block throws.
        /// </summary>
        public virtual InitEventSubscriptionDetailModelResponseMessage InitEventSubscriptionDetailModel(InitEventSubscriptionDetailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.InitEventSubscriptionDetailModel", request);
                return Channel.Service.InitEventSubscriptionDetailModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.InitEventSubscriptionDetailModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.InitEventSubscriptionDetailModel", request);
            }
        }
        /// <summary>
        /// Keys differ only by method name. This key and the one used by
        /// EventSubscriptionIndexedSearch further down share everything up to the Community suffix.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchCommunityResponseMessage EventSubscriptionIndexedSearchCommunity(EventSubscriptionIndexedSearchCommunityRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionIndexedSearchCommunity", request);
                return Channel.Service.EventSubscriptionIndexedSearchCommunity(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionIndexedSearchCommunity", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionIndexedSearchCommunity", request);
            }
        }
        /// <summary>
        /// Because AfterRequest is in a finally block, it runs even when the caught exception is
        /// rethrown. This gives the hooks a closing call for every call that was opened with
        /// BeforeRequest.
        /// </summary>
        public virtual FindItemByDateEventConfigurationParametersResponseMessage FindItemByDateEventConfigurationParameters(FindItemByDateEventConfigurationParametersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.FindItemByDateEventConfigurationParameters", request);
                return Channel.Service.FindItemByDateEventConfigurationParameters(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.FindItemByDateEventConfigurationParameters", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.FindItemByDateEventConfigurationParameters", request);
            }
        }
        /// <summary>
        /// The request is forwarded unmodified, and the wrapper adds no context of its own.
        /// Anything the service needs must already be on the request or be supplied by Channel.
        /// </summary>
        public virtual EmailContentGetHtmlCodeByIdResponseMessage EmailContentGetHtmlCodeById(EmailContentGetHtmlCodeByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailContentGetHtmlCodeById", request);
                return Channel.Service.EmailContentGetHtmlCodeById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailContentGetHtmlCodeById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailContentGetHtmlCodeById", request);
            }
        }
        /// <summary>
        /// The method body holds no state between calls, so concurrent use depends only on how the
        /// inherited Channel behaves.
        /// </summary>
        public virtual GetDateEventConfigurationsByDateTypeResponseMessage GetDateEventConfigurationsByDateType(GetDateEventConfigurationsByDateTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetDateEventConfigurationsByDateType", request);
                return Channel.Service.GetDateEventConfigurationsByDateType(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetDateEventConfigurationsByDateType", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetDateEventConfigurationsByDateType", request);
            }
        }
        /// <summary>
        /// A failure here raises exactly one OnError call before the rethrow. The catch block does
        /// not wrap the exception in another type.
        /// </summary>
        public virtual GetEventCatalogByTextResponseMessage GetEventCatalogByText(GetEventCatalogByTextRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEventCatalogByText", request);
                return Channel.Service.GetEventCatalogByText(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEventCatalogByText", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEventCatalogByText", request);
            }
        }
        /// <summary>
        /// The prefix is repeated as a literal in each wrapper. Changing the key prefix for this
        /// class would therefore mean editing every operation.
        /// </summary>
        public virtual EventSubscriptionSearchResponseMessage EventSubscriptionSearch(EventSubscriptionSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionSearch", request);
                return Channel.Service.EventSubscriptionSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionSearch", request);
            }
        }
        /// <summary>
        /// The key keeps the method name's casing exactly as written, including the upper-case UID.
        /// Any hook that matches keys by string must respect that casing.
        /// </summary>
        public virtual EventCatalogGetByUIDResponseMessage EventCatalogGetByUID(EventCatalogGetByUIDRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventCatalogGetByUID", request);
                return Channel.Service.EventCatalogGetByUID(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventCatalogGetByUID", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventCatalogGetByUID", request);
            }
        }
        /// <summary>
        /// No timeout or cancellation is handled here. How long this blocks is determined by
        /// Channel.Service.
        /// </summary>
        public virtual EmailContentIndexedSearchResponseMessage EmailContentIndexedSearch(EmailContentIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailContentIndexedSearch", request);
                return Channel.Service.EmailContentIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailContentIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailContentIndexedSearch", request);
            }
        }
        /// <summary>
        /// Synchronous: the caller's thread waits for the service response and for AfterRequest
        /// before it gets the result.
        /// </summary>
        public virtual GetCatalogParametersResponseMessage GetCatalogParameters(GetCatalogParametersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetCatalogParameters", request);
                return Channel.Service.GetCatalogParameters(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetCatalogParameters", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetCatalogParameters", request);
            }
        }
        /// <summary>
        /// If the service throws, the return statement never completes. The method then exits only
        /// through the rethrow, after the finally block.
        /// </summary>
        public virtual GetDateEventConfigurationsByEventSubscriptionIdResponseMessage GetDateEventConfigurationsByEventSubscriptionId(GetDateEventConfigurationsByEventSubscriptionIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetDateEventConfigurationsByEventSubscriptionId", request);
                return Channel.Service.GetDateEventConfigurationsByEventSubscriptionId(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetDateEventConfigurationsByEventSubscriptionId", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetDateEventConfigurationsByEventSubscriptionId", request);
            }
        }
        /// <summary>
        /// Whatever the request asks the service to do, the wrapper treats it as one call: a single
        /// BeforeRequest, a single service invocation and a single AfterRequest.
        /// </summary>
        public virtual CUDEmailContentResponseMessage CUDEmailContent(CUDEmailContentRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.CUDEmailContent", request);
                return Channel.Service.CUDEmailContent(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.CUDEmailContent", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.CUDEmailContent", request);
            }
        }
        /// <summary>
        /// No wrapper here calls another, so overriding one operation leaves all the others
        /// unchanged.
        /// </summary>
        public virtual DateEventConfigurationGetByIdResponseMessage DateEventConfigurationGetById(DateEventConfigurationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.DateEventConfigurationGetById", request);
                return Channel.Service.DateEventConfigurationGetById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.DateEventConfigurationGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.DateEventConfigurationGetById", request);
            }
        }
        /// <summary>
        /// The error hook receives the exception object itself, so its type and details are
        /// available to the hook before the caller sees them.
        /// </summary>
        public virtual CUDEmailTemplateResponseMessage CUDEmailTemplate(CUDEmailTemplateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.CUDEmailTemplate", request);
                return Channel.Service.CUDEmailTemplate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.CUDEmailTemplate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.CUDEmailTemplate", request);
            }
        }
        /// <summary>
        /// Calling this and then the deactivate wrapper produces two independent hook sequences.
        /// The class keeps nothing that links them.
        /// </summary>
        public virtual EventSubscriptionActivateResponseMessage EventSubscriptionActivate(EventSubscriptionActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionActivate", request);
                return Channel.Service.EventSubscriptionActivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionActivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionActivate", request);
            }
        }
        /// <summary>
        /// The exception is rethrown whatever OnError does with it. The hook can observe a failure
        /// but cannot suppress it, though it can replace it by throwing a different exception
        /// itself.
        /// </summary>
        public virtual EmailTemplateGetHtmlCodeByIdResponseMessage EmailTemplateGetHtmlCodeById(EmailTemplateGetHtmlCodeByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailTemplateGetHtmlCodeById", request);
                return Channel.Service.EmailTemplateGetHtmlCodeById(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailTemplateGetHtmlCodeById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailTemplateGetHtmlCodeById", request);
            }
        }
        /// <summary>
        /// No method here checks the state of Channel before using it. Any exception it raises goes
        /// through the common catch block like any other failure.
        /// </summary>
        public virtual InitEventSubscriptionEditModelResponseMessage InitEventSubscriptionEditModel(InitEventSubscriptionEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.InitEventSubscriptionEditModel", request);
                return Channel.Service.InitEventSubscriptionEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.InitEventSubscriptionEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.InitEventSubscriptionEditModel", request);
            }
        }
        /// <summary>
        /// This wrapper does not limit the result. Whatever the response carries comes straight
        /// from the service.
        /// </summary>
        public virtual EmailContentGetAllResponseMessage EmailContentGetAll(EmailContentGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailContentGetAll", request);
                return Channel.Service.EmailContentGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailContentGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailContentGetAll", request);
            }
        }
        /// <summary>
        /// Worked failure trace: BeforeRequest receives
        /// "CommonBusiness.Events.GetEventsByBoxAddress", OnError receives the same key with the
        /// exception, AfterRequest receives the same key, and then the exception propagates to the
        /// caller.
        /// </summary>
        public virtual GetEventsByBoxAddressResponseMessage GetEventsByBoxAddress(GetEventsByBoxAddressRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEventsByBoxAddress", request);
                return Channel.Service.GetEventsByBoxAddress(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEventsByBoxAddress", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEventsByBoxAddress", request);
            }
        }
        /// <summary>
        /// The key string is the only per-operation data apart from the types. The hook calls
        /// otherwise have an identical shape across the class.
        /// </summary>
        public virtual GetEventsBySourceIdentifierResponseMessage GetEventsBySourceIdentifier(GetEventsBySourceIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEventsBySourceIdentifier", request);
                return Channel.Service.GetEventsBySourceIdentifier(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEventsBySourceIdentifier", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEventsBySourceIdentifier", request);
            }
        }
        /// <summary>
        /// The signature still requires a request object for this lookup, and that object is what
        /// the hooks receive.
        /// </summary>
        public virtual DateEventConfigurationDateTypeGetAllResponseMessage DateEventConfigurationDateTypeGetAll(DateEventConfigurationDateTypeGetAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.DateEventConfigurationDateTypeGetAll", request);
                return Channel.Service.DateEventConfigurationDateTypeGetAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.DateEventConfigurationDateTypeGetAll", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.DateEventConfigurationDateTypeGetAll", request);
            }
        }
        /// <summary>
        /// The wrapper undoes nothing after a failure. The exception is simply rethrown once the
        /// hooks have run.
        /// </summary>
        public virtual CUDTotalFeedbackInfoResponseMessage CUDTotalFeedbackInfo(CUDTotalFeedbackInfoRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.CUDTotalFeedbackInfo", request);
                return Channel.Service.CUDTotalFeedbackInfo(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.CUDTotalFeedbackInfo", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.CUDTotalFeedbackInfo", request);
            }
        }
        /// <summary>
        /// The wrapper never reads the request's fields, so it does not depend on which properties
        /// the request type has.
        /// </summary>
        public virtual GetEventSubscriptionByContentIdResponseMessage GetEventSubscriptionByContentId(GetEventSubscriptionByContentIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.GetEventSubscriptionByContentId", request);
                return Channel.Service.GetEventSubscriptionByContentId(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.GetEventSubscriptionByContentId", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.GetEventSubscriptionByContentId", request);
            }
        }
        /// <summary>
        /// Shares its hooks with the other indexed searches, so the hook layer can tell them apart
        /// only by the key string.
        /// </summary>
        public virtual EmailTemplateIndexedSearchResponseMessage EmailTemplateIndexedSearch(EmailTemplateIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EmailTemplateIndexedSearch", request);
                return Channel.Service.EmailTemplateIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EmailTemplateIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EmailTemplateIndexedSearch", request);
            }
        }
        /// <summary>
        /// Being virtual, a subclass can short-circuit this operation, for example by returning a
        /// prepared response. In that case none of the three hooks fire unless the override calls
        /// them or calls base.
        /// </summary>
        public virtual InitEventSubscriptionManagementModelResponseMessage InitEventSubscriptionManagementModel(InitEventSubscriptionManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.InitEventSubscriptionManagementModel", request);
                return Channel.Service.InitEventSubscriptionManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.InitEventSubscriptionManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.InitEventSubscriptionManagementModel", request);
            }
        }
        /// <summary>
        /// A new member of IEventsService needs a matching member in this class for it to compile.
        /// Copying this shape keeps the hook sequence the same for the new operation.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchResponseMessage EventSubscriptionIndexedSearch(EventSubscriptionIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonBusiness.Events.EventSubscriptionIndexedSearch", request);
                return Channel.Service.EventSubscriptionIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonBusiness.Events.EventSubscriptionIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonBusiness.Events.EventSubscriptionIndexedSearch", request);
            }
        }
            }
}
