/*
 * WCF message contract for adding selected categories to an invitation; it declares no members of
 * its own and passes each constructor argument unchanged to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddSelectedCategoriesToInvitationRequestMessage : Generated.AddSelectedCategoriesToInvitationRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code has to supply a caller or message info.
		/// </summary>
		protected AddSelectedCategoriesToInvitationRequestMessage()
            : base()
        {
        }
		
		public AddSelectedCategoriesToInvitationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddSelectedCategoriesToInvitationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
