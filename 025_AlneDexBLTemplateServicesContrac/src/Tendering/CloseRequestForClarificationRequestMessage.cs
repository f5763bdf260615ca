/*
 * Declares a message contract that adds no members to
 * CloseRequestForClarificationRequestMessageGenerated. It only re-declares the three constructors,
 * each handing its argument to the matching base constructor unchanged.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class CloseRequestForClarificationRequestMessage : CloseRequestForClarificationRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so callers outside the class hierarchy must supply a caller or a
		/// RequestMessageInfo instead.
		/// </summary>
		protected CloseRequestForClarificationRequestMessage() {
		}
		
		public CloseRequestForClarificationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CloseRequestForClarificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
