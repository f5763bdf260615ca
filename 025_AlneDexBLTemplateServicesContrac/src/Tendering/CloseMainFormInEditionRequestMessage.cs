/*
 * Declares a message contract that adds no members to
 * CloseMainFormInEditionRequestMessageGenerated. Its three constructors pass their argument
 * straight through to the matching base constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class CloseMainFormInEditionRequestMessage : CloseMainFormInEditionRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so code outside the class hierarchy must construct the message with a caller
		/// or a RequestMessageInfo.
		/// </summary>
		protected CloseMainFormInEditionRequestMessage() {
		}
		
		public CloseMainFormInEditionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloseMainFormInEditionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
