namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request a Remove operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionRemoveOperationRequestMessageGenerated : DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Nullable, so a missing id arrives as null rather than zero. Check HasValue before use.
		/// </summary>
		private System.Nullable<long> _dataContainerId;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDivisionRemoveOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDivisionRemoveOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDivisionRemoveOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Body member. Written as System.Nullable&lt;long&gt;, which is the same type as long?.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> DataContainerId {
			get {
				return this._dataContainerId;
			}
			set {
				this._dataContainerId = value;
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
