/*
 * Declares a message contract that adds no members to CompanyCheckIsActiveRequestMessageGenerated.
 * Its three constructors pass their argument unchanged to the matching base constructors.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class CompanyCheckIsActiveRequestMessage : CompanyCheckIsActiveRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so code outside the class hierarchy must pass a caller or message info to
		/// create the message.
		/// </summary>
		protected CompanyCheckIsActiveRequestMessage() {
		}
		
		public CompanyCheckIsActiveRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public CompanyCheckIsActiveRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
