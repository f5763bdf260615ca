/*
 * Implements the resources service contract on the client side with one operation. The call is
 * wrapped in channel hooks: BeforeRequest, then the service call, then OnError and a rethrow on
 * any exception, and AfterRequest in every case.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources {
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Logging;
    using System.ServiceProcess;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts.Resources;


    public abstract class ResourcesServiceClientGenerated : ServiceClientBase<IResourcesService>, IResourcesService
    {
        public ResourcesServiceClientGenerated()
        {
        }
        
        public ResourcesServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        public ResourcesServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public ResourcesServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        public ResourcesServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }

        public virtual InitResourceSearchViewModelResponseMessage InitResourceSearchViewModel(InitResourceSearchViewModelRequestMessage request)
        {
            try
            {
                // Inside the try, so a failure here still reaches OnError and AfterRequest.
                this.Channel.BeforeRequest("CommonBusiness.Resources.InitResourceSearchViewModel", request);
                
                // No null check is made on the request or the response here.
                return Channel.Service.InitResourceSearchViewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("CommonBusiness.Resources.InitResourceSearchViewModel", request, ex);
                // Rethrows the original exception unchanged once OnError has been called.
                throw;
            }
            finally
            {
                // Always runs last; a call that throws yields BeforeRequest, OnError,
                // AfterRequest, while a successful one yields only BeforeRequest and AfterRequest.
                this.Channel.AfterRequest("CommonBusiness.Resources.InitResourceSearchViewModel", request);
            }
        }
    }
}
