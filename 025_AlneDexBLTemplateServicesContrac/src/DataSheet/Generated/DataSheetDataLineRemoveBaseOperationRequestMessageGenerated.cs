namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request a Remove operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineRemoveBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// May be null or empty. Duplicates are not removed here, so the same identifier can appear
		/// more than once.
		/// </summary>
		private CustomListDataContract<string> _linesToRemove;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineRemoveBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineRemoveBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineRemoveBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}

		/// <summary>
		/// Body member. This class does not copy the list or lock it against change.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> LinesToRemove {
			get {
				return this._linesToRemove;
			}
			set {
				this._linesToRemove = value;
			}
		}
		/// <summary>
		/// Not a body member. It keeps members the serializer did not recognise.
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
