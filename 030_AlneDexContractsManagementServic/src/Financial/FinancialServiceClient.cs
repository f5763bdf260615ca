/*
 * Exposes the constructors of FinancialServiceClientGenerated on a concrete class. Each
 * constructor passes its arguments straight to the matching base constructor and adds nothing, so
 * all call behaviour comes from the inherited IFinancialService methods.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    public class FinancialServiceClient : FinancialServiceClientGenerated
    {
        public FinancialServiceClient()
        {
        }

        /// <summary>
        /// The string names an endpoint configuration entry and is forwarded unchanged.
        /// </summary>
        public FinancialServiceClient(System.String endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public FinancialServiceClient(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public FinancialServiceClient(System.String endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        public FinancialServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
        }
    }
}
