namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Message which is used as a response to a Change Budget Group operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineChangeBudgetGroupBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Holds data members the serializer did not recognise, so a reply can be written back
		/// without losing them. The field is marked non-serialized and is never filled by this
		/// class itself.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Has no body member attribute, so it is not a part of the message body. It only carries
		/// unrecognised members between reads and writes.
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
