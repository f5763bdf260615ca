/*
 * Request message for adding a buyer signature to a contract. Its constructors only forward to the
 * generated base. The protected parameterless constructor forces callers to pass caller or request
 * info.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
	public class AddBuyerSignatureToContractRequestMessage : AddBuyerSignatureToContractRequestMessageGenerated
	{
		protected AddBuyerSignatureToContractRequestMessage() {
		}
		
		public AddBuyerSignatureToContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public AddBuyerSignatureToContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
