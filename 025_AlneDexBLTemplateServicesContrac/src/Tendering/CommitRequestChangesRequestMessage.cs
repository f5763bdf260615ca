/*
 * Declares a message contract that adds nothing to CommitRequestChangesRequestMessageGenerated
 * except three constructors, each forwarding its argument as given to the matching base
 * constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class CommitRequestChangesRequestMessage : CommitRequestChangesRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so outside code must create the message from a caller or a
		/// RequestMessageInfo.
		/// </summary>
		protected CommitRequestChangesRequestMessage() {
		}
		
		public CommitRequestChangesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CommitRequestChangesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
