/*
 * Gives callers a non-generated client type for the procedure profile service. Each of its five
 * constructors passes its arguments unchanged to the generated base client and adds no state or
 * behavior.
 */
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    public class ProcedureProfileServiceClient : ProcedureProfileServiceClientGenerated
    {
        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------		

        public ProcedureProfileServiceClient()
            : base() { }

        public ProcedureProfileServiceClient(String endpointConfigurationName)
            : base(endpointConfigurationName) { }

        public ProcedureProfileServiceClient(EndpointAddress address)
            : base(address) { }

        public ProcedureProfileServiceClient(String endpointName, EndpointAddress address)
            : base(endpointName, address) { }

        /// <summary>
        /// This overload takes the address and the WCF binding directly, so no endpoint
        /// configuration name is passed to the base.
        /// </summary>
        public ProcedureProfileServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) { }
        
    }
}
