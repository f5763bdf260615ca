/*
 * Returns the outcome of a division Edit: the container as saved and, separately, division summary
 * information. Both are WCF body members on the general data sheet response.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message to be used as a response for an Edit operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionEditOperationResponseMessageGenerated : DataSheetBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// This is kept separate from the request's DataContainer, so a caller can compare what it
		/// sent with what was stored.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract _savedDataContainer;
		
		/// <summary>
		/// Nothing in this class requires this to be filled, so a receiver should allow null.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract _divisionSummaryInformation;

		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract SavedDataContainer {
			get {
				return this._savedDataContainer;
			}
			set {
				this._savedDataContainer = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract DivisionSummaryInformation {
			get {
				return this._divisionSummaryInformation;
			}
			set {
				this._divisionSummaryInformation = value;
			}
		}
		/// <summary>
		/// This holds unrecognized serialized data so it can round-trip. It is not a body member.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
