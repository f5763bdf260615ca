/*
 * Declares a WCF message contract that adds no members to
 * ClearDataSheetSelectionRequestMessageGenerated. It only re-declares the three constructors, each
 * passing its argument unchanged to the matching base constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Enum;

// This is Extensible

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	[System.ServiceModel.MessageContract]
	public partial class ClearDataSheetSelectionRequestMessage : ClearDataSheetSelectionRequestMessageGenerated {
		
		/// <summary>
		/// Protected, so code outside the class hierarchy must supply a caller or a
		/// RequestMessageInfo.
		/// </summary>
		protected ClearDataSheetSelectionRequestMessage() {
		}
		
		public ClearDataSheetSelectionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		public ClearDataSheetSelectionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
