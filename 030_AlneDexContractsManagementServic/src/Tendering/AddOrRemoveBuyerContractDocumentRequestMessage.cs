/*
 * Request message for changing a buyer contract's document set. Its constructors forward the
 * caller or request-info context to the generated base. The parameterless constructor is
 * protected, so outside code cannot create it without that context.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
	public class AddOrRemoveBuyerContractDocumentRequestMessage : AddOrRemoveBuyerContractDocumentRequestMessageGenerated
	{
		protected AddOrRemoveBuyerContractDocumentRequestMessage() {
		}
		
		public AddOrRemoveBuyerContractDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller) {
		}

		public AddOrRemoveBuyerContractDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo) {
		}
	}
}
