namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message which is used as a response to a Move operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineMoveBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Holds members the serializer did not recognise. The Move response adds no body members
		/// of its own.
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
