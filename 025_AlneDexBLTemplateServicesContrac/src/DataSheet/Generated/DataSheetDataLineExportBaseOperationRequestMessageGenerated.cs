namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	
	/// <summary>
	/// Message to request an Export operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineExportBaseOperationRequestMessageGenerated : DataSheetDataLineUpdateBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Kept separately from the field in the Update base class, so each level of the hierarchy
		/// holds its own extension data.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineExportBaseOperationRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineExportBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineExportBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}

		/// <summary>
		/// This property hides the base class ExtensionData without the new keyword, so the
		/// compiler warns about it. Which member runs depends on the static type used to reach it.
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
