/*
 * Answers a Remove request on data sheet data lines with a RemovedLines string list, sent as a WCF
 * body member. It is the counterpart of the request's LinesToRemove list.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message which is used as a response to a Remove operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineRemoveBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// A null list and an empty list serialize differently. Nothing here turns one into the
		/// other.
		/// </summary>
		private CustomListDataContract<string> _removedLines;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> RemovedLines {
			get {
				return this._removedLines;
			}
			set {
				this._removedLines = value;
			}
		}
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
