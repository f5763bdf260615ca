/*
 * Generated remove-lines-in-line response that adds one body part, the string list of removed
 * lines, to the simple-line-in-line response. It also adds an IExtensibleDataObject slot for data
 * the serializer cannot map.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts null and is assigned only through the setter, so readers must treat null as a
		/// possible value.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLines;
		
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedLines
		{
			get
			{
				return this._removedLines;
			}
			set
			{
				this._removedLines = value;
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
		
		public DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
