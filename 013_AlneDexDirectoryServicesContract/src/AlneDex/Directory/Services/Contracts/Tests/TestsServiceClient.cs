using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Description;
using AlneDex.Directory.Services.Contracts.Tests;
namespace AlneDex.Directory.Services.Contracts.Tests
{
	// ###################    Service Client: TestsServiceClient    ###################
	public partial class TestsServiceClient : TestsServiceClientGenerated
	{
		#region Private attributes
		#endregion Private attributes
  
		#region Constructors
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from TestsServiceClientGenerated.
		/// </summary>
		public   TestsServiceClient() : base()
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from TestsServiceClientGenerated.
		/// </summary>
		/// <param name="endpointConfigurationName">Endpoint name.</param>
		public   TestsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from TestsServiceClientGenerated.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		public   TestsServiceClient(EndpointAddress address) : base(address)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from TestsServiceClientGenerated.
		/// </summary>
		/// <param name="endpointName">Endpoint name.</param>
		/// <param name="address">Endpoint Address.</param>
		public   TestsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
		{
		}
  
		/// <summary>
		/// Constructor for TestsServiceClient.
		/// Inherits constructor from TestsServiceClientGenerated.
		/// </summary>
		/// <param name="address">Endpoint Address.</param>
		/// <param name="binding">Binding.</param>
		public   TestsServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
		{
		}	
		#endregion Constructors
	}
}
