/*
 * Declares a WCF message contract that adds no members to
 * ClearEvaluationConfigItemRequestMessageGenerated. It only repeats the three base constructors
 * and forwards each argument as given.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class ClearEvaluationConfigItemRequestMessage : ClearEvaluationConfigItemRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so outside code can only build this message from a caller or a
		/// RequestMessageInfo.
		/// </summary>
		protected ClearEvaluationConfigItemRequestMessage() {
		}
		
		public ClearEvaluationConfigItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public ClearEvaluationConfigItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
