/*
 * Generated template-save response that extends the base save-data-sheet response with one body
 * part, the saved data sheet template. It also adds an IExtensibleDataObject slot for unmapped
 * data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveDataSheetTemplateOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetSaveDataSheetBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts null, and the parameterless constructor does not set it, so it stays null unless
		/// assigned.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDataContract _savedDataSheetTemplate;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Order 0 makes this the first body part this class adds, and the unwrapped contract
		/// writes it straight into the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDataContract SavedDataSheetTemplate
		{
			get
			{
				return this._savedDataSheetTemplate;
			}
			set
			{
				this._savedDataSheetTemplate = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
		
		public DataSheetSaveDataSheetTemplateOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
