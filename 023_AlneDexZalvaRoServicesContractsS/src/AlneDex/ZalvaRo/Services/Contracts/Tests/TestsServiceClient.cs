using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.ZalvaRo.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Tests
{
    #region class TestsServiceClient
	/// <summary>
	///
	/// Client of the WCF service ITestsService
	///
	/// </summary>
	public class TestsServiceClient
				: TestsServiceClientGenerated
	{
		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClient"/> class.
		///
		/// </summary>
		public TestsServiceClient()
		{
		}


		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClient"/> class.
		///
		/// </summary>
		/// <param name="endpointConfigurationName">The endpoint configuration name.</param>
		public TestsServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}



		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClient"/> class.
		///
		/// </summary>
		/// <param name="address">The address.</param>
		public TestsServiceClient(EndpointAddress address)
			: base(address)
		{
		}

		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClient"/> class.
		///
		/// </summary>
		/// <param name="endpointName">Name of the endpoint.</param>
		/// <param name="address">The address.</param>
		public TestsServiceClient(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{
		}


		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClient"/> class.
		///
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="binding">The binding.</param>
		public TestsServiceClient(EndpointAddress address, Binding binding)
			: base(address, binding)
		{
        }
    }

    #endregion
}
