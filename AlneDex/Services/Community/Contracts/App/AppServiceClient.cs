// Stand-in for the product's own code: the client of the Community App service.
namespace AlneDex.Services.Community.Contracts.App
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAppService"/>; the endpoint comes from the configuration.</summary>
    public class AppServiceClient : ServiceClientBase<IAppService>, IAppService
    {
        /// <summary>
        /// The parameterless constructor adds nothing of its own, so construction is left wholly to
        /// the ServiceClientBase&lt;IAppService&gt; default constructor.
        /// </summary>
        public AppServiceClient()
        {
        }

        /// <summary>
        /// Every operation below follows one wrapper: BeforeRequest, the call on Channel.Service,
        /// OnError and a rethrow on any exception, and AfterRequest in finally. The same operation
        /// string is passed to all three hooks, so a copied method must have the string changed in
        /// all three.
        /// </summary>
        public InitAcquisitionRelatedNoticesPublicModelResponseMessage InitAcquisitionRelatedNoticesPublicModel(InitAcquisitionRelatedNoticesPublicModelRequestMessage request)
        {
            // BeforeRequest is called inside the try, so an exception it throws also reaches
            // OnError and AfterRequest, not only faults of the service call.
            try
            {
                Channel.BeforeRequest("Community.App.InitAcquisitionRelatedNoticesPublicModel", request);
                // The response is returned exactly as the service gives it. No null check is made,
                // so a null response reaches the caller as null.
                return Channel.Service.InitAcquisitionRelatedNoticesPublicModel(request);
            }
            catch (System.Exception e)
            {
                // Catching System.Exception takes every exception type, so any failure of the
                // service call or of BeforeRequest passes through OnError first.
                Channel.OnError("Community.App.InitAcquisitionRelatedNoticesPublicModel", request, e);
                // The bare throw rethrows the same exception with its original stack trace, which
                // writing throw e would reset.
                throw;
            }
            finally
            {
                // The finally block runs after the return value is computed, or after OnError on
                // failure, so AfterRequest runs once per call whether it succeeds or fails. An
                // exception from AfterRequest itself replaces the result or the original
                // exception.
                Channel.AfterRequest("Community.App.InitAcquisitionRelatedNoticesPublicModel", request);
            }
        }

        /// <summary>
        /// The notice CUD operation uses the same three hooks under its own name. No null check is
        /// made here, so a null request reaches BeforeRequest and the service as null.
        /// </summary>
        public CUDNoticeRelatedToAcquisitionResponseMessage CUDNoticeRelatedToAcquisition(CUDNoticeRelatedToAcquisitionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDNoticeRelatedToAcquisition", request);
                return Channel.Service.CUDNoticeRelatedToAcquisition(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDNoticeRelatedToAcquisition", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDNoticeRelatedToAcquisition", request);
            }
        }

        /// <summary>
        /// This client does no caching, so two calls with the same request make two round trips,
        /// each with its own hook calls.
        /// </summary>
        public NoticeRelatedToAcquisitionGetByIdResponseMessage NoticeRelatedToAcquisitionGetById(NoticeRelatedToAcquisitionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.NoticeRelatedToAcquisitionGetById", request);
                return Channel.Service.NoticeRelatedToAcquisitionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.NoticeRelatedToAcquisitionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.NoticeRelatedToAcquisitionGetById", request);
            }
        }

        /// <summary>
        /// CUDAcquisitionRelatedNotices and CUDNoticeRelatedToAcquisition are separate service
        /// operations, with separate request types, response types and operation strings.
        /// </summary>
        public CUDAcquisitionRelatedNoticesResponseMessage CUDAcquisitionRelatedNotices(CUDAcquisitionRelatedNoticesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDAcquisitionRelatedNotices", request);
                return Channel.Service.CUDAcquisitionRelatedNotices(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDAcquisitionRelatedNotices", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDAcquisitionRelatedNotices", request);
            }
        }

        /// <summary>
        /// An exception from the service is reported to OnError under this method's own string
        /// before it leaves the method.
        /// </summary>
        public AcquisitionRelatedNoticesGetByIdResponseMessage AcquisitionRelatedNoticesGetById(AcquisitionRelatedNoticesGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AcquisitionRelatedNoticesGetById", request);
                return Channel.Service.AcquisitionRelatedNoticesGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AcquisitionRelatedNoticesGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AcquisitionRelatedNoticesGetById", request);
            }
        }

        /// <summary>
        /// Each invocation sends exactly one request. The client does not batch or split it, so
        /// whatever the request holds goes to the service in one call.
        /// </summary>
        public CUDAnnualPurchasingPlanSupplierResponseMessage CUDAnnualPurchasingPlanSupplier(CUDAnnualPurchasingPlanSupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDAnnualPurchasingPlanSupplier", request);
                return Channel.Service.CUDAnnualPurchasingPlanSupplier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDAnnualPurchasingPlanSupplier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDAnnualPurchasingPlanSupplier", request);
            }
        }

        /// <summary>
        /// AnnualPurchasingPlanSupplierGetByIdRequestMessage carries only a long Id. The response's
        /// QueryResult is an AnnualPurchasingPlanSupplierDataContract, which may be null because
        /// this client does not check it.
        /// </summary>
        public AnnualPurchasingPlanSupplierGetByIdResponseMessage AnnualPurchasingPlanSupplierGetById(AnnualPurchasingPlanSupplierGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AnnualPurchasingPlanSupplierGetById", request);
                return Channel.Service.AnnualPurchasingPlanSupplierGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AnnualPurchasingPlanSupplierGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AnnualPurchasingPlanSupplierGetById", request);
            }
        }

        /// <summary>
        /// The operation string must match the method name text, as in the other methods. A typo
        /// would still compile, because the string is never checked against the method.
        /// </summary>
        public CUDAnnualPurchasingPlanRelationSupplierResponseMessage CUDAnnualPurchasingPlanRelationSupplier(CUDAnnualPurchasingPlanRelationSupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDAnnualPurchasingPlanRelationSupplier", request);
                return Channel.Service.CUDAnnualPurchasingPlanRelationSupplier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDAnnualPurchasingPlanRelationSupplier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDAnnualPurchasingPlanRelationSupplier", request);
            }
        }

        /// <summary>
        /// The relation GetById request holds one long Id. Its QueryResult is an
        /// AnnualPurchasingPlanRelationSupplierDataContract whose two long members cannot be null
        /// and are 0 when unset.
        /// </summary>
        public AnnualPurchasingPlanRelationSupplierGetByIdResponseMessage AnnualPurchasingPlanRelationSupplierGetById(AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AnnualPurchasingPlanRelationSupplierGetById", request);
                return Channel.Service.AnnualPurchasingPlanRelationSupplierGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AnnualPurchasingPlanRelationSupplierGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AnnualPurchasingPlanRelationSupplierGetById", request);
            }
        }

        /// <summary>
        /// There is no extra logic and no retry here. The method rethrows at once, so any retry
        /// after a failure has to be done by the caller.
        /// </summary>
        public CUDAnnualPurchasingPlanNAContractNoticeResponseMessage CUDAnnualPurchasingPlanNAContractNotice(CUDAnnualPurchasingPlanNAContractNoticeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDAnnualPurchasingPlanNAContractNotice", request);
                return Channel.Service.CUDAnnualPurchasingPlanNAContractNotice(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDAnnualPurchasingPlanNAContractNotice", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDAnnualPurchasingPlanNAContractNotice", request);
            }
        }

        /// <summary>
        /// The request object is passed on as it is. This client neither sets fields on it nor
        /// reads anything from the response.
        /// </summary>
        public AnnualPurchasingPlanNAContractNoticeGetByIdResponseMessage AnnualPurchasingPlanNAContractNoticeGetById(AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AnnualPurchasingPlanNAContractNoticeGetById", request);
                return Channel.Service.AnnualPurchasingPlanNAContractNoticeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AnnualPurchasingPlanNAContractNoticeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AnnualPurchasingPlanNAContractNoticeGetById", request);
            }
        }

        /// <summary>
        /// If the service throws, the caller receives that same exception, but only after OnError
        /// and AfterRequest have run.
        /// </summary>
        public InitAnnualPurchasingPlanManagementPublicModelResponseMessage InitAnnualPurchasingPlanManagementPublicModel(InitAnnualPurchasingPlanManagementPublicModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.InitAnnualPurchasingPlanManagementPublicModel", request);
                return Channel.Service.InitAnnualPurchasingPlanManagementPublicModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.InitAnnualPurchasingPlanManagementPublicModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.InitAnnualPurchasingPlanManagementPublicModel", request);
            }
        }

        /// <summary>
        /// One search call maps to one service call, and this client does not merge results or read
        /// the response.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPResponseMessage SupplierAnnualPurchasingPlanSearchByAPP(SupplierAnnualPurchasingPlanSearchByAPPRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierAnnualPurchasingPlanSearchByAPP", request);
                return Channel.Service.SupplierAnnualPurchasingPlanSearchByAPP(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierAnnualPurchasingPlanSearchByAPP", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierAnnualPurchasingPlanSearchByAPP", request);
            }
        }

        /// <summary>
        /// The NA search is a separate operation from the search by APP and is reported to the
        /// hooks under its own string.
        /// </summary>
        public SupplierAnnualPurchasingPlanNASearchResponseMessage SupplierAnnualPurchasingPlanNASearch(SupplierAnnualPurchasingPlanNASearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierAnnualPurchasingPlanNASearch", request);
                return Channel.Service.SupplierAnnualPurchasingPlanNASearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierAnnualPurchasingPlanNASearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierAnnualPurchasingPlanNASearch", request);
            }
        }

        /// <summary>
        /// The method is synchronous: it returns only when Channel.Service returns or throws.
        /// </summary>
        public SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAppSearchToExcel(SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierAnnualPurchasingPlanExportAppSearchToExcel", request);
                return Channel.Service.SupplierAnnualPurchasingPlanExportAppSearchToExcel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierAnnualPurchasingPlanExportAppSearchToExcel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierAnnualPurchasingPlanExportAppSearchToExcel", request);
            }
        }

        /// <summary>
        /// This export uses the same wrapper as the APP export above but has a separate service
        /// operation and operation string.
        /// </summary>
        public SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel", request);
                return Channel.Service.SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel", request);
            }
        }

        /// <summary>
        /// CreateImportExportAppJobSupplier and CheckIfImportExportAPPHasFinishedSupplier are
        /// independent calls here. The client keeps no state between them, so any link between a
        /// created job and a later check must travel in the request and response messages.
        /// </summary>
        public CreateImportExportAppJobSupplierResponseMessage CreateImportExportAppJobSupplier(CreateImportExportAppJobSupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CreateImportExportAppJobSupplier", request);
                return Channel.Service.CreateImportExportAppJobSupplier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CreateImportExportAppJobSupplier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CreateImportExportAppJobSupplier", request);
            }
        }

        /// <summary>
        /// The operation string keeps the method's mixed casing of APP, because each label follows
        /// its method name character for character.
        /// </summary>
        public CheckIfImportExportAPPHasFinishedSupplierResponseMessage CheckIfImportExportAPPHasFinishedSupplier(CheckIfImportExportAPPHasFinishedSupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CheckIfImportExportAPPHasFinishedSupplier", request);
                return Channel.Service.CheckIfImportExportAPPHasFinishedSupplier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CheckIfImportExportAPPHasFinishedSupplier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CheckIfImportExportAPPHasFinishedSupplier", request);
            }
        }

        /// <summary>
        /// The edit model init is a separate operation from the management model init, and each has
        /// its own request and response types.
        /// </summary>
        public InitAnnualPurchasingPlanEditPublicModelResponseMessage InitAnnualPurchasingPlanEditPublicModel(InitAnnualPurchasingPlanEditPublicModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.InitAnnualPurchasingPlanEditPublicModel", request);
                return Channel.Service.InitAnnualPurchasingPlanEditPublicModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.InitAnnualPurchasingPlanEditPublicModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.InitAnnualPurchasingPlanEditPublicModel", request);
            }
        }

        /// <summary>
        /// AcquisitionsSupplierSearch and SupplierAcquisitionsSearchTotalRows are two separate
        /// round trips, each with its own hook calls. The client neither runs them together nor
        /// combines their results.
        /// </summary>
        public AcquisitionsSupplierSearchResponseMessage AcquisitionsSupplierSearch(AcquisitionsSupplierSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AcquisitionsSupplierSearch", request);
                return Channel.Service.AcquisitionsSupplierSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AcquisitionsSupplierSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AcquisitionsSupplierSearch", request);
            }
        }

        /// <summary>
        /// This client does not tie the row count to the search call above, so a caller that needs
        /// both must send both requests.
        /// </summary>
        public SupplierAcquisitionsSearchTotalRowsResponseMessage SupplierAcquisitionsSearchTotalRows(SupplierAcquisitionsSearchTotalRowsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierAcquisitionsSearchTotalRows", request);
                return Channel.Service.SupplierAcquisitionsSearchTotalRows(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierAcquisitionsSearchTotalRows", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierAcquisitionsSearchTotalRows", request);
            }
        }

        /// <summary>
        /// GetAcquisitionRelatedNotices is a read distinct from AcquisitionRelatedNoticesGetById.
        /// Both follow the same hook order but use different request and response types.
        /// </summary>
        public GetAcquisitionRelatedNoticesResponseMessage GetAcquisitionRelatedNotices(GetAcquisitionRelatedNoticesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.GetAcquisitionRelatedNotices", request);
                return Channel.Service.GetAcquisitionRelatedNotices(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.GetAcquisitionRelatedNotices", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.GetAcquisitionRelatedNotices", request);
            }
        }

        /// <summary>
        /// The needs search and SupplierNeedsSearchTotalRows below are two independent calls in
        /// this client, like the acquisitions pair.
        /// </summary>
        public NeedsSupplierSearchResponseMessage NeedsSupplierSearch(NeedsSupplierSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.NeedsSupplierSearch", request);
                return Channel.Service.NeedsSupplierSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.NeedsSupplierSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.NeedsSupplierSearch", request);
            }
        }

        /// <summary>
        /// An exception in the row count call is reported to OnError under its own string and
        /// rethrown. It has no effect on any search sent before it.
        /// </summary>
        public SupplierNeedsSearchTotalRowsResponseMessage SupplierNeedsSearchTotalRows(SupplierNeedsSearchTotalRowsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.SupplierNeedsSearchTotalRows", request);
                return Channel.Service.SupplierNeedsSearchTotalRows(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.SupplierNeedsSearchTotalRows", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.SupplierNeedsSearchTotalRows", request);
            }
        }

        /// <summary>
        /// On success the order is BeforeRequest, the service call, then AfterRequest. On failure,
        /// OnError runs between the service call and AfterRequest.
        /// </summary>
        public CUDAnnualPurchasingPlanNASupplierResponseMessage CUDAnnualPurchasingPlanNASupplier(CUDAnnualPurchasingPlanNASupplierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.CUDAnnualPurchasingPlanNASupplier", request);
                return Channel.Service.CUDAnnualPurchasingPlanNASupplier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.CUDAnnualPurchasingPlanNASupplier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.CUDAnnualPurchasingPlanNASupplier", request);
            }
        }

        /// <summary>
        /// The NA supplier GetById request carries a long Id, and the response's QueryResult is an
        /// AnnualPurchasingPlanNASupplierDataContract. The update contract for this record derives
        /// from that type and adds no members.
        /// </summary>
        public AnnualPurchasingPlanNASupplierGetByIdResponseMessage AnnualPurchasingPlanNASupplierGetById(AnnualPurchasingPlanNASupplierGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.App.AnnualPurchasingPlanNASupplierGetById", request);
                return Channel.Service.AnnualPurchasingPlanNASupplierGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.App.AnnualPurchasingPlanNASupplierGetById", request, e);
                // A throw with no operand rethrows the exception object the service raised, so
                // callers can catch the same exception type the channel produced.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.App.AnnualPurchasingPlanNASupplierGetById", request);
            }
        }
    }
}
