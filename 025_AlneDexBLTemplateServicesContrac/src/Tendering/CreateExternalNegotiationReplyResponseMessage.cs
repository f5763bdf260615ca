/*
 * Response message contract; each body member it carries is declared on its base type.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateExternalNegotiationReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateExternalNegotiationReplyResponseMessageGenerated
	{
	
	}
}
