/*
 * Request message for adding a supplier signature to a contract. Its constructors forward caller
 * or request-info context to the generated base. The protected parameterless constructor stops
 * outside code from omitting it.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
	public class AddSupplierSignatureToContractRequestMessage : AddSupplierSignatureToContractRequestMessageGenerated
	{
		protected AddSupplierSignatureToContractRequestMessage() {
		}
		
		public AddSupplierSignatureToContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public AddSupplierSignatureToContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
