using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RegisterToReplyRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterToReplyResponseMessage : RegisterToReplyResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the reply.
		/// </summary>
		public RegisterToReplyResponseMessage()
			: base()
		{
		}
	}
}
