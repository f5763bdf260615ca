namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message which is used as a response to an Update operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineUpdateBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Holds members the serializer did not recognise, so they are kept when the message is
		/// read and written again.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Not a message body member. The Export and Import responses derive from this class and
		/// add their own.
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
