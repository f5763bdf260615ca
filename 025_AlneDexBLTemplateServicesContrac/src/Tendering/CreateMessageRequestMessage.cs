/*
 * Request message contract with no members of its own; its public constructors hand their argument
 * unchanged to the base type, and the parameterless one stays protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateMessageRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateMessageRequestMessageGenerated
	{
		protected CreateMessageRequestMessage()
		{
		}

		public CreateMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
