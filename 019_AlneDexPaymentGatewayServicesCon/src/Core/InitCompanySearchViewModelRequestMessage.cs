/*
 * Wraps the company search request as a Core message contract. The three constructors are repeated
 * because C# does not inherit them, and each simply forwards to the matching base constructor.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
	[System.ServiceModel.MessageContract]
	public class InitCompanySearchViewModelRequestMessage : InitCompanySearchViewModelRequestMessageGenerated
	{
	
		protected InitCompanySearchViewModelRequestMessage(): base()
		{
		}

        public InitCompanySearchViewModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

        public InitCompanySearchViewModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

	}
}
