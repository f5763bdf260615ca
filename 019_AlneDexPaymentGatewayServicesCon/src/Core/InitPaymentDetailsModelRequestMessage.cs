/*
 * Wraps the payment details request as a Core message contract. The protected constructor and the
 * two public ones are repeated because C# does not inherit them, and each forwards unchanged to
 * the base.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitPaymentDetailsModelRequestMessage : InitPaymentDetailsModelRequestMessageGenerated
	{
	
		protected InitPaymentDetailsModelRequestMessage(): base()
		{
		}

        public InitPaymentDetailsModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitPaymentDetailsModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
