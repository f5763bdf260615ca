using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RegisterLotAcceptanceRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterLotAcceptanceResponseMessage : RegisterLotAcceptanceResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor for the service side.
		/// </summary>
		public RegisterLotAcceptanceResponseMessage()
			: base()
		{
		}
	}
}
