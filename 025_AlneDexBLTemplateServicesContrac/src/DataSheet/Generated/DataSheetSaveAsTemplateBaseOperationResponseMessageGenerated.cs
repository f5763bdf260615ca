/*
 * Generated save-as-template response over the data sheet base response. It adds no body parts,
 * only an IExtensibleDataObject slot and a public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetSaveAsTemplateBaseOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Backs ExtensionData and is excluded from formatter serialization.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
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
		
		public DataSheetSaveAsTemplateBaseOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
