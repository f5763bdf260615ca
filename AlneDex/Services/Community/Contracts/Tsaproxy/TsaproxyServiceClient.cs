// Stand-in for the product's own code: the client of the Community Tsaproxy service.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITsaproxyService"/>; the endpoint comes from the configuration.</summary>
    public class TsaproxyServiceClient : ServiceClientBase<ITsaproxyService>, ITsaproxyService
    {
        /// <summary>
        /// The body is empty, so construction does only what the parameterless constructor of
        /// ServiceClientBase does; no field of this class needs setting before any of the
        /// operations below can be called.
        /// </summary>
        public TsaproxyServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class wraps one call on Channel, which it inherits from
        /// ServiceClientBase, in the same steps: BeforeRequest, the service call, OnError only on
        /// an exception, then AfterRequest. InitTSAManagementModel is the first of them and shows
        /// the order the rest keep.
        /// </summary>
        public InitTSAManagementModelResponseMessage InitTSAManagementModel(InitTSAManagementModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run for this request, just as they would if the service call itself had failed.
            try
            {
                // The operation name is a string literal written out three times in each method.
                // Renaming the method does not change it, so all three copies have to be kept
                // equal by hand.
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAManagementModel", request);
                // The service's response goes back unchanged, and the request is neither checked
                // nor copied here, so a null request reaches Channel.Service as it is.
                return Channel.Service.InitTSAManagementModel(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the same name and request that BeforeRequest got, plus the caught
                // exception, and it runs before the finally block does.
                Channel.OnError("Community.Tsaproxy.InitTSAManagementModel", request, e);
                // The bare throw rethrows the caught exception with its stack trace kept, so the
                // caller sees the service's own failure. Without it the catch would fall through
                // with no return value, and the method would not compile.
                throw;
            }
            finally
            {
                // The finally block runs on success and on failure. On success it runs after the
                // service has returned but before the caller gets the response; on failure it runs
                // after OnError. So every call ends with AfterRequest, whichever path it took.
                Channel.AfterRequest("Community.Tsaproxy.InitTSAManagementModel", request);
            }
        }

        /// <summary>
        /// InitTSAProviderDisplayModel repeats the wrapper, and only the literal name and the
        /// forwarded service member differ. Any change to the wrapper's order has to be made in
        /// each method by hand, because no shared helper exists here.
        /// </summary>
        public InitTSAProviderDisplayModelResponseMessage InitTSAProviderDisplayModel(InitTSAProviderDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAProviderDisplayModel", request);
                return Channel.Service.InitTSAProviderDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSAProviderDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSAProviderDisplayModel", request);
            }
        }

        /// <summary>
        /// CUDTSAProvider forwards a create, update and delete request. The client adds no retry,
        /// so a failed save reaches the caller only as the rethrown exception, after OnError has
        /// seen it.
        /// </summary>
        public CUDTSAProviderResponseMessage CUDTSAProvider(CUDTSAProviderRequestMessage request)
        {
            try
            {
                // The literal names the provider save. Code that pairs a BeforeRequest with its
                // AfterRequest by name would mismatch if only one of the three copies were edited.
                Channel.BeforeRequest("Community.Tsaproxy.CUDTSAProvider", request);
                return Channel.Service.CUDTSAProvider(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDTSAProvider", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDTSAProvider", request);
            }
        }

        /// <summary>
        /// TSAProviderGetById forwards the lookup as it is. Nothing is cached here, so every call
        /// goes through Channel.Service again.
        /// </summary>
        public TSAProviderGetByIdResponseMessage TSAProviderGetById(TSAProviderGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderGetById", request);
                return Channel.Service.TSAProviderGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderGetById", request);
            }
        }

        /// <summary>
        /// InitTSAProviderEditModel has the same shape. Channel.Service is read once per call, so
        /// whatever instance the base class hands out at that moment serves this request.
        /// </summary>
        public InitTSAProviderEditModelResponseMessage InitTSAProviderEditModel(InitTSAProviderEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAProviderEditModel", request);
                return Channel.Service.InitTSAProviderEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSAProviderEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSAProviderEditModel", request);
            }
        }

        /// <summary>
        /// TSAProviderSetDefault forwards the request unchanged, and the response is handed back
        /// without being looked at.
        /// </summary>
        public TSAProviderSetDefaultResponseMessage TSAProviderSetDefault(TSAProviderSetDefaultRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderSetDefault", request);
                return Channel.Service.TSAProviderSetDefault(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderSetDefault", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderSetDefault", request);
            }
        }

        /// <summary>
        /// InitTSAProviderManagementModel follows the same Before, call, OnError, After order.
        /// </summary>
        public InitTSAProviderManagementModelResponseMessage InitTSAProviderManagementModel(InitTSAProviderManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAProviderManagementModel", request);
                return Channel.Service.InitTSAProviderManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSAProviderManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSAProviderManagementModel", request);
            }
        }

        /// <summary>
        /// TSAProviderIndexedSearch passes the search request through untouched, so any paging or
        /// filter values the request carries are left for the service to read.
        /// </summary>
        public TSAProviderIndexedSearchResponseMessage TSAProviderIndexedSearch(TSAProviderIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderIndexedSearch", request);
                return Channel.Service.TSAProviderIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderIndexedSearch", request);
            }
        }

        /// <summary>
        /// InitTSARulesManagementModel repeats the pattern for the rules screen.
        /// </summary>
        public InitTSARulesManagementModelResponseMessage InitTSARulesManagementModel(InitTSARulesManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSARulesManagementModel", request);
                return Channel.Service.InitTSARulesManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSARulesManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSARulesManagementModel", request);
            }
        }

        /// <summary>
        /// InitTSARulesManagementBulkActionModel wraps exactly one service call. A bulk action is
        /// still a single request and a single response here, with one Before and one After call.
        /// </summary>
        public InitTSARulesManagementBulkActionModelResponseMessage InitTSARulesManagementBulkActionModel(InitTSARulesManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSARulesManagementBulkActionModel", request);
                return Channel.Service.InitTSARulesManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSARulesManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSARulesManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// TSARuleActivate and TSARuleDeactivate, which follows it, are separate operations, each
        /// with its own name literal. A mix-up between the two strings would credit one operation's
        /// calls to the other in Channel's hooks.
        /// </summary>
        public TSARuleActivateResponseMessage TSARuleActivate(TSARuleActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSARuleActivate", request);
                return Channel.Service.TSARuleActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSARuleActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSARuleActivate", request);
            }
        }

        /// <summary>
        /// TSARuleDeactivate uses the same wrapper as TSARuleActivate, with its own literal.
        /// </summary>
        public TSARuleDeactivateResponseMessage TSARuleDeactivate(TSARuleDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSARuleDeactivate", request);
                return Channel.Service.TSARuleDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSARuleDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSARuleDeactivate", request);
            }
        }

        /// <summary>
        /// TSARuleIndexedSearch returns a response whose QueryResult list of rule rows (Id, Name,
        /// Provider and State) arrives exactly as the service built it. An empty list is passed
        /// through like any other.
        /// </summary>
        public TSARuleIndexedSearchResponseMessage TSARuleIndexedSearch(TSARuleIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSARuleIndexedSearch", request);
                // The return value is produced before the finally block runs, so AfterRequest runs
                // while the result is already built but not yet with the caller.
                return Channel.Service.TSARuleIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSARuleIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSARuleIndexedSearch", request);
            }
        }

        /// <summary>
        /// GetTimestampBalance turns nothing into an exception. Whatever outcome the service
        /// reports inside its response comes back as data, and only a thrown exception takes the
        /// OnError path.
        /// </summary>
        public GetTimestampBalanceResponseMessage GetTimestampBalance(GetTimestampBalanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.GetTimestampBalance", request);
                return Channel.Service.GetTimestampBalance(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.GetTimestampBalance", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.GetTimestampBalance", request);
            }
        }

        /// <summary>
        /// TSAEventSearch forwards the event search as it is, with the same three hooks.
        /// </summary>
        public TSAEventSearchResponseMessage TSAEventSearch(TSAEventSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAEventSearch", request);
                return Channel.Service.TSAEventSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAEventSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAEventSearch", request);
            }
        }

        /// <summary>
        /// TSAProviderSearch has the same shape as TSAProviderIndexedSearch but is a separate
        /// operation with its own literal and service member.
        /// </summary>
        public TSAProviderSearchResponseMessage TSAProviderSearch(TSAProviderSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderSearch", request);
                return Channel.Service.TSAProviderSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderSearch", request);
            }
        }

        /// <summary>
        /// CUDTSARule forwards a rule save in one request. Whatever lists of parameters the request
        /// holds travel with it, and the client does not split them into separate calls.
        /// </summary>
        public CUDTSARuleResponseMessage CUDTSARule(CUDTSARuleRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.CUDTSARule", request);
                return Channel.Service.CUDTSARule(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDTSARule", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDTSARule", request);
            }
        }

        /// <summary>
        /// InitTSARuleEditModel repeats the wrapper for the rule edit screen.
        /// </summary>
        public InitTSARuleEditModelResponseMessage InitTSARuleEditModel(InitTSARuleEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSARuleEditModel", request);
                return Channel.Service.InitTSARuleEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSARuleEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSARuleEditModel", request);
            }
        }

        /// <summary>
        /// InitTSARuleDisplayModel repeats it for the rule display screen.
        /// </summary>
        public InitTSARuleDisplayModelResponseMessage InitTSARuleDisplayModel(InitTSARuleDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSARuleDisplayModel", request);
                return Channel.Service.InitTSARuleDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSARuleDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSARuleDisplayModel", request);
            }
        }

        /// <summary>
        /// InitTSAProviderManagementBulkActionModel is the provider-side twin of the rules bulk
        /// action model call, with a distinct literal.
        /// </summary>
        public InitTSAProviderManagementBulkActionModelResponseMessage InitTSAProviderManagementBulkActionModel(InitTSAProviderManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAProviderManagementBulkActionModel", request);
                return Channel.Service.InitTSAProviderManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSAProviderManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSAProviderManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// TSAProviderActivate and TSAProviderDeactivate, which follows it, mirror the rule
        /// activation pair for providers.
        /// </summary>
        public TSAProviderActivateResponseMessage TSAProviderActivate(TSAProviderActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderActivate", request);
                return Channel.Service.TSAProviderActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderActivate", request);
            }
        }

        /// <summary>
        /// TSAProviderDeactivate wraps its call the same way as TSAProviderActivate.
        /// </summary>
        public TSAProviderDeactivateResponseMessage TSAProviderDeactivate(TSAProviderDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.TSAProviderDeactivate", request);
                return Channel.Service.TSAProviderDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.TSAProviderDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.TSAProviderDeactivate", request);
            }
        }

        /// <summary>
        /// The remaining eight operations come in CUD and GetById pairs for the Document, Message,
        /// ProcedureReply and Receipt balance objects. Each is wrapped on its own, so saving and
        /// then reading back takes two separate Before and After cycles.
        /// </summary>
        public CUDDocumentTimestampBalanceObjectResponseMessage CUDDocumentTimestampBalanceObject(CUDDocumentTimestampBalanceObjectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.CUDDocumentTimestampBalanceObject", request);
                return Channel.Service.CUDDocumentTimestampBalanceObject(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDDocumentTimestampBalanceObject", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDDocumentTimestampBalanceObject", request);
            }
        }

        /// <summary>
        /// DocumentTimestampBalanceObjectGetById reads back what the matching CUD operation stores,
        /// and the two share no state in this client.
        /// </summary>
        public DocumentTimestampBalanceObjectGetByIdResponseMessage DocumentTimestampBalanceObjectGetById(DocumentTimestampBalanceObjectGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.DocumentTimestampBalanceObjectGetById", request);
                return Channel.Service.DocumentTimestampBalanceObjectGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.DocumentTimestampBalanceObjectGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.DocumentTimestampBalanceObjectGetById", request);
            }
        }

        /// <summary>
        /// CUDMessageTimestampBalanceObject is the Message member of the pairs.
        /// </summary>
        public CUDMessageTimestampBalanceObjectResponseMessage CUDMessageTimestampBalanceObject(CUDMessageTimestampBalanceObjectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.CUDMessageTimestampBalanceObject", request);
                return Channel.Service.CUDMessageTimestampBalanceObject(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDMessageTimestampBalanceObject", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDMessageTimestampBalanceObject", request);
            }
        }

        /// <summary>
        /// MessageTimestampBalanceObjectGetById follows the same order of hooks.
        /// </summary>
        public MessageTimestampBalanceObjectGetByIdResponseMessage MessageTimestampBalanceObjectGetById(MessageTimestampBalanceObjectGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.MessageTimestampBalanceObjectGetById", request);
                return Channel.Service.MessageTimestampBalanceObjectGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.MessageTimestampBalanceObjectGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.MessageTimestampBalanceObjectGetById", request);
            }
        }

        /// <summary>
        /// CUDProcedureReplyTimestampBalanceObject is the ProcedureReply save.
        /// </summary>
        public CUDProcedureReplyTimestampBalanceObjectResponseMessage CUDProcedureReplyTimestampBalanceObject(CUDProcedureReplyTimestampBalanceObjectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.CUDProcedureReplyTimestampBalanceObject", request);
                return Channel.Service.CUDProcedureReplyTimestampBalanceObject(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDProcedureReplyTimestampBalanceObject", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDProcedureReplyTimestampBalanceObject", request);
            }
        }

        /// <summary>
        /// ProcedureReplyTimestampBalanceObjectGetById is the matching read.
        /// </summary>
        public ProcedureReplyTimestampBalanceObjectGetByIdResponseMessage ProcedureReplyTimestampBalanceObjectGetById(ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.ProcedureReplyTimestampBalanceObjectGetById", request);
                return Channel.Service.ProcedureReplyTimestampBalanceObjectGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.ProcedureReplyTimestampBalanceObjectGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.ProcedureReplyTimestampBalanceObjectGetById", request);
            }
        }

        /// <summary>
        /// CUDReceiptTimestampBalanceObject is the Receipt save.
        /// </summary>
        public CUDReceiptTimestampBalanceObjectResponseMessage CUDReceiptTimestampBalanceObject(CUDReceiptTimestampBalanceObjectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.CUDReceiptTimestampBalanceObject", request);
                return Channel.Service.CUDReceiptTimestampBalanceObject(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.CUDReceiptTimestampBalanceObject", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.CUDReceiptTimestampBalanceObject", request);
            }
        }

        /// <summary>
        /// ReceiptTimestampBalanceObjectGetById is the last operation. Like every other one, it
        /// rethrows after OnError and always ends with AfterRequest.
        /// </summary>
        public ReceiptTimestampBalanceObjectGetByIdResponseMessage ReceiptTimestampBalanceObjectGetById(ReceiptTimestampBalanceObjectGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.ReceiptTimestampBalanceObjectGetById", request);
                return Channel.Service.ReceiptTimestampBalanceObjectGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.ReceiptTimestampBalanceObjectGetById", request, e);
                throw;
            }
            finally
            {
                // This AfterRequest runs even when the lookup throws, so hooks keyed on this name
                // see a closing call for every opening one.
                Channel.AfterRequest("Community.Tsaproxy.ReceiptTimestampBalanceObjectGetById", request);
            }
        }
    }
}
