/*
 * Implements the reference data service contract on the client side by wrapping each call in
 * channel hooks. For both operations the order is BeforeRequest, then the service call, then
 * OnError if anything throws, and AfterRequest last in every case. Each hook is tagged with the
 * same operation name string. The class is abstract and is used through its concrete subclass.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata {
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Logging;
    using System.ServiceProcess;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;


    public abstract class ReferencedataServiceClientGenerated : ServiceClientBase<IReferencedataService>, IReferencedataService
    {
        public ReferencedataServiceClientGenerated()
        {
        }
        
        public ReferencedataServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        public ReferencedataServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public ReferencedataServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        public ReferencedataServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }

        public virtual InitLocationTreeViewModelResponseMessage InitLocationTreeViewModel(InitLocationTreeViewModelRequestMessage request)
        {
            try
            {
                // Inside the try, so if BeforeRequest itself throws, OnError and AfterRequest
                // still run for this request.
                this.Channel.BeforeRequest("CommonBusiness.Referencedata.InitLocationTreeViewModel", request);

                // The response comes straight from Channel.Service; no null check is made on the
                // request or the response.
                return Channel.Service.InitLocationTreeViewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("CommonBusiness.Referencedata.InitLocationTreeViewModel", request, ex);
                // A bare throw rethrows the original exception with its stack trace after OnError
                // has seen it.
                throw;
            }
            finally
            {
                // Runs on success and failure alike; on failure it follows OnError, so a timeout
                // gives BeforeRequest, OnError, AfterRequest.
                this.Channel.AfterRequest("CommonBusiness.Referencedata.InitLocationTreeViewModel", request);
            }
        }
        
        public virtual InitIndustrialClassificationTreeViewModelResponseMessage InitIndustrialClassificationTreeViewModel(InitIndustrialClassificationTreeViewModelRequestMessage request)
        {
            try
            {
                // Same hook order as the location call, under its own operation name.
                this.Channel.BeforeRequest("CommonBusiness.Referencedata.InitIndustrialClassificationTreeViewModel", request);

                return Channel.Service.InitIndustrialClassificationTreeViewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("CommonBusiness.Referencedata.InitIndustrialClassificationTreeViewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Referencedata.InitIndustrialClassificationTreeViewModel", request);
            }
        }
    }
}
