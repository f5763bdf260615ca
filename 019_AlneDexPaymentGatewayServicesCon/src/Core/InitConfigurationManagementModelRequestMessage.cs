/*
 * Wraps the configuration management request, which has no body members, as a Core message
 * contract. Its constructors repeat the base ones because constructors are not inherited, keeping
 * the parameterless one protected.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitConfigurationManagementModelRequestMessage : InitConfigurationManagementModelRequestMessageGenerated
	{
	
		protected InitConfigurationManagementModelRequestMessage(): base()
		{
		}

        public InitConfigurationManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitConfigurationManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
