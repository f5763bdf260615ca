/*
 * Request message whose invitation body members come from its Generated base; the constructors
 * forward unchanged because C# does not inherit them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddInvitationToRequestRequestMessage : 
		Generated.AddInvitationToRequestRequestMessageGenerated	

	{

		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo.
		/// </summary>
		protected AddInvitationToRequestRequestMessage() : base()
		{
		}

		public AddInvitationToRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddInvitationToRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

	}
}
