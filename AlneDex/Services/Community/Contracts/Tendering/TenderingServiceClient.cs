// Stand-in for the product's own contracts (no part ships them): the community tendering service, asked by the opportunity detail (part 004) whether a procurement contract has a detail, by the publicity amendment edit for its amendment, by the public message display for its message and by part 024's opportunity dossier work area for a bidders' replies list and a negotiation round notice; the service host answers them empty (no detail, no amendment, no message).
// Also the operations part 024's buyer work area calls: the contract notice of a request (by query and as the request's contract).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Client of the community tendering service; the endpoint comes from the configuration.</summary>
    public class TenderingServiceClient : ServiceClientBase<ITenderingService>, ITenderingService
    {
        /// <summary>
        /// Forwards the request to the operation of the same name on Channel.Service and returns
        /// its response unchanged. Every method of this client wraps its one service call in the
        /// same try/catch/finally, so the channel's BeforeRequest, OnError and AfterRequest hooks
        /// see each call.
        /// </summary>
        public virtual GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try. If it throws, that exception is still
                // reported through OnError and still followed by AfterRequest, and the service is
                // never reached.
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval", request);
                // The response object is returned exactly as the service produced it. There is no
                // null check and no copy here, so a null response reaches the caller as null.
                return this.Channel.Service.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(request);
            }
            catch (Exception e)
            {
                // OnError receives the same operation key and request as the other two hooks, plus
                // the caught exception. It runs before the rethrow, and if OnError throws, its
                // exception replaces the original one.
                this.Channel.OnError("Community.Tendering.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval", request, e);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service's own failure rather than a wrapped one. The client
                // never swallows an error.
                throw;
            }
            finally
            {
                // The finally block runs on success and on failure, after OnError in the failing
                // case, so AfterRequest is called once per call whatever the outcome. An exception
                // thrown here would replace the return value or the pending exception.
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval", request);
            }
        }

        /// <summary>
        /// The three hook calls in this method share one key string, "Community.Tendering."
        /// followed by the method name. Editing the key in only one place would make the hooks
        /// disagree about which operation ran.
        /// </summary>
        public virtual GetContractNoticeDatesByContractUniqueIdentifierResponseMessage GetContractNoticeDatesByContractUniqueIdentifier(GetContractNoticeDatesByContractUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeDatesByContractUniqueIdentifier", request);
                // The request object goes to the service untouched. This client neither validates
                // it nor fills in any caller data.
                return this.Channel.Service.GetContractNoticeDatesByContractUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeDatesByContractUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeDatesByContractUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Virtual, so a derived client can override this call and return its own
        /// HasContractDetailForProcurementContractResponseMessage without reaching the channel. The
        /// base version always goes through the service.
        /// </summary>
        public virtual HasContractDetailForProcurementContractResponseMessage HasContractDetailForProcurementContract(HasContractDetailForProcurementContractRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.HasContractDetailForProcurementContract", request);
                // The answer comes only from the service response. Nothing is cached between
                // calls, so asking twice makes two service calls.
                return this.Channel.Service.HasContractDetailForProcurementContract(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.HasContractDetailForProcurementContract", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.HasContractDetailForProcurementContract", request);
            }
        }

        /// <summary>
        /// catch (System.Exception e) names the same type as the plain Exception used in other
        /// methods, through the using System directive. The spelling differs, the behavior does
        /// not.
        /// </summary>
        public virtual GetContractNoticeInfoResponseMessage GetContractNoticeInfo(GetContractNoticeInfoRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeInfo", request);
                // GetContractNoticeInfo follows the shared pattern: BeforeRequest, the service
                // call, then AfterRequest in every case.
                return this.Channel.Service.GetContractNoticeInfo(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeInfo", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeInfo", request);
            }
        }

        /// <summary>
        /// Hands the GetContractNoticeByUniqueIdentifier request to the channel's service proxy. A
        /// null request is forwarded as is, because nothing here inspects it.
        /// </summary>
        public virtual GetContractNoticeByUniqueIdentifierResponseMessage GetContractNoticeByUniqueIdentifier(GetContractNoticeByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeByUniqueIdentifier", request);
                return this.Channel.Service.GetContractNoticeByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeByUniqueIdentifier", request, e);
                // Rethrowing keeps the failure visible to the caller, who must handle it; the
                // hooks only observe it.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeByUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Sends the CUDPublicityAmendment request in a single service call. There is no retry, so
        /// a failure surfaces once to the caller, after OnError and AfterRequest have run.
        /// </summary>
        public virtual CUDPublicityAmendmentResponseMessage CUDPublicityAmendment(CUDPublicityAmendmentRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDPublicityAmendment", request);
                return this.Channel.Service.CUDPublicityAmendment(request);
            }
            catch (Exception e)
            {
                // The exception passed to OnError is the same instance that the following throw
                // rethrows.
                this.Channel.OnError("Community.Tendering.CUDPublicityAmendment", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDPublicityAmendment", request);
            }
        }

        /// <summary>
        /// Forwards PublicityAmendmentGetById and returns the typed response. Which fields of the
        /// response are filled is decided by the service, not here.
        /// </summary>
        public virtual PublicityAmendmentGetByIdResponseMessage PublicityAmendmentGetById(PublicityAmendmentGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PublicityAmendmentGetById", request);
                // The service call is the only statement that produces a value. Everything else in
                // the method is hook bookkeeping.
                return this.Channel.Service.PublicityAmendmentGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PublicityAmendmentGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PublicityAmendmentGetById", request);
            }
        }

        /// <summary>
        /// WarrantyPurposeGetById uses the same key string for BeforeRequest, OnError and
        /// AfterRequest, so the three hook calls can be matched to one operation.
        /// </summary>
        public virtual WarrantyPurposeGetByIdResponseMessage WarrantyPurposeGetById(WarrantyPurposeGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.WarrantyPurposeGetById", request);
                // Because the return sits inside the try, the finally block still runs
                // AfterRequest after the value has been computed and before the caller receives
                // it.
                return this.Channel.Service.WarrantyPurposeGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.WarrantyPurposeGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.WarrantyPurposeGetById", request);
            }
        }

        /// <summary>
        /// InitPublicityAmendmentEditModel is forwarded as is. The request and response types are
        /// the only place that separates it from its neighbours.
        /// </summary>
        public virtual InitPublicityAmendmentEditModelResponseMessage InitPublicityAmendmentEditModel(InitPublicityAmendmentEditModelRequestMessage request)
        {
            try
            {
                // The hook key must name this operation, not a neighbouring one; a copied key
                // would log the call under the wrong name.
                this.Channel.BeforeRequest("Community.Tendering.InitPublicityAmendmentEditModel", request);
                return this.Channel.Service.InitPublicityAmendmentEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPublicityAmendmentEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPublicityAmendmentEditModel", request);
            }
        }

        /// <summary>
        /// Forwards InitPublicMessageDisplayModel. Hook failures and service failures reach the
        /// caller the same way, since both happen inside the one try.
        /// </summary>
        public virtual InitPublicMessageDisplayModelResponseMessage InitPublicMessageDisplayModel(InitPublicMessageDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPublicMessageDisplayModel", request);
                // Only the service's own result is returned, so any defaulting of an empty message
                // happens outside this client.
                return this.Channel.Service.InitPublicMessageDisplayModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPublicMessageDisplayModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPublicMessageDisplayModel", request);
            }
        }

        /// <summary>
        /// InitPublicityAmendmentDisplayModel follows the shared wrapper. Because the method is
        /// virtual, overriding it bypasses the hooks unless the override calls the base method.
        /// </summary>
        public virtual InitPublicityAmendmentDisplayModelResponseMessage InitPublicityAmendmentDisplayModel(InitPublicityAmendmentDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPublicityAmendmentDisplayModel", request);
                return this.Channel.Service.InitPublicityAmendmentDisplayModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPublicityAmendmentDisplayModel", request, e);
                // No exception type is filtered: every exception, whatever its type, goes through
                // OnError and is rethrown.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPublicityAmendmentDisplayModel", request);
            }
        }

        /// <summary>
        /// CUDHoliday sends one request per call. Several changes have to be gathered into the
        /// request by the caller, because this client makes exactly one service call.
        /// </summary>
        public virtual CUDHolidayResponseMessage CUDHoliday(CUDHolidayRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDHoliday", request);
                // A returned response means the call completed without an exception. Any failure
                // reported inside the response body is left to the caller to read.
                return this.Channel.Service.CUDHoliday(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDHoliday", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDHoliday", request);
            }
        }

        /// <summary>
        /// CUDPublicContractDetail is forwarded unchanged under the key
        /// "Community.Tendering.CUDPublicContractDetail".
        /// </summary>
        public virtual CUDPublicContractDetailResponseMessage CUDPublicContractDetail(CUDPublicContractDetailRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDPublicContractDetail", request);
                return this.Channel.Service.CUDPublicContractDetail(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDPublicContractDetail", request, e);
                // The order is fixed: OnError, then the rethrow, then AfterRequest from the
                // finally block.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDPublicContractDetail", request);
            }
        }

        /// <summary>
        /// InitHolidayQuickPreviewModel is a plain pass-through. The response type is the one the
        /// interface declares for this operation.
        /// </summary>
        public virtual InitHolidayQuickPreviewModelResponseMessage InitHolidayQuickPreviewModel(InitHolidayQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitHolidayQuickPreviewModel", request);
                // If the service call throws, nothing is returned and control moves to the catch
                // block.
                return this.Channel.Service.InitHolidayQuickPreviewModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitHolidayQuickPreviewModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitHolidayQuickPreviewModel", request);
            }
        }

        /// <summary>
        /// Forwards InitHolidayEditModel. The request reference passed to the hooks is the same
        /// object sent to the service, so a hook that changes it changes what the service receives.
        /// </summary>
        public virtual InitHolidayEditModelResponseMessage InitHolidayEditModel(InitHolidayEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitHolidayEditModel", request);
                // The return happens only after BeforeRequest has finished without throwing.
                return this.Channel.Service.InitHolidayEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitHolidayEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitHolidayEditModel", request);
            }
        }

        /// <summary>
        /// UpdateHoliday goes through the channel once. Running it twice with the same request
        /// makes two service calls, since the client keeps no state between them.
        /// </summary>
        public virtual UpdateHolidayResponseMessage UpdateHoliday(UpdateHolidayRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.UpdateHoliday", request);
                return this.Channel.Service.UpdateHoliday(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.UpdateHoliday", request, e);
                // Rethrowing here leaves any recovery to the caller. AfterRequest still runs
                // first, from the finally block.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.UpdateHoliday", request);
            }
        }

        /// <summary>
        /// CUDPageRedirection is forwarded with its request untouched. The wrapper adds the hook
        /// calls and nothing else.
        /// </summary>
        public virtual CUDPageRedirectionResponseMessage CUDPageRedirection(CUDPageRedirectionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDPageRedirection", request);
                // Channel is the base class's channel object. Its Service member is the proxy that
                // performs the remote operation.
                return this.Channel.Service.CUDPageRedirection(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDPageRedirection", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDPageRedirection", request);
            }
        }

        /// <summary>
        /// PageRedirectionGetById follows the same wrapper as every other method. The response
        /// carries whatever the service returned for the request.
        /// </summary>
        public virtual PageRedirectionGetByIdResponseMessage PageRedirectionGetById(PageRedirectionGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PageRedirectionGetById", request);
                return this.Channel.Service.PageRedirectionGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PageRedirectionGetById", request, e);
                // The exception is rethrown, not wrapped, so its type stays the one the service
                // call raised.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PageRedirectionGetById", request);
            }
        }

        /// <summary>
        /// Forwards GetActivePageRedirection. The request passes through unchanged, and deciding
        /// which redirection counts as active is left to the service.
        /// </summary>
        public virtual GetActivePageRedirectionResponseMessage GetActivePageRedirection(GetActivePageRedirectionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetActivePageRedirection", request);
                // The value is returned from inside the try, and AfterRequest still runs before
                // control leaves the method.
                return this.Channel.Service.GetActivePageRedirection(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetActivePageRedirection", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetActivePageRedirection", request);
            }
        }

        /// <summary>
        /// GetScheduledPageRedirections is forwarded through the channel under its own key. Any
        /// list in the response comes straight from the service, with no sorting or filtering here.
        /// </summary>
        public virtual GetScheduledPageRedirectionsResponseMessage GetScheduledPageRedirections(GetScheduledPageRedirectionsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetScheduledPageRedirections", request);
                return this.Channel.Service.GetScheduledPageRedirections(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetScheduledPageRedirections", request, e);
                // OnError gets both the request and the exception, so the failing input is
                // available at the moment of the error.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetScheduledPageRedirections", request);
            }
        }

        /// <summary>
        /// InitPageRedirectionEditModel is a virtual pass-through. An override that skips the base
        /// call also skips all three hooks.
        /// </summary>
        public virtual InitPageRedirectionEditModelResponseMessage InitPageRedirectionEditModel(InitPageRedirectionEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPageRedirectionEditModel", request);
                // No timeout or cancellation is applied here. How long the call may take is
                // decided by the channel.
                return this.Channel.Service.InitPageRedirectionEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPageRedirectionEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPageRedirectionEditModel", request);
            }
        }

        /// <summary>
        /// Search uses the short key "Community.Tendering.Search". Keep it distinct from the other
        /// search keys such as PublicityAmendmentSearch and HolidayIndexedSearch.
        /// </summary>
        public virtual SearchResponseMessage Search(SearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.Search", request);
                // The SearchResponseMessage comes back exactly as the service built it. Paging, if
                // any, is carried in the request and response messages.
                return this.Channel.Service.Search(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.Search", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.Search", request);
            }
        }

        /// <summary>
        /// PublicityAmendmentSearch is forwarded unchanged. Its key differs from the plain Search
        /// key, so hook records for the two stay separate.
        /// </summary>
        public virtual PublicityAmendmentSearchResponseMessage PublicityAmendmentSearch(PublicityAmendmentSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PublicityAmendmentSearch", request);
                return this.Channel.Service.PublicityAmendmentSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PublicityAmendmentSearch", request, e);
                // The catch block runs only for exceptions. Error results carried inside a
                // returned response pass through as ordinary returns.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PublicityAmendmentSearch", request);
            }
        }

        /// <summary>
        /// InitPublicityAmendmentManagementModel follows the shared pattern of BeforeRequest,
        /// service call, OnError with rethrow on failure, and AfterRequest always.
        /// </summary>
        public virtual InitPublicityAmendmentManagementModelResponseMessage InitPublicityAmendmentManagementModel(InitPublicityAmendmentManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPublicityAmendmentManagementModel", request);
                // The returned model is not altered or enriched here; the caller gets the
                // service's object.
                return this.Channel.Service.InitPublicityAmendmentManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPublicityAmendmentManagementModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPublicityAmendmentManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards InitPageRedirectionManagementModel under its own operation key.
        /// </summary>
        public virtual InitPageRedirectionManagementModelResponseMessage InitPageRedirectionManagementModel(InitPageRedirectionManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPageRedirectionManagementModel", request);
                return this.Channel.Service.InitPageRedirectionManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPageRedirectionManagementModel", request, e);
                // AfterRequest is reached on both paths, so per-call work opened in BeforeRequest
                // has one place to be closed.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPageRedirectionManagementModel", request);
            }
        }

        /// <summary>
        /// InitPageRedirectionDetailModel is passed to the service with no checks on the request
        /// content.
        /// </summary>
        public virtual InitPageRedirectionDetailModelResponseMessage InitPageRedirectionDetailModel(InitPageRedirectionDetailModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPageRedirectionDetailModel", request);
                // If BeforeRequest throws, this line never runs.
                return this.Channel.Service.InitPageRedirectionDetailModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPageRedirectionDetailModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPageRedirectionDetailModel", request);
            }
        }

        /// <summary>
        /// InitPublicityAmendmentManagementBulkActionModel is forwarded in one call. The key string
        /// repeats the full method name.
        /// </summary>
        public virtual InitPublicityAmendmentManagementBulkActionModelResponseMessage InitPublicityAmendmentManagementBulkActionModel(InitPublicityAmendmentManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPublicityAmendmentManagementBulkActionModel", request);
                // A single request goes over a single service call; the wrapper does not split any
                // bulk content the request may hold.
                return this.Channel.Service.InitPublicityAmendmentManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPublicityAmendmentManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPublicityAmendmentManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Declared to return the base ResponseMessageDataContract, not a dedicated response type,
        /// so callers get only what that base carries.
        /// </summary>
        public virtual ResponseMessageDataContract PublicityAmendmentActivate(PublicityAmendmentActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PublicityAmendmentActivate", request);
                // The base-typed response is returned as is; a caller that expects a derived type
                // has to check it.
                return this.Channel.Service.PublicityAmendmentActivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PublicityAmendmentActivate", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PublicityAmendmentActivate", request);
            }
        }

        /// <summary>
        /// Like PublicityAmendmentActivate, this returns the base ResponseMessageDataContract. Only
        /// the request type and the operation key tell the two apart.
        /// </summary>
        public virtual ResponseMessageDataContract PublicityAmendmentDeactivate(PublicityAmendmentDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PublicityAmendmentDeactivate", request);
                return this.Channel.Service.PublicityAmendmentDeactivate(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PublicityAmendmentDeactivate", request, e);
                // The rethrow means a failed deactivation reaches the caller as an exception, not
                // as an empty response.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PublicityAmendmentDeactivate", request);
            }
        }

        /// <summary>
        /// InitPageRedirectionManagementBulkActionModel is forwarded under its own key, separate
        /// from the publicity amendment bulk-action key.
        /// </summary>
        public virtual InitPageRedirectionManagementBulkActionModelResponseMessage InitPageRedirectionManagementBulkActionModel(InitPageRedirectionManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitPageRedirectionManagementBulkActionModel", request);
                // The response type is specific to this operation, unlike BulkDelete and
                // BulkCancel, which return the base response.
                return this.Channel.Service.InitPageRedirectionManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitPageRedirectionManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitPageRedirectionManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// BulkDelete returns the base ResponseMessageDataContract. The key
        /// "Community.Tendering.BulkDelete" names no entity, so the request alone says what is
        /// being deleted.
        /// </summary>
        public virtual ResponseMessageDataContract BulkDelete(BulkDeleteRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.BulkDelete", request);
                // One service call carries the whole bulk request. A failure is reported once for
                // the entire request, not per item.
                return this.Channel.Service.BulkDelete(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.BulkDelete", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.BulkDelete", request);
            }
        }

        /// <summary>
        /// BulkCancel mirrors BulkDelete: it returns the base response and makes one call per
        /// request.
        /// </summary>
        public virtual ResponseMessageDataContract BulkCancel(BulkCancelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.BulkCancel", request);
                return this.Channel.Service.BulkCancel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.BulkCancel", request, e);
                // After OnError the exception goes back to the caller, and the finally block still
                // calls AfterRequest.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.BulkCancel", request);
            }
        }

        /// <summary>
        /// InitHolidayManagementBulkActionModel is forwarded unchanged under its own key.
        /// </summary>
        public virtual InitHolidayManagementBulkActionModelResponseMessage InitHolidayManagementBulkActionModel(InitHolidayManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitHolidayManagementBulkActionModel", request);
                // The service proxy is taken from Channel on each call, so the method holds no
                // reference of its own to it.
                return this.Channel.Service.InitHolidayManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitHolidayManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitHolidayManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// HolidayIndexedSearch is forwarded as is. Its key differs from HolidayCalendarSearch,
        /// although both search holidays by name.
        /// </summary>
        public virtual HolidayIndexedSearchResponseMessage HolidayIndexedSearch(HolidayIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.HolidayIndexedSearch", request);
                // Results come back in the HolidayIndexedSearchResponseMessage unchanged.
                return this.Channel.Service.HolidayIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.HolidayIndexedSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.HolidayIndexedSearch", request);
            }
        }

        /// <summary>
        /// InitHolidayManagementModel follows the shared pass-through. The method is virtual, so it
        /// can be overridden.
        /// </summary>
        public virtual InitHolidayManagementModelResponseMessage InitHolidayManagementModel(InitHolidayManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitHolidayManagementModel", request);
                // The model is built by the service; this line only relays it.
                return this.Channel.Service.InitHolidayManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitHolidayManagementModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitHolidayManagementModel", request);
            }
        }

        /// <summary>
        /// HolidayCalendarSearch is a separate operation from HolidayIndexedSearch, with its own
        /// request, response and hook key.
        /// </summary>
        public virtual HolidayCalendarSearchResponseMessage HolidayCalendarSearch(HolidayCalendarSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.HolidayCalendarSearch", request);
                return this.Channel.Service.HolidayCalendarSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.HolidayCalendarSearch", request, e);
                // The rethrow keeps the exception's type, so a caller catching a specific fault
                // type still sees it.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.HolidayCalendarSearch", request);
            }
        }

        /// <summary>
        /// InitContractExecutionPlanEditByPercentageModel is forwarded unchanged. Its key is
        /// distinct from InitContractExecutionPlanEditModel.
        /// </summary>
        public virtual InitContractExecutionPlanEditByPercentageModelResponseMessage InitContractExecutionPlanEditByPercentageModel(InitContractExecutionPlanEditByPercentageModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractExecutionPlanEditByPercentageModel", request);
                // Any percentage handling is left to the service; this client does no arithmetic
                // on the request.
                return this.Channel.Service.InitContractExecutionPlanEditByPercentageModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractExecutionPlanEditByPercentageModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractExecutionPlanEditByPercentageModel", request);
            }
        }

        /// <summary>
        /// CUDContractExecutionPlan is sent in one call, separately from the item-line operation
        /// CUDContractExecutionPlanItemLine.
        /// </summary>
        public virtual CUDContractExecutionPlanResponseMessage CUDContractExecutionPlan(CUDContractExecutionPlanRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDContractExecutionPlan", request);
                // The response is returned whether or not it reports any change, since the client
                // does not inspect it.
                return this.Channel.Service.CUDContractExecutionPlan(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDContractExecutionPlan", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDContractExecutionPlan", request);
            }
        }

        /// <summary>
        /// ContractExecutionPlanGetById is forwarded as is, and the response comes straight from
        /// the service.
        /// </summary>
        public virtual ContractExecutionPlanGetByIdResponseMessage ContractExecutionPlanGetById(ContractExecutionPlanGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractExecutionPlanGetById", request);
                return this.Channel.Service.ContractExecutionPlanGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractExecutionPlanGetById", request, e);
                // Because OnError runs before AfterRequest, a hook pair sees the error before the
                // close of the call.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractExecutionPlanGetById", request);
            }
        }

        /// <summary>
        /// CUDContractExecutionPlanItemLine is its own operation. Changing item lines does not go
        /// through CUDContractExecutionPlan in this client.
        /// </summary>
        public virtual CUDContractExecutionPlanItemLineResponseMessage CUDContractExecutionPlanItemLine(CUDContractExecutionPlanItemLineRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDContractExecutionPlanItemLine", request);
                // A single call covers the whole request.
                return this.Channel.Service.CUDContractExecutionPlanItemLine(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDContractExecutionPlanItemLine", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDContractExecutionPlanItemLine", request);
            }
        }

        /// <summary>
        /// InitContractExecutionPlanEditModel is the non-percentage counterpart of the method
        /// above, with its own key and message types.
        /// </summary>
        public virtual InitContractExecutionPlanEditModelResponseMessage InitContractExecutionPlanEditModel(InitContractExecutionPlanEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractExecutionPlanEditModel", request);
                // The returned edit model is not cached, so each call asks the service again.
                return this.Channel.Service.InitContractExecutionPlanEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractExecutionPlanEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractExecutionPlanEditModel", request);
            }
        }

        /// <summary>
        /// InitContractNoticePhasesModel is forwarded unchanged under its key.
        /// </summary>
        public virtual InitContractNoticePhasesModelResponseMessage InitContractNoticePhasesModel(InitContractNoticePhasesModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractNoticePhasesModel", request);
                return this.Channel.Service.InitContractNoticePhasesModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractNoticePhasesModel", request, e);
                // OnError sees every exception, including those thrown by BeforeRequest.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractNoticePhasesModel", request);
            }
        }

        /// <summary>
        /// ContractNoticeViewAmortizationPlanGetById is a plain pass-through with its own response
        /// type.
        /// </summary>
        public virtual ContractNoticeViewAmortizationPlanGetByIdResponseMessage ContractNoticeViewAmortizationPlanGetById(ContractNoticeViewAmortizationPlanGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticeViewAmortizationPlanGetById", request);
                // Whatever the service returns for an unknown id comes back unchanged; there is no
                // special case here.
                return this.Channel.Service.ContractNoticeViewAmortizationPlanGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticeViewAmortizationPlanGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticeViewAmortizationPlanGetById", request);
            }
        }

        /// <summary>
        /// ContractNoticeViewFinancialSettingsGetById is forwarded unchanged. The
        /// SupplierWarrantiesDataContract carries a nullable
        /// ContractNoticeViewFinancialSettingsSupplierWarrantiesId, and this operation is a
        /// separate call.
        /// </summary>
        public virtual ContractNoticeViewFinancialSettingsGetByIdResponseMessage ContractNoticeViewFinancialSettingsGetById(ContractNoticeViewFinancialSettingsGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticeViewFinancialSettingsGetById", request);
                // The response is relayed without change.
                return this.Channel.Service.ContractNoticeViewFinancialSettingsGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticeViewFinancialSettingsGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticeViewFinancialSettingsGetById", request);
            }
        }

        /// <summary>
        /// ContractNoticeOpeningPhaseConfigGetById follows the shared wrapper.
        /// </summary>
        public virtual ContractNoticeOpeningPhaseConfigGetByIdResponseMessage ContractNoticeOpeningPhaseConfigGetById(ContractNoticeOpeningPhaseConfigGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticeOpeningPhaseConfigGetById", request);
                return this.Channel.Service.ContractNoticeOpeningPhaseConfigGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticeOpeningPhaseConfigGetById", request, e);
                // Exceptions are never converted to a null response; they always propagate.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticeOpeningPhaseConfigGetById", request);
            }
        }

        /// <summary>
        /// Sends a SupplierWarrantiesGetByIdRequestMessage, whose only body member is a long Id,
        /// and returns a SupplierWarrantiesGetByIdResponseMessage whose QueryResult holds a
        /// SupplierWarrantiesDataContract.
        /// </summary>
        public virtual SupplierWarrantiesGetByIdResponseMessage SupplierWarrantiesGetById(SupplierWarrantiesGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.SupplierWarrantiesGetById", request);
                // An Id left at its default of 0 is still sent. Whatever the service puts in
                // QueryResult is returned, and the client never checks it for null.
                return this.Channel.Service.SupplierWarrantiesGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.SupplierWarrantiesGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.SupplierWarrantiesGetById", request);
            }
        }

        /// <summary>
        /// WarrantyModificationGetById is forwarded unchanged under its own key.
        /// </summary>
        public virtual WarrantyModificationGetByIdResponseMessage WarrantyModificationGetById(WarrantyModificationGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.WarrantyModificationGetById", request);
                // Only the service decides what comes back.
                return this.Channel.Service.WarrantyModificationGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.WarrantyModificationGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.WarrantyModificationGetById", request);
            }
        }

        /// <summary>
        /// ProcedureBiddersRepliesListItemGetById is a pass-through, separate from the
        /// non-compliance lookup below.
        /// </summary>
        public virtual ProcedureBiddersRepliesListItemGetByIdResponseMessage ProcedureBiddersRepliesListItemGetById(ProcedureBiddersRepliesListItemGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ProcedureBiddersRepliesListItemGetById", request);
                // The response is relayed as the service built it.
                return this.Channel.Service.ProcedureBiddersRepliesListItemGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ProcedureBiddersRepliesListItemGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ProcedureBiddersRepliesListItemGetById", request);
            }
        }

        /// <summary>
        /// ProcedureBiddersRepliesListItemNonComplianceGetById fetches by its own id.
        /// GetNonCompliancesByProcedureBiddersRepliesListItemId is a different operation that takes
        /// a list item id.
        /// </summary>
        public virtual ProcedureBiddersRepliesListItemNonComplianceGetByIdResponseMessage ProcedureBiddersRepliesListItemNonComplianceGetById(ProcedureBiddersRepliesListItemNonComplianceGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceGetById", request);
                // No mapping or copying is applied to the result.
                return this.Channel.Service.ProcedureBiddersRepliesListItemNonComplianceGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ProcedureBiddersRepliesListItemNonComplianceGetById", request);
            }
        }

        /// <summary>
        /// InitOpportunitiesWidgetModel is forwarded unchanged.
        /// </summary>
        public virtual InitOpportunitiesWidgetModelResponseMessage InitOpportunitiesWidgetModel(InitOpportunitiesWidgetModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitOpportunitiesWidgetModel", request);
                // A single service call, with nothing cached between calls.
                return this.Channel.Service.InitOpportunitiesWidgetModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitOpportunitiesWidgetModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitOpportunitiesWidgetModel", request);
            }
        }

        /// <summary>
        /// OpportunitiesWidgetIndexedSearch is forwarded under its own key and kept apart from the
        /// other indexed searches.
        /// </summary>
        public virtual OpportunitiesWidgetIndexedSearchResponseMessage OpportunitiesWidgetIndexedSearch(OpportunitiesWidgetIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.OpportunitiesWidgetIndexedSearch", request);
                return this.Channel.Service.OpportunitiesWidgetIndexedSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.OpportunitiesWidgetIndexedSearch", request, e);
                // The rethrow ends the method. AfterRequest runs from the finally block before the
                // exception reaches the caller.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.OpportunitiesWidgetIndexedSearch", request);
            }
        }

        /// <summary>
        /// InitOpportunitiesWidgetManagementModel follows the shared wrapper.
        /// </summary>
        public virtual InitOpportunitiesWidgetManagementModelResponseMessage InitOpportunitiesWidgetManagementModel(InitOpportunitiesWidgetManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitOpportunitiesWidgetManagementModel", request);
                // The management model comes straight from the service.
                return this.Channel.Service.InitOpportunitiesWidgetManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitOpportunitiesWidgetManagementModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitOpportunitiesWidgetManagementModel", request);
            }
        }

        /// <summary>
        /// CUDPPCatalog sends the request in one call under the key
        /// "Community.Tendering.CUDPPCatalog".
        /// </summary>
        public virtual CUDPPCatalogResponseMessage CUDPPCatalog(CUDPPCatalogRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDPPCatalog", request);
                // The client keeps no record of what was changed; only the response reports it.
                return this.Channel.Service.CUDPPCatalog(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDPPCatalog", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDPPCatalog", request);
            }
        }

        /// <summary>
        /// PPCatalogGetById is forwarded unchanged.
        /// </summary>
        public virtual PPCatalogGetByIdResponseMessage PPCatalogGetById(PPCatalogGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.PPCatalogGetById", request);
                return this.Channel.Service.PPCatalogGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.PPCatalogGetById", request, e);
                // OnError and the rethrow happen for every exception type alike.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.PPCatalogGetById", request);
            }
        }

        /// <summary>
        /// InitOpportunitiesWidgetManagementBulkActionModel follows the shared wrapper with its own
        /// key.
        /// </summary>
        public virtual InitOpportunitiesWidgetManagementBulkActionModelResponseMessage InitOpportunitiesWidgetManagementBulkActionModel(InitOpportunitiesWidgetManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitOpportunitiesWidgetManagementBulkActionModel", request);
                // One call relays one request.
                return this.Channel.Service.InitOpportunitiesWidgetManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitOpportunitiesWidgetManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitOpportunitiesWidgetManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// CUDOpportunitiesWidgetConfig is forwarded unchanged in a single call.
        /// </summary>
        public virtual CUDOpportunitiesWidgetConfigResponseMessage CUDOpportunitiesWidgetConfig(CUDOpportunitiesWidgetConfigRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDOpportunitiesWidgetConfig", request);
                // The response is returned without inspection.
                return this.Channel.Service.CUDOpportunitiesWidgetConfig(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDOpportunitiesWidgetConfig", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDOpportunitiesWidgetConfig", request);
            }
        }

        /// <summary>
        /// InitOpportunitiesWidgetConfigurationModel follows the shared wrapper.
        /// </summary>
        public virtual InitOpportunitiesWidgetConfigurationModelResponseMessage InitOpportunitiesWidgetConfigurationModel(InitOpportunitiesWidgetConfigurationModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitOpportunitiesWidgetConfigurationModel", request);
                // No part of the request is read or changed before the call.
                return this.Channel.Service.InitOpportunitiesWidgetConfigurationModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitOpportunitiesWidgetConfigurationModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitOpportunitiesWidgetConfigurationModel", request);
            }
        }

        /// <summary>
        /// Unlike most methods here, this one is not virtual, so a class derived from this client
        /// cannot override it. It still implements the interface member and otherwise wraps the
        /// call the same way.
        /// </summary>
        public CUDAuctionDescriptionUserAttributeResponseMessage CUDAuctionDescriptionUserAttribute(CUDAuctionDescriptionUserAttributeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAuctionDescriptionUserAttribute", request);
                // Channel without this. is the same inherited member used elsewhere; the call path
                // is identical.
                return Channel.Service.CUDAuctionDescriptionUserAttribute(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAuctionDescriptionUserAttribute", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAuctionDescriptionUserAttribute", request);
            }
        }

        /// <summary>
        /// Not virtual, like CUDAuctionDescriptionUserAttribute, so it cannot be overridden in a
        /// derived client. It forwards the get-by-id request unchanged.
        /// </summary>
        public AuctionDescriptionUserAttributeGetByIdResponseMessage AuctionDescriptionUserAttributeGetById(AuctionDescriptionUserAttributeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AuctionDescriptionUserAttributeGetById", request);
                return Channel.Service.AuctionDescriptionUserAttributeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AuctionDescriptionUserAttributeGetById", request, e);
                // The exception goes back to the caller after OnError, and AfterRequest follows
                // from the finally block.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AuctionDescriptionUserAttributeGetById", request);
            }
        }

        /// <summary>
        /// PPCatalogSearch is not virtual. Its key is separate from PPCatalogsSearchQuery, which
        /// takes its own request and response types.
        /// </summary>
        public PPCatalogSearchResponseMessage PPCatalogSearch(PPCatalogSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.PPCatalogSearch", request);
                // Search results are relayed as returned.
                return Channel.Service.PPCatalogSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.PPCatalogSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.PPCatalogSearch", request);
            }
        }

        /// <summary>
        /// InitPPCatalogsSearchViewModel is not virtual and forwards its request unchanged.
        /// </summary>
        public InitPPCatalogsSearchViewModelResponseMessage InitPPCatalogsSearchViewModel(InitPPCatalogsSearchViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.InitPPCatalogsSearchViewModel", request);
                // The view model is not changed here.
                return Channel.Service.InitPPCatalogsSearchViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.InitPPCatalogsSearchViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.InitPPCatalogsSearchViewModel", request);
            }
        }

        /// <summary>
        /// PPCatalogsSearchQuery is not virtual. Note the plural "Catalogs" in both the method name
        /// and the key, unlike PPCatalogSearch.
        /// </summary>
        public PPCatalogsSearchQueryResponseMessage PPCatalogsSearchQuery(PPCatalogsSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.PPCatalogsSearchQuery", request);
                // A single call relays the query.
                return Channel.Service.PPCatalogsSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.PPCatalogsSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.PPCatalogsSearchQuery", request);
            }
        }

        /// <summary>
        /// InitContractDetailModificationViewModel is virtual again and follows the shared wrapper.
        /// </summary>
        public virtual InitContractDetailModificationViewModelResponseMessage InitContractDetailModificationViewModel(InitContractDetailModificationViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.InitContractDetailModificationViewModel", request);
                // The view model is returned straight from the service.
                return Channel.Service.InitContractDetailModificationViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.InitContractDetailModificationViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.InitContractDetailModificationViewModel", request);
            }
        }

        /// <summary>
        /// CUDModificationRejectionLog sends one request in one call.
        /// </summary>
        public virtual CUDModificationRejectionLogResponseMessage CUDModificationRejectionLog(CUDModificationRejectionLogRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDModificationRejectionLog", request);
                return Channel.Service.CUDModificationRejectionLog(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDModificationRejectionLog", request, e);
                // Failures propagate unchanged to the caller.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDModificationRejectionLog", request);
            }
        }

        /// <summary>
        /// ModificationRejectionLogGetById is forwarded unchanged.
        /// </summary>
        public virtual ModificationRejectionLogGetByIdResponseMessage ModificationRejectionLogGetById(ModificationRejectionLogGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.ModificationRejectionLogGetById", request);
                // The response is not checked here.
                return Channel.Service.ModificationRejectionLogGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.ModificationRejectionLogGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.ModificationRejectionLogGetById", request);
            }
        }

        /// <summary>
        /// GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType passes
        /// both lookup values inside its request. Which modification counts as the last is decided
        /// by the service, not this client.
        /// </summary>
        public virtual GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeResponseMessage GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType(GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType", request);
                // Nothing is returned early. The service is always asked, even when the request is
                // incomplete.
                return Channel.Service.GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType", request);
            }
        }

        /// <summary>
        /// CUDContractDetailModification is forwarded unchanged in one call.
        /// </summary>
        public virtual CUDContractDetailModificationResponseMessage CUDContractDetailModification(CUDContractDetailModificationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDContractDetailModification", request);
                return Channel.Service.CUDContractDetailModification(request);
            }
            catch (Exception e)
            {
                Channel.OnError("Community.Tendering.CUDContractDetailModification", request, e);
                // OnError runs before the rethrow, and AfterRequest runs after it from the finally
                // block.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDContractDetailModification", request);
            }
        }

        /// <summary>
        /// GetContractNoticeForOpportunityDossierWorkArea is a virtual pass-through under its own
        /// key.
        /// </summary>
        public virtual GetContractNoticeForOpportunityDossierWorkAreaResponseMessage GetContractNoticeForOpportunityDossierWorkArea(GetContractNoticeForOpportunityDossierWorkAreaRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeForOpportunityDossierWorkArea", request);
                // The contract notice in the response comes only from the service.
                return this.Channel.Service.GetContractNoticeForOpportunityDossierWorkArea(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeForOpportunityDossierWorkArea", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeForOpportunityDossierWorkArea", request);
            }
        }

        /// <summary>
        /// ContractNoticePublicSearch is forwarded unchanged. Its key keeps it apart from the other
        /// contract notice queries.
        /// </summary>
        public virtual ContractNoticePublicSearchResponseMessage ContractNoticePublicSearch(ContractNoticePublicSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticePublicSearch", request);
                // Results are relayed as returned.
                return this.Channel.Service.ContractNoticePublicSearch(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticePublicSearch", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticePublicSearch", request);
            }
        }

        /// <summary>
        /// InitContractNoticeManagementIFrameModel has its own operation, separate from
        /// InitContractNoticeManagementModel below.
        /// </summary>
        public virtual InitContractNoticeManagementIFrameModelResponseMessage InitContractNoticeManagementIFrameModel(InitContractNoticeManagementIFrameModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractNoticeManagementIFrameModel", request);
                // A single call builds the model.
                return this.Channel.Service.InitContractNoticeManagementIFrameModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractNoticeManagementIFrameModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractNoticeManagementIFrameModel", request);
            }
        }

        /// <summary>
        /// InitContractNoticeManagementModel follows the shared wrapper.
        /// </summary>
        public virtual InitContractNoticeManagementModelResponseMessage InitContractNoticeManagementModel(InitContractNoticeManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractNoticeManagementModel", request);
                return this.Channel.Service.InitContractNoticeManagementModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractNoticeManagementModel", request, e);
                // The exception reaches the caller after this hook.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractNoticeManagementModel", request);
            }
        }

        /// <summary>
        /// InitContractInvoiceViewModel is forwarded unchanged.
        /// </summary>
        public virtual InitContractInvoiceViewModelResponseMessage InitContractInvoiceViewModel(InitContractInvoiceViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitContractInvoiceViewModel", request);
                // The invoice view model, including any spreadsheet states in it, is built by the
                // service.
                return this.Channel.Service.InitContractInvoiceViewModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitContractInvoiceViewModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitContractInvoiceViewModel", request);
            }
        }

        /// <summary>
        /// ContractInvoiceGetById is a plain pass-through.
        /// </summary>
        public virtual ContractInvoiceGetByIdResponseMessage ContractInvoiceGetById(ContractInvoiceGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractInvoiceGetById", request);
                // The result is relayed without change.
                return this.Channel.Service.ContractInvoiceGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractInvoiceGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractInvoiceGetById", request);
            }
        }

        /// <summary>
        /// Sends a SpreadsheetGetByIdRequestMessage, whose only body member is a long Id, and
        /// returns a SpreadsheetGetByIdResponseMessage whose QueryResult holds a
        /// SpreadsheetDataContract.
        /// </summary>
        public virtual SpreadsheetGetByIdResponseMessage SpreadsheetGetById(SpreadsheetGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.SpreadsheetGetById", request);
                // QueryResult is handed back unchecked, so callers must allow for it being null.
                return this.Channel.Service.SpreadsheetGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.SpreadsheetGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.SpreadsheetGetById", request);
            }
        }

        /// <summary>
        /// CUDSpreadsheet sends the request in one call. SpreadsheetUpdateDataContract adds no
        /// members to SpreadsheetDataContract, so updated entries carry the same fields.
        /// </summary>
        public virtual CUDSpreadsheetResponseMessage CUDSpreadsheet(CUDSpreadsheetRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDSpreadsheet", request);
                // The response comes back without inspection.
                return this.Channel.Service.CUDSpreadsheet(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDSpreadsheet", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDSpreadsheet", request);
            }
        }

        /// <summary>
        /// InitSupplierWarrantyViewModel is forwarded unchanged. It is a separate operation from
        /// SupplierWarrantiesGetById.
        /// </summary>
        public virtual InitSupplierWarrantyViewModelResponseMessage InitSupplierWarrantyViewModel(InitSupplierWarrantyViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitSupplierWarrantyViewModel", request);
                // The view model is relayed as built.
                return this.Channel.Service.InitSupplierWarrantyViewModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitSupplierWarrantyViewModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitSupplierWarrantyViewModel", request);
            }
        }

        /// <summary>
        /// CUDAwardContractDetail is a virtual pass-through, distinct from the non-virtual
        /// CUDAwardDetail.
        /// </summary>
        public virtual CUDAwardContractDetailResponseMessage CUDAwardContractDetail(CUDAwardContractDetailRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.CUDAwardContractDetail", request);
                return this.Channel.Service.CUDAwardContractDetail(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.CUDAwardContractDetail", request, e);
                // Errors propagate after OnError.
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.CUDAwardContractDetail", request);
            }
        }

        /// <summary>
        /// GetNonCompliancesByProcedureBiddersRepliesListItemId is forwarded unchanged. Its request
        /// carries the list item id.
        /// </summary>
        public virtual GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage GetNonCompliancesByProcedureBiddersRepliesListItemId(GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetNonCompliancesByProcedureBiddersRepliesListItemId", request);
                // Any list in the response is returned as the service built it, with no sorting.
                return this.Channel.Service.GetNonCompliancesByProcedureBiddersRepliesListItemId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetNonCompliancesByProcedureBiddersRepliesListItemId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetNonCompliancesByProcedureBiddersRepliesListItemId", request);
            }
        }

        /// <summary>
        /// InitOpportunityDetailModel follows the shared wrapper.
        /// </summary>
        public virtual InitOpportunityDetailModelResponseMessage InitOpportunityDetailModel(InitOpportunityDetailModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.InitOpportunityDetailModel", request);
                // The detail model is relayed unchanged.
                return this.Channel.Service.InitOpportunityDetailModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.InitOpportunityDetailModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.InitOpportunityDetailModel", request);
            }
        }

        /// <summary>
        /// GetPublishedProcedureInterestedListItems is forwarded unchanged.
        /// </summary>
        public virtual GetPublishedProcedureInterestedListItemsResponseMessage GetPublishedProcedureInterestedListItems(GetPublishedProcedureInterestedListItemsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetPublishedProcedureInterestedListItems", request);
                // The items are returned without filtering.
                return this.Channel.Service.GetPublishedProcedureInterestedListItems(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetPublishedProcedureInterestedListItems", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetPublishedProcedureInterestedListItems", request);
            }
        }

        /// <summary>
        /// GetHTMLContentFilesFromAzureStorage goes through the service like every other call; this
        /// client does not touch storage itself.
        /// </summary>
        public virtual GetHTMLContentFilesFromAzureStorageResponseMessage GetHTMLContentFilesFromAzureStorage(GetHTMLContentFilesFromAzureStorageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetHTMLContentFilesFromAzureStorage", request);
                // The content files come back only through the service's response.
                return this.Channel.Service.GetHTMLContentFilesFromAzureStorage(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetHTMLContentFilesFromAzureStorage", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetHTMLContentFilesFromAzureStorage", request);
            }
        }

        /// <summary>
        /// CUDAuctionDescription is not virtual and cannot be overridden in a derived client.
        /// </summary>
        public CUDAuctionDescriptionResponseMessage CUDAuctionDescription(CUDAuctionDescriptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAuctionDescription", request);
                // One request, one call.
                return Channel.Service.CUDAuctionDescription(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAuctionDescription", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAuctionDescription", request);
            }
        }

        /// <summary>
        /// CUDAuctionRound is not virtual. It forwards its request through the shared wrapper.
        /// </summary>
        public CUDAuctionRoundResponseMessage CUDAuctionRound(CUDAuctionRoundRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAuctionRound", request);
                return Channel.Service.CUDAuctionRound(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAuctionRound", request, e);
                // Failures are rethrown unchanged.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAuctionRound", request);
            }
        }

        /// <summary>
        /// CUDAuctionRoundUserAttribute is not virtual. Its key is separate from
        /// CUDAuctionDescriptionUserAttribute.
        /// </summary>
        public CUDAuctionRoundUserAttributeResponseMessage CUDAuctionRoundUserAttribute(CUDAuctionRoundUserAttributeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAuctionRoundUserAttribute", request);
                // The response is relayed as returned.
                return Channel.Service.CUDAuctionRoundUserAttribute(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAuctionRoundUserAttribute", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAuctionRoundUserAttribute", request);
            }
        }

        /// <summary>
        /// CUDAwardDetail is not virtual and is separate from the virtual CUDAwardContractDetail.
        /// </summary>
        public CUDAwardDetailResponseMessage CUDAwardDetail(CUDAwardDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAwardDetail", request);
                // One call per request.
                return Channel.Service.CUDAwardDetail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAwardDetail", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAwardDetail", request);
            }
        }

        /// <summary>
        /// CUDAwardReportDetail is not virtual and is forwarded unchanged.
        /// </summary>
        public CUDAwardReportDetailResponseMessage CUDAwardReportDetail(CUDAwardReportDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAwardReportDetail", request);
                return Channel.Service.CUDAwardReportDetail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAwardReportDetail", request, e);
                // OnError sees the failure before it is rethrown.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAwardReportDetail", request);
            }
        }

        /// <summary>
        /// CUDAwardReportDocumentDetail is not virtual and has its own key, apart from
        /// CUDAwardReportDetail.
        /// </summary>
        public CUDAwardReportDocumentDetailResponseMessage CUDAwardReportDocumentDetail(CUDAwardReportDocumentDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAwardReportDocumentDetail", request);
                // The response is relayed without change.
                return Channel.Service.CUDAwardReportDocumentDetail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAwardReportDocumentDetail", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAwardReportDocumentDetail", request);
            }
        }

        /// <summary>
        /// AuctionRoundUserAttributeGetById is the last non-virtual method here. It forwards the
        /// request unchanged.
        /// </summary>
        public AuctionRoundUserAttributeGetByIdResponseMessage AuctionRoundUserAttributeGetById(AuctionRoundUserAttributeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AuctionRoundUserAttributeGetById", request);
                // The result is not checked here.
                return Channel.Service.AuctionRoundUserAttributeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AuctionRoundUserAttributeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AuctionRoundUserAttributeGetById", request);
            }
        }

        /// <summary>
        /// InitRequestAmendmentViewModel is virtual and follows the shared wrapper.
        /// </summary>
        public virtual InitRequestAmendmentViewModelResponseMessage InitRequestAmendmentViewModel(InitRequestAmendmentViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.InitRequestAmendmentViewModel", request);
                // The view model comes only from the service.
                return Channel.Service.InitRequestAmendmentViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.InitRequestAmendmentViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.InitRequestAmendmentViewModel", request);
            }
        }

        /// <summary>
        /// ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies is a separate operation from
        /// GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval, with its own key
        /// and messages.
        /// </summary>
        public virtual ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesResponseMessage ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies(ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies", request);
                // Any date bounds travel inside the request. This client does not check that they
                // are in order.
                return this.Channel.Service.ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies", request);
            }
        }

        /// <summary>
        /// ContractNoticeGetDueDateForReceivingReplies is forwarded unchanged.
        /// </summary>
        public virtual ContractNoticeGetDueDateForReceivingRepliesResponseMessage ContractNoticeGetDueDateForReceivingReplies(ContractNoticeGetDueDateForReceivingRepliesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.ContractNoticeGetDueDateForReceivingReplies", request);
                // The due date in the response is returned as given.
                return this.Channel.Service.ContractNoticeGetDueDateForReceivingReplies(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.ContractNoticeGetDueDateForReceivingReplies", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.ContractNoticeGetDueDateForReceivingReplies", request);
            }
        }

        /// <summary>
        /// CUDContractDetail is forwarded in one call, separate from CUDPublicContractDetail and
        /// CUDAwardContractDetail.
        /// </summary>
        public virtual CUDContractDetailResponseMessage CUDContractDetail(CUDContractDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDContractDetail", request);
                return Channel.Service.CUDContractDetail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDContractDetail", request, e);
                // Errors are reported and then rethrown.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDContractDetail", request);
            }
        }

        /// <summary>
        /// CUDContractNoticeUserApproval is a plain pass-through.
        /// </summary>
        public virtual CUDContractNoticeUserApprovalResponseMessage CUDContractNoticeUserApproval(CUDContractNoticeUserApprovalRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDContractNoticeUserApproval", request);
                // The response is not inspected.
                return Channel.Service.CUDContractNoticeUserApproval(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDContractNoticeUserApproval", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDContractNoticeUserApproval", request);
            }
        }

        /// <summary>
        /// CUDResponsibleForPaymentAuthorization is forwarded unchanged.
        /// </summary>
        public virtual CUDResponsibleForPaymentAuthorizationResponseMessage CUDResponsibleForPaymentAuthorization(CUDResponsibleForPaymentAuthorizationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDResponsibleForPaymentAuthorization", request);
                // One call per request.
                return Channel.Service.CUDResponsibleForPaymentAuthorization(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDResponsibleForPaymentAuthorization", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDResponsibleForPaymentAuthorization", request);
            }
        }

        /// <summary>
        /// CUDReplyEnvelope is forwarded unchanged. SaveReplyEnvelopeItemDoc is a separate
        /// operation.
        /// </summary>
        public virtual CUDReplyEnvelopeResponseMessage CUDReplyEnvelope(CUDReplyEnvelopeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDReplyEnvelope", request);
                // The response is relayed as returned.
                return Channel.Service.CUDReplyEnvelope(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDReplyEnvelope", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDReplyEnvelope", request);
            }
        }

        /// <summary>
        /// CUDAttestationDocumentHistory works on the history itself; its items go through
        /// CUDAttestationDocumentHistoryItem.
        /// </summary>
        public virtual CUDAttestationDocumentHistoryResponseMessage CUDAttestationDocumentHistory(CUDAttestationDocumentHistoryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAttestationDocumentHistory", request);
                // One request, one call.
                return Channel.Service.CUDAttestationDocumentHistory(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAttestationDocumentHistory", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAttestationDocumentHistory", request);
            }
        }

        /// <summary>
        /// CUDAttestationDocumentHistoryItem has its own key, distinct from the history operation.
        /// </summary>
        public virtual CUDAttestationDocumentHistoryItemResponseMessage CUDAttestationDocumentHistoryItem(CUDAttestationDocumentHistoryItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAttestationDocumentHistoryItem", request);
                return Channel.Service.CUDAttestationDocumentHistoryItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAttestationDocumentHistoryItem", request, e);
                // The failure propagates after OnError.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAttestationDocumentHistoryItem", request);
            }
        }

        /// <summary>
        /// CUDAssignationHistory is forwarded unchanged, separately from its item operation.
        /// </summary>
        public virtual CUDAssignationHistoryResponseMessage CUDAssignationHistory(CUDAssignationHistoryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAssignationHistory", request);
                // The response is not checked.
                return Channel.Service.CUDAssignationHistory(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAssignationHistory", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAssignationHistory", request);
            }
        }

        /// <summary>
        /// CUDAssignationHistoryItem follows the shared wrapper under its own key.
        /// </summary>
        public virtual CUDAssignationHistoryItemResponseMessage CUDAssignationHistoryItem(CUDAssignationHistoryItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDAssignationHistoryItem", request);
                // One call relays the request.
                return Channel.Service.CUDAssignationHistoryItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDAssignationHistoryItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDAssignationHistoryItem", request);
            }
        }

        /// <summary>
        /// CUDContractSupplierBankInformation is forwarded unchanged. The request passes through as
        /// is.
        /// </summary>
        public virtual CUDContractSupplierBankInformationResponseMessage CUDContractSupplierBankInformation(CUDContractSupplierBankInformationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.CUDContractSupplierBankInformation", request);
                // The client neither logs nor keeps the request content; only the channel hooks
                // receive it.
                return Channel.Service.CUDContractSupplierBankInformation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.CUDContractSupplierBankInformation", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.CUDContractSupplierBankInformation", request);
            }
        }

        /// <summary>
        /// ContractNoticeUserApprovalGetById is a plain pass-through.
        /// </summary>
        public virtual ContractNoticeUserApprovalGetByIdResponseMessage ContractNoticeUserApprovalGetById(ContractNoticeUserApprovalGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.ContractNoticeUserApprovalGetById", request);
                // The result is relayed as returned.
                return Channel.Service.ContractNoticeUserApprovalGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.ContractNoticeUserApprovalGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.ContractNoticeUserApprovalGetById", request);
            }
        }

        /// <summary>
        /// ResponsibleForPaymentAuthorizationGetById follows the shared wrapper.
        /// </summary>
        public virtual ResponsibleForPaymentAuthorizationGetByIdResponseMessage ResponsibleForPaymentAuthorizationGetById(ResponsibleForPaymentAuthorizationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.ResponsibleForPaymentAuthorizationGetById", request);
                // There is no null check on the response.
                return Channel.Service.ResponsibleForPaymentAuthorizationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.ResponsibleForPaymentAuthorizationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.ResponsibleForPaymentAuthorizationGetById", request);
            }
        }

        /// <summary>
        /// AttestationDocumentHistoryGetById is forwarded unchanged.
        /// </summary>
        public virtual AttestationDocumentHistoryGetByIdResponseMessage AttestationDocumentHistoryGetById(AttestationDocumentHistoryGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AttestationDocumentHistoryGetById", request);
                // The history is returned as built.
                return Channel.Service.AttestationDocumentHistoryGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AttestationDocumentHistoryGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AttestationDocumentHistoryGetById", request);
            }
        }

        /// <summary>
        /// AttestationDocumentHistoryItemGetById is separate from the history lookup above.
        /// </summary>
        public virtual AttestationDocumentHistoryItemGetByIdResponseMessage AttestationDocumentHistoryItemGetById(AttestationDocumentHistoryItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AttestationDocumentHistoryItemGetById", request);
                // One call per request.
                return Channel.Service.AttestationDocumentHistoryItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AttestationDocumentHistoryItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AttestationDocumentHistoryItemGetById", request);
            }
        }

        /// <summary>
        /// AssignationHistoryGetById follows the shared wrapper.
        /// </summary>
        public virtual AssignationHistoryGetByIdResponseMessage AssignationHistoryGetById(AssignationHistoryGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AssignationHistoryGetById", request);
                // The response is relayed unchanged.
                return Channel.Service.AssignationHistoryGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AssignationHistoryGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AssignationHistoryGetById", request);
            }
        }

        /// <summary>
        /// AssignationHistoryItemGetById has its own key, apart from the history lookup.
        /// </summary>
        public virtual AssignationHistoryItemGetByIdResponseMessage AssignationHistoryItemGetById(AssignationHistoryItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.AssignationHistoryItemGetById", request);
                // The result is not inspected.
                return Channel.Service.AssignationHistoryItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.AssignationHistoryItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.AssignationHistoryItemGetById", request);
            }
        }

        /// <summary>
        /// GetContractExecutionPlansByContractDetailId takes an id in its request.
        /// GetContractExecutionPlansByContractDetail below is a separate operation with its own
        /// request type.
        /// </summary>
        public virtual GetContractExecutionPlansByContractDetailIdResponseMessage GetContractExecutionPlansByContractDetailId(GetContractExecutionPlansByContractDetailIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.GetContractExecutionPlansByContractDetailId", request);
                // The plans come back as the service ordered them.
                return Channel.Service.GetContractExecutionPlansByContractDetailId(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.GetContractExecutionPlansByContractDetailId", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.GetContractExecutionPlansByContractDetailId", request);
            }
        }

        /// <summary>
        /// GetContractExecutionPlansByContractDetail is forwarded unchanged under a key without the
        /// "Id" suffix.
        /// </summary>
        public virtual GetContractExecutionPlansByContractDetailResponseMessage GetContractExecutionPlansByContractDetail(GetContractExecutionPlansByContractDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.GetContractExecutionPlansByContractDetail", request);
                // One call relays the request.
                return Channel.Service.GetContractExecutionPlansByContractDetail(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.GetContractExecutionPlansByContractDetail", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.GetContractExecutionPlansByContractDetail", request);
            }
        }

        /// <summary>
        /// GetItemLinesByContractDetailId follows the shared wrapper.
        /// </summary>
        public virtual GetItemLinesByContractDetailIdResponseMessage GetItemLinesByContractDetailId(GetItemLinesByContractDetailIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.GetItemLinesByContractDetailId", request);
                // The item lines are returned unchanged.
                return Channel.Service.GetItemLinesByContractDetailId(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.GetItemLinesByContractDetailId", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.GetItemLinesByContractDetailId", request);
            }
        }

        /// <summary>
        /// InitContractDetailViewModel is forwarded unchanged.
        /// </summary>
        public virtual InitContractDetailViewModelResponseMessage InitContractDetailViewModel(InitContractDetailViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tendering.InitContractDetailViewModel", request);
                // The view model comes only from the service.
                return Channel.Service.InitContractDetailViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tendering.InitContractDetailViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tendering.InitContractDetailViewModel", request);
            }
        }

        /// <summary>
        /// GetBiddersRepliesListByContractNotice is a virtual pass-through under its own key.
        /// </summary>
        public virtual GetBiddersRepliesListByContractNoticeResponseMessage GetBiddersRepliesListByContractNotice(GetBiddersRepliesListByContractNoticeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetBiddersRepliesListByContractNotice", request);
                // The replies list is returned as built.
                return this.Channel.Service.GetBiddersRepliesListByContractNotice(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetBiddersRepliesListByContractNotice", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetBiddersRepliesListByContractNotice", request);
            }
        }

        /// <summary>
        /// GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier forwards the request
        /// unchanged.
        /// </summary>
        public virtual GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier", request);
                // Any empty result is passed through as returned.
                return this.Channel.Service.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// GetContractDetailByProcurementContractUniqueIdentifier is separate from
        /// HasContractDetailForProcurementContract, which returns its own response type.
        /// </summary>
        public virtual GetContractDetailByProcurementContractUniqueIdentifierResponseMessage GetContractDetailByProcurementContractUniqueIdentifier(GetContractDetailByProcurementContractUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractDetailByProcurementContractUniqueIdentifier", request);
                // The contract detail is relayed without change.
                return this.Channel.Service.GetContractDetailByProcurementContractUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractDetailByProcurementContractUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractDetailByProcurementContractUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// SaveReplyEnvelopeItemDoc is forwarded in one call.
        /// </summary>
        public virtual SaveReplyEnvelopeItemDocResponseMessage SaveReplyEnvelopeItemDoc(SaveReplyEnvelopeItemDocRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.SaveReplyEnvelopeItemDoc", request);
                // The save result is returned uninspected.
                return this.Channel.Service.SaveReplyEnvelopeItemDoc(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.SaveReplyEnvelopeItemDoc", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.SaveReplyEnvelopeItemDoc", request);
            }
        }

        /// <summary>
        /// GetContractNoticeByRequestUniqueIdentifier looks up a notice by the request's
        /// identifier. GetContractByRequestUniqueIdentifier below uses the same kind of key but is
        /// a separate operation.
        /// </summary>
        public virtual GetContractNoticeByRequestUniqueIdentifierResponseMessage GetContractNoticeByRequestUniqueIdentifier(GetContractNoticeByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeByRequestUniqueIdentifier", request);
                // The notice comes back as the service built it.
                return this.Channel.Service.GetContractNoticeByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// GetContractByRequestUniqueIdentifier follows the shared wrapper under its own key.
        /// </summary>
        public virtual GetContractByRequestUniqueIdentifierResponseMessage GetContractByRequestUniqueIdentifier(GetContractByRequestUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractByRequestUniqueIdentifier", request);
                // One call relays the request.
                return this.Channel.Service.GetContractByRequestUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractByRequestUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractByRequestUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// GetContractNoticeReceiptsQuery is forwarded unchanged.
        /// </summary>
        public virtual GetContractNoticeReceiptsQueryResponseMessage GetContractNoticeReceiptsQuery(GetContractNoticeReceiptsQueryRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeReceiptsQuery", request);
                // The receipts are returned without filtering.
                return this.Channel.Service.GetContractNoticeReceiptsQuery(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeReceiptsQuery", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeReceiptsQuery", request);
            }
        }

        /// <summary>
        /// GetContractNoticeMessages is a plain pass-through.
        /// </summary>
        public virtual GetContractNoticeMessagesResponseMessage GetContractNoticeMessages(GetContractNoticeMessagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.GetContractNoticeMessages", request);
                // The messages come back as the service built them.
                return this.Channel.Service.GetContractNoticeMessages(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Community.Tendering.GetContractNoticeMessages", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.GetContractNoticeMessages", request);
            }
        }

        // Sets the budget settings shown on a request's contract notice (part 024's procedure edit, on save).
        public virtual UpdateContractNoticeBudgetSettingsResponseMessage UpdateContractNoticeBudgetSettings(UpdateContractNoticeBudgetSettingsRequestMessage request)
        {
            // The same hook pattern applies: the settings in the request reach the service only if
            // BeforeRequest does not throw.
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.UpdateContractNoticeBudgetSettings", request);
                // The update is sent once. If the call fails, the caller learns of it through the
                // rethrown exception, not through the response.
                return this.Channel.Service.UpdateContractNoticeBudgetSettings(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Tendering.UpdateContractNoticeBudgetSettings", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.UpdateContractNoticeBudgetSettings", request);
            }
        }

        // Notifies the suppliers invited to a contract notice (part 024's procedure edit).
        public virtual NotifyInvitedSuppliersResponseMessage NotifyInvitedSuppliers(NotifyInvitedSuppliersRequestMessage request)
        {
            // The notification goes out in one service call, and this client makes no retry.
            try
            {
                this.Channel.BeforeRequest("Community.Tendering.NotifyInvitedSuppliers", request);
                // If the service throws, the exception reaches the caller after OnError and
                // AfterRequest have run.
                return this.Channel.Service.NotifyInvitedSuppliers(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Tendering.NotifyInvitedSuppliers", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Tendering.NotifyInvitedSuppliers", request);
            }
        }
    }
}
