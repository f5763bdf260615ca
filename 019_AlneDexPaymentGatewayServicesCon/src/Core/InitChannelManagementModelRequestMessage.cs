/*
 * Exposes the channel management request as a Core message contract. It adds no members and
 * re-declares the three constructors because C# constructors are not inherited; each one passes
 * its argument straight through.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitChannelManagementModelRequestMessage : InitChannelManagementModelRequestMessageGenerated
	{
	
		protected InitChannelManagementModelRequestMessage(): base()
		{
		}

        public InitChannelManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitChannelManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
