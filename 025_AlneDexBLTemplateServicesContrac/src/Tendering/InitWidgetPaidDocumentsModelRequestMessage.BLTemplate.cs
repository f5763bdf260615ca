/*
 * Exposes the generated paid documents request contract in the Tendering namespace. C#
 * constructors are not inherited, so all three are repeated here and each forwards its argument to
 * the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetPaidDocumentsModelRequestMessage : InitWidgetPaidDocumentsModelRequestMessageGenerated
	{
		protected InitWidgetPaidDocumentsModelRequestMessage() : base() { }
		public InitWidgetPaidDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetPaidDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
