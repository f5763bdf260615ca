namespace AlneDex.ContractsManagement.Services.Contracts.Tests
{
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Generated WCF client base for ITestsService. Each constructor is passed unchanged to
    /// ServiceClientBase so the derived client can mirror them. It is abstract, so only
    /// TestsServiceClient is instantiated.
    /// </summary>
    public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService, IService
    {
        /// <summary>
        /// Uses the default endpoint configuration that ServiceClientBase resolves.
        /// </summary>
        public TestsServiceClientGenerated()
        {
        }

        /// <summary>
        /// Looks up the named endpoint section in the config file.
        /// </summary>
        public TestsServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Sets the address explicitly while binding and contract settings still come from the base
        /// defaults.
        /// </summary>
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }

        /// <summary>
        /// The named config section supplies the binding, and the given address overrides the
        /// configured one.
        /// </summary>
        public TestsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Sets address and binding in code, so no config file is needed for this endpoint.
        /// </summary>
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
    }

    /// <summary>
    /// Hand-written client that repeats every generated constructor. New members belong here so the
    /// generated class can be regenerated without losing them.
    /// </summary>
    public class TestsServiceClient : TestsServiceClientGenerated
    {
        #region Constructors
        /// <summary>
        /// Constructor that creates the client using the default endpoint configuration
        /// </summary>
        public TestsServiceClient() : base()
        {
        }

 		/// <summary>
        /// Constructor that creates the client and passes remote endpoint configuration's section name as a constructor parameter
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the remote endpoint's section in config file</param>
        public TestsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor that passes address of remote service endpoint as a constructor parameter
        /// </summary>
        /// <param name="address">Address of the remote endpoint</param>
        public TestsServiceClient(System.ServiceModel.EndpointAddress address) : base(address){}

        /// <summary>
        /// Constructor that passes address of remote service endpoint and endpoint configuration's section name as constructor parameters
        /// </summary>
        /// <param name="endpointName">Name of the remote endpoint's section in config file</param>
        /// <param name="address">Address of the remote endpoint</param>
        public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
        {
        }

		/// <summary>
        /// Constructor that passes address of remote service endpoint and specific binding that is desired to be used
        /// </summary>
        /// <param name="address">Address of the remote endpoint</param>
        /// <param name="binding">Instance of particular binding that is desired to be used</param>
        public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }
        #endregion
    }
}
