/*
 * Exposes the generated opportunity documents request contract in the Tendering namespace. Because
 * C# does not inherit constructors, it redeclares all three and chains each to its matching base
 * constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetOpportunityDocumentsModelRequestMessage : InitWidgetOpportunityDocumentsModelRequestMessageGenerated
	{
		protected InitWidgetOpportunityDocumentsModelRequestMessage() : base() { }
		public InitWidgetOpportunityDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		public InitWidgetOpportunityDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
