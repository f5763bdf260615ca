using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the ReceivingOffersRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class ReceivingOffersResponseMessage : ReceivingOffersResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor for building the reply on the service side.
		/// </summary>
		public ReceivingOffersResponseMessage()
			: base()
		{
		}
	}
}
