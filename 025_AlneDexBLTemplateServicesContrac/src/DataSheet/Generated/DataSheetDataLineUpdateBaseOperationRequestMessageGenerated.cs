namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request an Update operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineUpdateBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Nullable, so a request that carries no line id arrives as null rather than zero.
		/// Handlers must check HasValue before using it.
		/// </summary>
		private long? _lineId;
		
		/// <summary>
		/// May be null or empty when the caller sends no identifier. This class does not check it
		/// or relate it to LineId.
		/// </summary>
		private string _identifier;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineUpdateBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineUpdateBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineUpdateBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}

		/// <summary>
		/// Body member. The Export and Import requests derive from this class, so they also carry
		/// LineId and Identifier.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long? LineId {
			get {
				return this._lineId;
			}
			set {
				this._lineId = value;
			}
		}
		/// <summary>
		/// Renaming this property changes the body part name on the wire. Clients built against the
		/// old name would then stop sending it.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Identifier {
			get {
				return this._identifier;
			}
			set {
				this._identifier = value;
			}
		}
		/// <summary>
		/// Not a body member. It keeps members the serializer did not recognise, so they can be
		/// sent on unchanged.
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
