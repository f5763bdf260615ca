using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents response message for operation UpdateReplyOriginatorParty. 
	/// 	Response type: UpdateReplyOriginatorPartyResponseMessageGenerated 
	/// </summary>
	[MessageContract()]
	public class UpdateReplyOriginatorPartyResponseMessage : UpdateReplyOriginatorPartyResponseMessageGenerated
	{

	}
}
