/*
 * Abstract client base for the party data service that declares only constructors. Each
 * constructor passes its endpoint configuration name, address or binding straight to
 * ServiceClientBase<IPartydataService>.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata{
	/// <summary>
	/// Service implementation to expose partydata endpoints.
	/// </summary>
	public abstract class PartydataServiceClientGenerated : ServiceClientBase<IPartydataService>, IPartydataService {
		public PartydataServiceClientGenerated() {}

		public PartydataServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) {}

		public PartydataServiceClientGenerated(EndpointAddress address) : base(address) {}

		public PartydataServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) {}

		public PartydataServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {}
	}
}
