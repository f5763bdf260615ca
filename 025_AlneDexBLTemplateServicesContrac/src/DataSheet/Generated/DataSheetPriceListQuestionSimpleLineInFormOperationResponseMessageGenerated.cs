/*
 * Generated simple-line-in-form response built on the price-list-question base response. It
 * contributes no body parts, only the IExtensibleDataObject slot and a public parameterless
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Filled only through ExtensionData. NonSerialized keeps formatter serialization from
		/// writing it.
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
		
		public DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
