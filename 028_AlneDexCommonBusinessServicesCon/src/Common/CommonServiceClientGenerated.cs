/*
 * Exposes each operation of the common service as a virtual method that wraps the remote call with
 * hooks on the inherited Channel. Every method follows the same sequence: BeforeRequest with a
 * fixed operation name and the request, then the call through Channel.Service, then OnError with
 * the exception if anything in the try block throws, and finally AfterRequest in the finally
 * block. A method passes the same name string to all three hooks, so hook calls can be matched per
 * operation. The constructors only forward endpoint configuration to ServiceClientBase.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    /// <summary>
    /// The class implements ICommonService itself, so a caller can hold this client behind the
    /// service interface and every call still goes through the hooks below.
    /// </summary>
    public abstract class CommonServiceClientGenerated : ServiceClientBase<ICommonService>, ICommonService, IService {
        public CommonServiceClientGenerated() {
        }

        public CommonServiceClientGenerated(String endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        public CommonServiceClientGenerated(EndpointAddress address)
            : base(address) {
        }

        public CommonServiceClientGenerated(String endpointName, EndpointAddress address)
            : base(endpointName, address) {
        }

        public CommonServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) {
        }

        /// <summary>
        /// BeforeRequest sits inside the try, so an exception it throws also reaches OnError and
        /// AfterRequest, and in that case the service is not called.
        /// </summary>
        public virtual ValidateReportParametersResponseMessage ValidateReportParameters(ValidateReportParametersRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.ValidateReportParameters", request);

                // The response is returned unchanged, and AfterRequest still runs in the finally
                // block before control reaches the caller.
                return Channel.Service.ValidateReportParameters(request);
            } catch (Exception ex) {
                // OnError runs before the rethrow and before AfterRequest, so on failure the hooks
                // see the order Before, Error, After.
                Channel.OnError("CommonBusiness.Common.ValidateReportParameters", request, ex);

                // A bare throw rethrows the original exception with its stack trace, so the caller
                // receives the same exception the call raised and not a wrapper.
                throw;
            } finally {
                // This runs on success and on failure alike, so each BeforeRequest is matched by
                // an AfterRequest.
                Channel.AfterRequest("CommonBusiness.Common.ValidateReportParameters", request);
            }
        }

        /// <summary>
        /// Same wrapper sequence as ValidateReportParameters. The operation name string must stay
        /// in step with the method so the hooks report the right operation.
        /// </summary>
        public virtual InitObjectContextDetailModelResponseMessage InitObjectContextDetailModel(InitObjectContextDetailModelRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.InitObjectContextDetailModel", request);

                return Channel.Service.InitObjectContextDetailModel(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.InitObjectContextDetailModel", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.InitObjectContextDetailModel", request);
            }
        }

        public virtual GetDataSourceFilterDataResponseMessage GetDataSourceFilterData(GetDataSourceFilterDataRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.GetDataSourceFilterData", request);

                return Channel.Service.GetDataSourceFilterData(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.GetDataSourceFilterData", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.GetDataSourceFilterData", request);
            }
        }

        public virtual InitReportingParametersEditModelResponseMessage InitReportingParametersEditModel(InitReportingParametersEditModelRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.InitReportingParametersEditModel", request);

                return Channel.Service.InitReportingParametersEditModel(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.InitReportingParametersEditModel", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.InitReportingParametersEditModel", request);
            }
        }

        /// <summary>
        /// Same sequence for the export call. The response type returned here carries a ReportDocId
        /// number in its body.
        /// </summary>
        public virtual ExportReportResponseMessage ExportReport(ExportReportRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.ExportReport", request);

                return Channel.Service.ExportReport(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.ExportReport", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.ExportReport", request);
            }
        }

        public virtual InitObjectContextManagementModelResponseMessage InitObjectContextManagementModel(InitObjectContextManagementModelRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.InitObjectContextManagementModel", request);

                return Channel.Service.InitObjectContextManagementModel(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.InitObjectContextManagementModel", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.InitObjectContextManagementModel", request);
            }
        }

        /// <summary>
        /// Same hooks. The response holds a list of SerieDataContract items, which the list
        /// overloads of CommonServiceContractsAdapter can map to create or update contracts.
        /// </summary>
        public virtual GetDataSourceSeriesResponseMessage GetDataSourceSeries(GetDataSourceSeriesRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.GetDataSourceSeries", request);

                return Channel.Service.GetDataSourceSeries(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.GetDataSourceSeries", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.GetDataSourceSeries", request);
            }
        }

        public virtual InitObjectContextManagementBulkActionModelResponseMessage InitObjectContextManagementBulkActionModel(InitObjectContextManagementBulkActionModelRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.InitObjectContextManagementBulkActionModel", request);

                return Channel.Service.InitObjectContextManagementBulkActionModel(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.InitObjectContextManagementBulkActionModel", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.InitObjectContextManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Same sequence with its own operation name. A name copied from another method would
        /// report the hook calls under the wrong operation.
        /// </summary>
        public virtual InitObjectContextEditModelResponseMessage InitObjectContextEditModel(InitObjectContextEditModelRequestMessage request) {
            try {
                Channel.BeforeRequest("CommonBusiness.Common.InitObjectContextEditModel", request);

                return Channel.Service.InitObjectContextEditModel(request);
            } catch (Exception ex) {
                Channel.OnError("CommonBusiness.Common.InitObjectContextEditModel", request, ex);

                throw;
            } finally {
                Channel.AfterRequest("CommonBusiness.Common.InitObjectContextEditModel", request);
            }
        }
    }
}
