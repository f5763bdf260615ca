/*
 * Exposes the generated receipts response contract in the Tendering namespace, adding nothing to
 * the inherited members.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetReceiptsModelResponseMessage : InitWidgetReceiptsModelResponseMessageGenerated
	{
	}
}
