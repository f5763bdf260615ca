/*
 * Response message adding nothing to its Generated base, whose body carries the added invitations
 * and two nullable counts.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddInvitationToRequestResponseMessage : 
		Generated.AddInvitationToRequestResponseMessageGenerated
	{
	}
}
