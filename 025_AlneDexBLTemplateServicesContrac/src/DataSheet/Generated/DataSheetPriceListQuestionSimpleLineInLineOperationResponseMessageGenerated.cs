/*
 * Generated simple-line-in-line response derived from the price-list-question base response and
 * extended by the remove-lines-in-line response. It holds only the IExtensibleDataObject slot.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// NonSerialized keeps this field out of formatter serialization. The data contract
		/// serializer reaches it through ExtensionData.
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
		
		public DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
