/*
 * Response message contract that adds nothing to its base type's body members.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateMessageFromBuyerDossierWorkAreaResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateMessageFromBuyerDossierWorkAreaResponseMessageGenerated
{
}
}
