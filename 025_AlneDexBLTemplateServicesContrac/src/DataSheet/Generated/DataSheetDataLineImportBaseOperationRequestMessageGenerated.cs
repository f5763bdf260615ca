/*
 * Asks the service to import an uploaded file into a data sheet data line. Because it derives from
 * the Update request message, it carries that message's LineId and Identifier alongside the three
 * uploaded-file strings added here, all exposed as WCF message body members. Each constructor
 * passes its argument straight up the base chain. The protected parameterless constructor exists
 * so serializers can create an empty instance before filling the body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request an Import operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineImportBaseOperationRequestMessageGenerated : DataSheetDataLineUpdateBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// The three file fields are independent plain strings. Nothing here checks that they
		/// describe the same upload, or that any of them is set.
		/// </summary>
		private string _uploadedFileId;
		
		private string _uploadedFileName;
		
		private string _uploadedFileLocation;

		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineImportBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineImportBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineImportBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UploadedFileId {
			get {
				return this._uploadedFileId;
			}
			set {
				this._uploadedFileId = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UploadedFileName {
			get {
				return this._uploadedFileName;
			}
			set {
				this._uploadedFileName = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UploadedFileLocation {
			get {
				return this._uploadedFileLocation;
			}
			set {
				this._uploadedFileLocation = value;
			}
		}
		/// <summary>
		/// This holds unrecognized serialized data so it can round-trip. It is not sent as a body
		/// member itself.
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
