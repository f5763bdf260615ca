using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.ZalvaRo.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Tests
{
	#region class TestsServiceClientGenerated


	/// <summary>
	///
	/// Client of the WCF service ITestsService
	///
	/// </summary>
	public abstract class TestsServiceClientGenerated
				: ServiceClientBase<ITestsService>
        , ITestsService
	{
		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClientGenerated"/> class.
		///
		/// </summary>
		public TestsServiceClientGenerated()
		{
		}


		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClientGenerated"/> class.
		///
		/// </summary>
		/// <param name="endpointConfigurationName">The endpoint configuration name.</param>
		public TestsServiceClientGenerated(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}



		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClientGenerated"/> class.
		///
		/// </summary>
		/// <param name="address">The address.</param>
		public TestsServiceClientGenerated(EndpointAddress address)
			: base(address)
		{
		}

		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClientGenerated"/> class.
		///
		/// </summary>
		/// <param name="endpointName">Name of the endpoint.</param>
		/// <param name="address">The address.</param>
		public TestsServiceClientGenerated(string endpointName, EndpointAddress address)
			: base(endpointName, address)
		{
		}


		/// <summary>
		///
		/// Initializes a new instance of the <see cref="TestsServiceClientGenerated"/> class.
		///
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="binding">The binding.</param>
		public TestsServiceClientGenerated(EndpointAddress address, Binding binding)
			: base(address, binding)
		{
        }

    }

    #endregion
}
