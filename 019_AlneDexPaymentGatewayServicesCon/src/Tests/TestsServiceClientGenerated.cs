using System.ServiceModel.Description;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;




namespace AlneDex.PaymentGateway.Services.Contracts.Tests
{
   /// <summary>
   /// Cada interface IXServices que seja implementada por uma classe X.Services,
   /// necessita de possuir uma versão DoSmeothing do Client. Esta versão DoSmooting
   /// por sua vez deverá ser herdada por uma class XServiceClient que representará o
   /// Cliente X do Serviço. Ex: PersonServicesSmooth e PersonServicesClient
    /// Esta derivação entre DoSmeothingClient e XServiceClient permite que
   /// o programador modifique o client para suporte de retry.
   /// </summary>
   public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
   {
		// Construtores
		public TestsServiceClientGenerated() : base()
        {
		}
        /// <summary>
        /// The name selects a client endpoint entry from the WCF configuration.
        /// </summary>
        public TestsServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
		}
        
		/// <summary>
		/// Uses an explicit address, with the binding taken from the base class or from
		/// configuration.
		/// </summary>
		public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address)
        {
		}
        
        /// <summary>
        /// Takes the binding settings from the named configuration entry but overrides its address.
        /// </summary>
        public TestsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)     
        {
		}
                       
		/// <summary>
		/// Fully programmatic, so no configuration entry is needed.
		/// </summary>
		public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
		}
   }
}
