using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UpdateReplyOriginatorParty. 
	/// </summary>
	[MessageContract()]
	public class UpdateReplyOriginatorPartyRequestMessage : UpdateReplyOriginatorPartyRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UpdateReplyOriginatorPartyRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateReplyOriginatorPartyRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateReplyOriginatorPartyRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateReplyOriginatorPartyRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
