/*
 * Concrete client proxy for the ProcedureProfile service that adds no behaviour of its own. Each
 * of its five constructors passes its arguments unchanged to the generated base class, which holds
 * the operation wrappers. Client-specific behaviour can be added here by overriding the base's
 * virtual operation methods.
 */
using System.Resources;
using System.Runtime;
using System.ServiceModel;

namespace AlneDex.ContractsManagement.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Client proxy (service client) for the 'ProcedureProfile' service
    /// </summary>
    public class ProcedureProfileServiceClient
        : ProcedureProfileServiceClientGenerated
    {
        /// <summary>
        /// The parameterless form leaves the choice of endpoint entirely to the base constructor
        /// chain.
        /// </summary>
        public ProcedureProfileServiceClient()
        {
        }

        public ProcedureProfileServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ProcedureProfileServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        public ProcedureProfileServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public ProcedureProfileServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }
    }
}
