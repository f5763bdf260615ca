/*
 * Reports the result of an Import request. It adds a failure flag and a list of error texts to the
 * Update response, each as a separate WCF body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message which is used as a response to an Import operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineImportBaseOperationResponseMessageGenerated : DataSheetDataLineUpdateBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Defaults to false. Nothing ties it to ImportErrors, so whoever builds the response must
		/// set each one.
		/// </summary>
		private bool _errorsDuringImport;
		
		private CustomListDataContract<string> _importErrors;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool ErrorsDuringImport {
			get {
				return this._errorsDuringImport;
			}
			set {
				this._errorsDuringImport = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> ImportErrors {
			get {
				return this._importErrors;
			}
			set {
				this._importErrors = value;
			}
		}
		/// <summary>
		/// This is a round-trip store for unrecognized serialized data and is not part of the body.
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
