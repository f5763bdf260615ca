/*
 * Returns the result of an Export request as a WCF message contract. It builds on the Update
 * response message and adds an error flag plus two strings for the produced file, each sent as its
 * own body member. Every accessor stores and returns its value unchanged, so a null file URI or id
 * travels as null and the flag defaults to false.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message which is used as a response to an Export operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineExportBaseOperationResponseMessageGenerated : DataSheetDataLineUpdateBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		private bool _errorsDuringExport;

		private string _exportedFileUri;

		private string _exportedFileId;

		/// <summary>
		/// This is not a body member. Through IExtensibleDataObject the serializer stores here any
		/// elements it does not recognize, so they survive re-serialization.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool ErrorsDuringExport {
			get {
				return this._errorsDuringExport;
			}
			set {
				this._errorsDuringExport = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ExportedFileUri {
			get {
				return this._exportedFileUri;
			}
			set {
				this._exportedFileUri = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ExportedFileId {
			get {
				return this._exportedFileId;
			}
			set {
				this._exportedFileId = value;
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
