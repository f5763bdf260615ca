using System.ServiceModel;
using AlneDex.Directory.Services.Contracts.Tests;
namespace AlneDex.Directory.Services.Contracts.Tests
{
	// ###################    Service Client: TestsServiceClientGenerated _Generated    ###################
	public abstract partial class TestsServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ITestsService>, ITestsService
	{
		#region Private attributes
		#endregion Private attributes
  
		#region Constructors
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		public   TestsServiceClientGenerated() : base()
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="endpointConfigurationName">Endpoint name.</param>
		public   TestsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		public   TestsServiceClientGenerated(EndpointAddress address) : base(address)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="endpointName">Endpoint name.</param>
		/// <param name="address">Endpoint Address.</param>
		public   TestsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from ServiceClientBase.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		/// <param name="binding">Binding.</param>
		public   TestsServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
		}	
		#endregion Constructors
	}
}
