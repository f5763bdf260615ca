/*
 * Exposes the generated paid documents response contract in the Tendering namespace as an empty
 * subclass.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetPaidDocumentsModelResponseMessage : InitWidgetPaidDocumentsModelResponseMessageGenerated
	{
	}
}
