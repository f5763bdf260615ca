/*
 * Generated save-line-in-form response that adds no body parts to the complex-line-in-form
 * response. Its only addition is the IExtensibleDataObject slot, whose getter and setter read and
 * write one private field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSaveLineInFormOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// NonSerialized leaves this field out of formatter serialization.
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
		
		public DataSheetPriceListQuestionSaveLineInFormOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
