/*
 * Declares a message contract that adds nothing to CloneProcedureRequestRequestMessageGenerated
 * beyond three constructors, each forwarding its argument unchanged to the same-shaped base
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
	public partial class CloneProcedureRequestRequestMessage : CloneProcedureRequestRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so creating the message from outside the class hierarchy requires a caller or
		/// message info.
		/// </summary>
		protected CloneProcedureRequestRequestMessage() {
		}
		
		public CloneProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloneProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
