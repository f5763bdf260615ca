/*
 * Exposes the generated repliers list request contract in the Tendering namespace. Constructors
 * are not inherited in C#, so each of the three is redeclared and forwards to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetRepliersListModelRequestMessage : InitWidgetRepliersListModelRequestMessageGenerated
	{
		protected InitWidgetRepliersListModelRequestMessage() : base() { }
		public InitWidgetRepliersListModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetRepliersListModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
