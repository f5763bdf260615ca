using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.Tests;

namespace AlneDex.EvaluationManagement.Services.Contracts.Tests
{
    /// <summary>
    ///     <c>TestsServiceClientGenerated</c>, implements the Tests service contract client side.
    /// </summary>
    public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
    {
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public TestsServiceClientGenerated() 
        { }

        /// <summary>
        ///     Constructor that takes an endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint name for configuration to use.</param>
        public TestsServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        /// <summary>
        ///     Constructor with address param.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TestsServiceClientGenerated(EndpointAddress address)
            : base(address)
        { }

        /// <summary>
        ///     Constructor that takes endpointname and address.
        /// </summary>
        /// <param name="endpointName">Endpoint name for configuration to use.</param>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TestsServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        { }

        /// <summary>
        ///     Constructor that takes address and binding.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        /// <param name="binding">Instance of Binding.</param>
        public TestsServiceClientGenerated(EndpointAddress address, Binding binding)
            : base(address, binding)
        { }

    } // Service : Tests

    /// <summary>
    /// The class <c>TestsServiceClient</c> communicates with the service by supplying a proxy class.
    /// It can also be used to dynamically host the service in a managed application.
    /// </summary>
    public class TestsServiceClient : TestsServiceClientGenerated
    {
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public TestsServiceClient() 
        { }

        /// <summary>
        ///     Constructor that takes an endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint name for configuration to use.</param>
        public TestsServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        /// <summary>
        ///     Constructor with address param.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TestsServiceClient(EndpointAddress address)
            : base(address)
        { }

        /// <summary>
        ///     Constructor that takes endpointname and address.
        /// </summary>
        /// <param name="endpointName">Endpoint name for configuration to use.</param>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TestsServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        { }

        /// <summary>
        ///     Constructor that takes address and binding.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        /// <param name="binding">Instance of Binding.</param>
        public TestsServiceClient(EndpointAddress address, Binding binding) 
            : base(address, binding)
        { }

    } // TestsServiceClient

} // namespace AlneDex.EvaluationManagement.Services.Contracts.Tests
