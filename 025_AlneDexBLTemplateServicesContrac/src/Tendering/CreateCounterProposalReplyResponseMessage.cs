/*
 * Response message contract whose body members all come from its base type.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateCounterProposalReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateCounterProposalReplyResponseMessageGenerated
	{
	
	}
}
