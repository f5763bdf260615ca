/*
 * Request message whose InvitationConfigId, PPI and CategorizationSystemUniqueName body members
 * come from its Generated base; constructors forward unchanged.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddMatchingCalvalioCategoriesToInvitationRequestMessage : 
		Generated.AddMatchingCalvalioCategoriesToInvitationRequestMessageGenerated	

	{

		/// <summary>
		/// Protected, so only subclasses can build one without a caller or request info.
		/// </summary>
		protected AddMatchingCalvalioCategoriesToInvitationRequestMessage() : base()
		{
		}

		public AddMatchingCalvalioCategoriesToInvitationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddMatchingCalvalioCategoriesToInvitationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
