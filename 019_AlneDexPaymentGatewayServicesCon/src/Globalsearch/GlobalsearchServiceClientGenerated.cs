/*
 * Abstract client base that routes each IGlobalsearchService call through the Channel it inherits
 * from ServiceClientBase, wrapping the call in request hooks.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch{
	/// <summary>
	/// Service implementation to expose search and global search endpoints. 
	/// </summary>
	public abstract class GlobalsearchServiceClientGenerated : ServiceClientBase<IGlobalsearchService>, IGlobalsearchService {
		public GlobalsearchServiceClientGenerated() {}

		public GlobalsearchServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) {}

		public GlobalsearchServiceClientGenerated(EndpointAddress address) : base(address) {}

		public GlobalsearchServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) {}

		public GlobalsearchServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {}

		/// <summary>
		/// BeforeRequest runs first, then the service call. On any exception, OnError runs and the
		/// exception is rethrown with its stack trace intact. AfterRequest always runs last, even
		/// when BeforeRequest or the service throws. All three hooks receive the same operation
		/// name string, so a change to it must be made in all three places.
		/// </summary>
		public virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request){
            try{
                this.Channel.BeforeRequest("PaymentGateway.Globalsearch.InitGlobalSearchModel", request);
                return this.Channel.Service.InitGlobalSearchModel(request);
            }catch(Exception ex){
                this.Channel.OnError("PaymentGateway.Globalsearch.InitGlobalSearchModel", request, ex);
                throw;
            }finally{
                this.Channel.AfterRequest("PaymentGateway.Globalsearch.InitGlobalSearchModel", request);
            }            
        }
	}
}
