/*
 * Concrete lot-acceptance request with no added members. Each constructor forwards to the matching
 * generated base constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract()]
	public partial class RegisterLotAcceptanceRequestMessage : RegisterLotAcceptanceRequestMessageGenerated
	{
		/// <summary>
		/// Protected, matching the base.
		/// </summary>
		protected RegisterLotAcceptanceRequestMessage()
		{
		}

		public RegisterLotAcceptanceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RegisterLotAcceptanceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
