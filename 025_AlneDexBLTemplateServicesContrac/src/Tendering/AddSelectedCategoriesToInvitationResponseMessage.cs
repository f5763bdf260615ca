/*
 * WCF message contract answering the category request; the added categories and buyer dossier
 * category data all come from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddSelectedCategoriesToInvitationResponseMessage : Generated.AddSelectedCategoriesToInvitationResponseMessageGenerated
	{
		public AddSelectedCategoriesToInvitationResponseMessage() : base()
		{
		}
	}
}
