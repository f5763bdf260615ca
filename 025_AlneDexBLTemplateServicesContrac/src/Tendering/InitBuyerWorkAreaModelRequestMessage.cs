/*
 * Repeats the generated request's three constructors, since C# does not inherit constructors; each
 * passes its argument unchanged to the base, and the protected one keeps argument-free
 * construction inside the hierarchy.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class InitBuyerWorkAreaModelRequestMessage : InitBuyerWorkAreaModelRequestMessageGenerated
	{
		protected InitBuyerWorkAreaModelRequestMessage()
		: base() { }

		public InitBuyerWorkAreaModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) { }

		public InitBuyerWorkAreaModelRequestMessage(RequestMessageInfo reqInfo) 
			: base(reqInfo) { }
	}


}
