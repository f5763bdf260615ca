/*
 * Gives the Tests service a concrete client class that adds nothing of its own. Each of its five
 * constructors passes its arguments straight to the matching TestsServiceClientGenerated
 * constructor, so endpoint and binding handling is whatever that base class does.
 */
using System.ServiceModel;




namespace AlneDex.PaymentGateway.Services.Contracts.Tests
{
   public class TestsServiceClient : TestsServiceClientGenerated
   {
		// Construtores
		public TestsServiceClient() : base()
        {
		}
        public TestsServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
		}

		public TestsServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
        {
		}

        public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)     
        {
		}

		public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
		}
        
   }
}
