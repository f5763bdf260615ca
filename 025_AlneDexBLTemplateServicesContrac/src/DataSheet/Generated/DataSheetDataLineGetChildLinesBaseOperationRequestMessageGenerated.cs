namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request a Get Child lines operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineGetChildLinesBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Null or empty when the caller sends none. This class does not check it.
		/// </summary>
		private string _baseIdentifier;
		
		/// <summary>
		/// Nullable, so an unset start arrives as null. This class does not check that StartIndex
		/// is less than or equal to EndIndex, or that either is non-negative.
		/// </summary>
		private int? _startIndex;

		/// <summary>
		/// Null when no end is given. The service decides whether the range includes its end; for
		/// example, 0 to 9 could mean nine lines or ten.
		/// </summary>
		private int? _endIndex;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineGetChildLinesBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineGetChildLinesBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineGetChildLinesBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BaseIdentifier {
			get {
				return this._baseIdentifier;
			}
			set {
				this._baseIdentifier = value;
			}
		}
		/// <summary>
		/// Body member. Because the type is int?, it is distinct from zero when absent.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public int? StartIndex {
			get {
				return this._startIndex;
			}
			set {
				this._startIndex = value;
			}
		}
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public int? EndIndex {
			get {
				return this._endIndex;
			}
			set {
				this._endIndex = value;
			}
		}
		
		/// <summary>
		/// Not a message body member. It keeps members the serializer did not recognise, so they
		/// can be written back.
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
