/*
 * Exposes the generated opportunity documents response contract in the Tendering namespace,
 * inheriting every member and adding none.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetOpportunityDocumentsModelResponseMessage : InitWidgetOpportunityDocumentsModelResponseMessageGenerated
	{
	}
}
