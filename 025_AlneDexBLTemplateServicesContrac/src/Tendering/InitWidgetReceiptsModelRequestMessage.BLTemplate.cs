/*
 * Exposes the generated receipts request contract in the Tendering namespace. It restates the
 * three constructors, which C# does not inherit, and chains each one to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetReceiptsModelRequestMessage : InitWidgetReceiptsModelRequestMessageGenerated
	{
		protected InitWidgetReceiptsModelRequestMessage() : base() { }
		public InitWidgetReceiptsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetReceiptsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
