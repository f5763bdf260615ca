/*
 * Request message for activating a sales contract. It adds nothing to its generated base. The
 * parameterless constructor stays protected, so outside code must build it with a caller or
 * request info.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
	public class ActivateSalesContractRequestMessage : ActivateSalesContractRequestMessageGenerated
	{
		protected ActivateSalesContractRequestMessage() {
		}

		public ActivateSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public ActivateSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
