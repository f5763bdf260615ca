/*
 * Describes a Move of a data sheet data line as three strings: the line to move, a destination and
 * a destination parent. Each is sent as a WCF message body member on top of the base data line
 * request. The constructors only forward to the base class. The protected parameterless one lets
 * serializers create an empty instance and then fill the body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request a Move operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineMoveBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// None of these identifiers is checked or related to the others here. An unset one stays
		/// null, and this class gives no meaning to a null destination or parent.
		/// </summary>
		private string _identifier;
		
		private string _destinationIdentifier;

		private string _destinationParentIdentifier;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineMoveBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineMoveBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineMoveBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Identifier {
			get {
				return this._identifier;
			}
			set {
				this._identifier = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DestinationIdentifier {
			get {
				return this._destinationIdentifier;
			}
			set {
				this._destinationIdentifier = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DestinationParentIdentifier {
			get {
				return this._destinationParentIdentifier;
			}
			set {
				this._destinationParentIdentifier = value;
			}
		}
		/// <summary>
		/// This keeps unrecognized serialized members so they can round-trip. It is not a body
		/// member.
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
