/*
 * Client proxy for the common service in which each operation wraps the call to
 * base.Channel.Service in the BeforeRequest, OnError and AfterRequest hooks, keyed by the
 * operation's name. The class is abstract and partial, so a concrete subclass is the public entry
 * point, and its constructors only pass endpoint settings on to ServiceClientBase.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common{
	using System;
	using Fenlalio.CommonLibrary.SOA;
	
	public abstract partial class CommonServiceClientGenerated : ServiceClientBase<ICommonService>, ICommonService{
		
		public CommonServiceClientGenerated()
		{
		}
		
		public CommonServiceClientGenerated(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}
		
		public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address)
			: base(address)
		{
		}
		
		public CommonServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address)
			: base(endpointName, address)
		{
		}
		
		public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
			: base(address, binding)
		{
		}
		
		public virtual InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request)
		{
			try
			{
				// BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest
				// still run for that call.
				base.Channel.BeforeRequest("EvaluationManagement.Common.InitHomeModel", request);
				return base.Channel.Service.InitHomeModel(request);
			}
			catch (Exception exception)
			{
				base.Channel.OnError("EvaluationManagement.Common.InitHomeModel", request, exception);
				// A bare throw rethrows with the original stack trace after OnError has seen the
				// exception.
				throw;
			}
			finally
			{
				// Runs on success and on failure, after OnError in the failure case; keep the
				// operation name identical in all three hooks.
				base.Channel.AfterRequest("EvaluationManagement.Common.InitHomeModel", request);
			}
		}
		
		public virtual InitAssociateMarketModelResponseMessage InitAssociateMarketModel(InitAssociateMarketModelRequestMessage request)
		{
			try
			{
				base.Channel.BeforeRequest("EvaluationManagement.Common.InitAssociateMarketModel", request);
				return base.Channel.Service.InitAssociateMarketModel(request);
			}
			catch (Exception exception)
			{
				base.Channel.OnError("EvaluationManagement.Common.InitAssociateMarketModel", request, exception);
				throw;
			}
			finally
			{
				base.Channel.AfterRequest("EvaluationManagement.Common.InitAssociateMarketModel", request);
			}
		}
	}
}
