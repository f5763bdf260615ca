/*
 * Exposes the generated supplier replies request contract in the Tendering namespace. Because C#
 * does not inherit constructors, it redeclares all three and chains each to its matching base
 * constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetRepliesForSupplierModelRequestMessage : InitWidgetRepliesForSupplierModelRequestMessageGenerated
	{
		protected InitWidgetRepliesForSupplierModelRequestMessage() : base() { }
		public InitWidgetRepliesForSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetRepliesForSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
