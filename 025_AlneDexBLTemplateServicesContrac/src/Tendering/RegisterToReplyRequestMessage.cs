using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to register a supplier's response to the email subscription.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterToReplyRequestMessage : RegisterToReplyRequestMessageGenerated
	{
		/// <summary>
		/// Protected so requests are built with caller context or request info.
		/// </summary>
		protected RegisterToReplyRequestMessage()
		{
		}

		public RegisterToReplyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RegisterToReplyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
