namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message which is used as a response to a Get Child lines operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineGetChildLinesBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Holds members the serializer did not recognise. This class adds no body members of its
		/// own beyond the base response.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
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
