/*
 * Provides the client for the financial service's dossier update call, built on the shared generic
 * client base. The operation wraps the remote call in the channel's before, error and after hooks,
 * all keyed by one operation name string. The concrete class only repeats the constructor
 * overloads of the abstract one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Financial
{
    using AlneDex.BLTemplate.Services.Contracts.Financial.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public abstract class FinancialServiceClientGenerated : ServiceClientBase<IFinancialService>, IFinancialService, IService
    {
        public FinancialServiceClientGenerated()
        {
        }

        public FinancialServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public FinancialServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public FinancialServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        public FinancialServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }

        /// <summary>
        /// Virtual, so a subclass can replace the whole wrapped call, hooks included.
        /// </summary>
        public virtual UpdateFinancialDossierResponseMessage UpdateFinancialDossier(UpdateFinancialDossierRequestMessage request) {
            try
            {
                // Runs inside the try, so if this hook throws, OnError and AfterRequest still run
                // for the same request.
                Channel.BeforeRequest("BusinessLine.Financial.UpdateFinancialDossier", request);
                return Channel.Service.UpdateFinancialDossier(request);
            }
            catch (System.Exception error)
            {
                // Reports the failure, then the bare throw rethrows it with its original stack
                // trace, so the caller still receives the exception.
                Channel.OnError("BusinessLine.Financial.UpdateFinancialDossier", request, error);
                throw;
            }
            finally
            {
                // Runs on success and on failure, after OnError on the failure path, so a failed
                // call goes BeforeRequest, OnError, AfterRequest.
                Channel.AfterRequest("BusinessLine.Financial.UpdateFinancialDossier", request);
            }
        }
    }

    public partial class FinancialServiceClient : FinancialServiceClientGenerated
    {
        public FinancialServiceClient()
        {
        }

        public FinancialServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public FinancialServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public FinancialServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }

        public FinancialServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
